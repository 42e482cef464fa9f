namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kinds of figures that a limit plan reads.
    /// </summary>
    public enum LimitplanvorgangTyp
    {
        Bestand,
        BestandPerRef,
        GesamtDispo,
        GesamtDispoStandardware,
        OffeneDispo,
        Wareneingang,
        WareneingangStandardware,
        Verkauf,
        VerkaufReferenzzeitraum,
        VerkaufAktuell,
        VerkaufAnteilJzkz
    }
}
