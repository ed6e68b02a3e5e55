/*
 * Provides one lazily created logger, shared by the whole process, that writes to the
 * System.Diagnostics.Trace listeners. Each Write returns the message it was given, so a caller can
 * log text and reuse it in one expression; the exception overload returns only that context
 * message.
 */
using System;
using System.Diagnostics;

namespace Daz_to_VAR_Converter_2
{
    public sealed class Logger
    {
        private static readonly Lazy<Logger> lazy =
            new Lazy<Logger>(() => new Logger());

        public static Logger Instance { get { return lazy.Value; } }

        private Logger()
        {
        }

        public string Write(string message)
        {
            Trace.WriteLine(message);

            return message;
        }

        public string Write(string message, Exception e)
        {
            Trace.WriteLine($"Exception in {message}");
            Trace.WriteLine($"{e.Message}");
            Trace.WriteLine($"{e.StackTrace}");

            return message;
        }
    }
}
