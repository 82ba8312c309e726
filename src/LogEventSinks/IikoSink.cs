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
                // These guarded cases must stay above the plain Error and Fatal cases, or the
                // exception would never reach the till log.
                case LogEventLevel.Error when logEvent.Exception != null:
                case LogEventLevel.Fatal when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    return;
                case LogEventLevel.Error:
                case LogEventLevel.Fatal:
                    PluginContext.Log.Error(message);
                    return;
                case LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                // Verbose, Debug and Warning all land here.
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
