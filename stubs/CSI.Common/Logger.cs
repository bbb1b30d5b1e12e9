// Stand-in for the CSI.Common logging library: writes one line per call, with its level, to
// standard error.
using System;

namespace CSI.Common.Logging
{
    public class Logger
    {
        public void Info(string message) => Write("INFO", message);

        public void Debug(string message) => Write("DEBUG", message);

        public void Error(string message, Exception exception) => Write("ERROR", $"{message} {exception}");

        private static void Write(string level, string message)
        {
            Console.Error.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {message}");
        }
    }
}
