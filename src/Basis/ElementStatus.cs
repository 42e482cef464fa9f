namespace GlobaleDefinitionen
{
    /// <summary>
    /// State of a record between loading and saving. Aktuell is the state of a record as loaded; the
    /// first real change moves it to DatenGeaendert.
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
