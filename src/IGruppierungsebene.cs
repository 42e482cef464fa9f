/*
 * Describes one grouping level by Bezeichnung, Spaltentyp and two GruppierungsebeneTyp values,
 * with IstGleich for comparing levels.
 */
namespace GlobaleDefinitionen
{
    public interface IGruppierungsebene
    {
        string Bezeichnung { get; set; }

        string Spaltentyp { get; set; }

        GruppierungsebeneTyp EbenenTyp { get; set; }

        GruppierungsebeneTyp FilterEbene { get; set; }

        bool IstGleich(IGruppierungsebene vergleichsObjekt);
    }
}
