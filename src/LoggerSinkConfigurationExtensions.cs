using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using System;

namespace Plugin.Extension
{
    /// <summary>
    /// Расширение конфигурации логгера.
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Расширение конфигурации логгера для отправки логов в общий лог айко.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // The sink is built once here and receives every event the configured logger passes
            // on; a null format provider renders with the current culture.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
