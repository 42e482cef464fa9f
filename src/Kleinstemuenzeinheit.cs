namespace GlobaleDefinitionen
{
    /// <summary>
    /// The smallest coin unit that prices are rounded to, in hundredths of the currency, as
    /// PreisKorrekturBerechner takes it (5 means 0.05). Its users name no unit; Keine (no rounding)
    /// is the default, so that the conditions holding it can be serialised.
    /// </summary>
    public enum Kleinstemuenzeinheit
    {
        Keine
    }
}
