namespace GlobaleDefinitionen
{
    /// <summary>
    /// How several discounts add up: their percentages summed, or each applied to the price that
    /// the one before left.
    /// </summary>
    public enum RabattSummierungsArt
    {
        Additiv,
        Kette
    }
}
