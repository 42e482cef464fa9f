namespace GlobaleDefinitionen
{
    /// <summary>
    /// A record's validator, as the record holds it.
    /// </summary>
    public interface IPruefung
    {
        FehlerObjekt FuehrePruefungenDurch(object element, string propertyName);
    }
}
