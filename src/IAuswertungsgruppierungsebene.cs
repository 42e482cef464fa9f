/*
 * One grouping level of an evaluation: label, level type, column names for select, result, label
 * and flag, a column type, a hide flag, a special-handling column and an equality check.
 */
namespace GlobaleDefinitionen
{
    public interface IAuswertungsgruppierungsebene
    {
        string Bezeichnung { get; set; }
        GruppierungsebeneTyp EbenenTyp { get; set; }
        string SpaltennameImErgebnis { get; set; }
        string SpaltennameFuerBezeichnung { get; set; }
        string SpaltennameFuerKennzeichen { get; set; }
        string SpaltennameImSelect { get; set; }
        string Spaltentyp { get; set; }
        bool NichtFuerAnzeige { get; set; }
        string SpalteSonderbehandlung { get; set; }

        bool IstGleich(IAuswertungsgruppierungsebene vergleichsobjekt);
    }
}
