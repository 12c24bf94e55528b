/*
 * Checks that events logged through Serilog with the IikoSink reach the host log at the expected
 * level and with the expected text. Each test swaps the static PluginContext.Log for a recorder,
 * writes events through a fresh Verbose logger, and compares the recorded lines.
 */
namespace Plugin.Extension.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Resto.Front.Api;
    using Serilog;
    using Xunit;

    public class IikoSinkTests
    {
        private class RecordingLog : ILog
        {
            public readonly List<string> Lines = new List<string>();
            public void Error(string message) => Lines.Add("ERROR " + message);
            public void Error(string message, Exception exception) => Lines.Add("ERROR " + message + " " + exception.Message);
            public void Info(string message) => Lines.Add("INFO " + message);
            public void Warn(string message) => Lines.Add("WARN " + message);
        }

        /// <summary>
        /// Replaces the shared static host log before the logger is built, so the sink writes into
        /// this recorder; the replacement stays set after return.
        /// </summary>
        private static List<string> Record(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var recording = new RecordingLog();
            PluginContext.Log = recording;
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            return recording.Lines;
        }

        [Fact]
        public void EachLevelReachesTheHostLogWhereItBelongs()
        {
            var lines = Record(null, log =>
            {
                log.Information("info");
                log.Warning("warning");
                log.Error(new Exception("boom"), "error");
                log.Error("plain error");
                log.Debug("debug");
                log.Fatal(new Exception("fatal boom"), "fatal");
                log.Fatal("plain fatal");
            });

            // Debug has no host counterpart and lands in Warn, Fatal lands in Error, and an
            // attached exception's message follows the rendered text.
            Assert.Equal(new[]
            {
                "INFO info", "WARN warning", "ERROR error boom", "ERROR plain error", "WARN debug",
                "ERROR fatal fatal boom", "ERROR plain fatal",
            }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheGivenFormatProvider()
        {
            var lines = Record(new CultureInfo("de-DE"), log => log.Information("Total {Total}", 1.5));

            // German culture uses a comma as the decimal separator, so 1.5 renders as 1,5.
            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
