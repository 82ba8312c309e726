// Stand-in for the till's plugin API, which ships with the till program: only what this library
// calls.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// Лог плагина, который касса передает плагину
    /// </summary>
    public interface ILog
    {
        void Info(string message);

        void Warn(string message);

        void Error(string message);

        void Error(string message, Exception exception);
    }

    /// <summary>
    /// Контекст плагина, выдаваемый кассой
    /// </summary>
    public static class PluginContext
    {
        /// <summary>
        /// лог плагина; по умолчанию пишет в стандартный вывод
        /// </summary>
        public static ILog Log { get; set; } = new ConsoleLog();

        /// <summary>
        /// лог, который пишет каждый вызов одной строкой в стандартный вывод
        /// </summary>
        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO " + message);

            public void Warn(string message) => Console.WriteLine("WARN " + message);

            public void Error(string message) => Console.WriteLine("ERROR " + message);

            public void Error(string message, Exception exception) =>
                Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
