namespace GlobaleDefinitionen
{
    /// <summary>
    /// The smallest coin unit that prices are rounded to, in hundredths of the currency, as
    /// PreisKorrekturBerechner takes it (5 means 0.05).
    /// </summary>
    public enum Kleinstemuenzeinheit
    {
    }
}
