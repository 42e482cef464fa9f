namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a sale price is calculated from the purchase price; the values 1 to 6 are those of the
    /// option that names the method.
    /// </summary>
    public enum KalkulationsBerechnungsart
    {
        AufschlagNetto = 1,
        AufschlagBrutto = 2,
        SpanneNetto = 3,
        SpanneBrutto = 4,
        FaktorNetto = 5,
        FaktorBrutto = 6
    }
}
