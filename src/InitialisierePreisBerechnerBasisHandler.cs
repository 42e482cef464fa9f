namespace GlobaleDefinitionen
{
    /// <summary>
    /// Raised for each position that a total sale price has been spread onto, so that the
    /// subscriber can set up its price calculator for that position again.
    /// </summary>
    public delegate void InitialisierePreisBerechnerBasisHandler(IPreis preis);
}
