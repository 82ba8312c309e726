using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    /// <summary>
    /// Класс расширений для логирования
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Расширение для вызова кастомного логера
        /// </summary>
        /// <param name="loggerConfiguration">конфигурация логера</param>
        /// <param name="formatProvider">провайдер формата логов</param>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Wraps Serilog's Sink call so the till log can be added in a configuration chain; a
            // null formatProvider is passed to the sink unchanged.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
