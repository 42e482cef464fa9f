namespace GlobaleDefinitionen.Statische
{
    /// <summary>
    /// Settings that the records import statically; none of them is read in this library.
    /// </summary>
    public static class Einstellungen
    {
    }
}
