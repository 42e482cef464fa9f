/*
 * Severity of a log entry; ERROR is another name for Fehler.
 */
namespace GlobaleDefinitionen
{
    public enum LogLevel
    {
        Fehler,
        ERROR = Fehler
    }
}
