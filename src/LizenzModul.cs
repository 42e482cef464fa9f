namespace GlobaleDefinitionen
{
    /// <summary>
    /// The modules that a licence can hold.
    /// </summary>
    public enum LizenzModul
    {
        Keine,
        Standard,
        Professional,
        FilialNeuanlage,
        KasseNeuanlage,
        Kundenbestellung,
        Infoterminal,
        Preismodul,
        EasyLimit,
        Rechnungskontrolle,
        Retouren,
        OrderResponse,
        MehrfachauswahlReports
    }
}
