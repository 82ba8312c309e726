/*
 * Checks that IikoSink passes Serilog events to the till log in PluginContext.Log, choosing the
 * method by level and rendering with the given culture. RecordingLog stores each call as text, so
 * one assertion checks the whole ordered sequence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// лог, который запоминает каждый вызов, как его получила бы касса
        /// </summary>
        private class RecordingLog : ILog
        {
            public List<string> Calls { get; } = new List<string>();

            public void Info(string message) => Calls.Add("Info " + message);

            public void Warn(string message) => Calls.Add("Warn " + message);

            public void Error(string message) => Calls.Add("Error " + message);

            /// <summary>
            /// Only the exception's Message is kept, so expected strings do not depend on stack
            /// traces.
            /// </summary>
            public void Error(string message, Exception exception) =>
                Calls.Add("Error " + message + " | " + exception.Message);
        }

        [Fact]
        public void EventsReachTillLogByLevelRenderedWithFormatProvider()
        {
            var log = new RecordingLog();
            // PluginContext.Log is static, so this swaps the till log for the whole process; it is
            // set before the logger is built.
            PluginContext.Log = log;
            var logger = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU"))
                .CreateLogger();

            logger.Information("Сумма {Sum}", 12.5m);
            logger.Error("без исключения");
            logger.Error(new InvalidOperationException("сбой"), "с исключением");
            logger.Debug("отладка");
            logger.Warning("предупреждение");
            logger.Fatal("авария");
            logger.Fatal(new InvalidOperationException("отказ"), "авария с исключением");

            // Debug arrives as Warn and Fatal as Error, and an exception selects the two-argument
            // Error; ru-RU renders 12.5 as 12,5.
            Assert.Equal(
                new[]
                {
                    "Info Сумма 12,5",
                    "Error без исключения",
                    "Error с исключением | сбой",
                    "Warn отладка",
                    "Warn предупреждение",
                    "Error авария",
                    "Error авария с исключением | отказ",
                },
                log.Calls);
        }
    }
}
