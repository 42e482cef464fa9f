namespace GlobaleDefinitionen
{
    /// <summary>
    /// How the server applies a filter criterion.
    /// </summary>
    public enum Filtertyp
    {
        Normal,
        Numerisch,
        Und,
        Tabellenfilter,
        Sonstige
    }
}
