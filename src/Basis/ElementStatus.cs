namespace GlobaleDefinitionen
{
    /// <summary>
    /// State of a record between loading and saving. Aktuell, Unveraendert and Datenbasis are the
    /// states of an unchanged record; the first real change moves it to DatenGeaendert.
    /// </summary>
    public enum ElementStatus
    {
        Aktuell,
        Neu,
        DatenGeaendert,
        Datenbasis,
        Unveraendert,
        Undefiniert,
        Geloescht,
        ZumLoeschenMarkiert,
        Ungeprueft
    }
}
