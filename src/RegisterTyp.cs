namespace GlobaleDefinitionen
{
    /// <summary>
    /// The page of the filter dialog that a filter object is shown on.
    /// </summary>
    public enum RegisterTyp
    {
        Artikel,
        MengePreiseKennzahlen,
        Merkmale,
        Fedas
    }
}
