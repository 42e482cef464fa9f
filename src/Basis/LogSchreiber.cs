using System;
using System.Diagnostics;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Writes log entries to the .NET trace, with the user and the program they come from.
    /// </summary>
    public static class LogSchreiber
    {
        public static void SchreibeLogEintrag(LogLevel logLevel, string meldung, object benutzer, string programm, Exception exception = null)
        {
            Trace.WriteLine(string.Format("{0} [{1}] {2}: {3}{4}", programm, benutzer, logLevel, meldung,
                                          exception == null ? string.Empty : Environment.NewLine + exception));
        }

        public static void SchreibeException(Exception exception, object benutzer, string programm)
        {
            SchreibeLogEintrag(LogLevel.Fehler, exception.Message, benutzer, programm, exception);
        }
    }
}
