/*
 * Adds an IikoSink extension to Serilog's sink configuration, so a logger setup can write events
 * to the host log through a new IikoSink instance.
 */
using System;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    using Serilog;
    using Serilog.Configuration;

    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
