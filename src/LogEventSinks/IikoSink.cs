using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// кастомный логер для плагина
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        /// <summary>
        /// провайдер формата логов для кастомного логера
        /// </summary>
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <inheritdoc />
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered from its template and properties only; the exception is not
            // part of this text.
            var message = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                // This guarded case must stay above the plain Error case, or the exception would
                // never reach the till log.
                case LogEventLevel.Error when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    return;
                case LogEventLevel.Error:
                    PluginContext.Log.Error(message);
                    return;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                // Verbose, Debug, Warning and Fatal all land here, so Fatal is logged as a
                // warning.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
