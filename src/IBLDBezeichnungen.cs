/*
 * Column caption texts for a report, all read-only strings whose values the interface lets callers
 * set only through InitialisiereBezeichnungen.
 */
namespace GlobaleDefinitionen
{
    public interface IBLDBezeichnungen
    {
        string T_EKWERT { get; }
        string T_SVKWERT { get; }
        string T_SK { get; }
        string T_AQ { get; }
        string T_WE { get; }
        string T_RABATT { get; }
        string T_IVKWERT { get; }
        string T_IK { get; }
        string T_DB { get; }
        string T_DT { get; }
        string T_BILDERLISTE_VOM { get; }
        string T_SUM { get; }
        string T_E { get; }
        string T_V { get; }
        string T_B { get; }
        string T_D { get; }
        string T_INVENTORYTURNOVERRATE_SHORT { get; }
        string T_PROFITABILITY_SHORT { get; }
        string T_RETOURENMENGE { get; }
        string T_RETOURENWERT { get; }
        string T_RETOURENQUOTE { get; }
        string T_REDUZIERUNGSMENGE { get; }
        string T_REDUZIERUNGSWERT { get; }
        string T_ROHERTRAG { get; }
        string T_ROHERTRAGPROZENT { get; }
        string T_VK_AKT { get; }
        string T_VK_EMPF { get; }
        string T_VK_PREISSPRUNG { get; }
        string T_ONLINERETOURQUOTE { get; }
        string T_BEMERKUNG { get; }
        string T_ONLINEUMSATZMENGE { get; }
        string T_ONLINERETOURENMENGE { get; }
        string T_REKLAMATIONMENGE { get; }
        string T_REKLAMATIONWERT { get; }
        string T_REKLAMATIONQUOTE { get; }
        string T_LIEFERTREUE { get; }
        string T_VEDESARTIKELNUMMER { get; }
        string T_KONDITIONENGRUPPE { get; }
        string T_SORTIMENTSKENNZEICHEN { get; }
        string T_LETZTEEKS { get; }

        /// <summary>
        /// Because every T_ member has only a getter, this is the one member through which the
        /// interface receives the language, the two flags and the separate BruttoNettoEnum settings
        /// for EK and VK values.
        /// </summary>
        void InitialisiereBezeichnungen(string sprache, bool iposNl, bool iosSelviro, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte);
    }
}
