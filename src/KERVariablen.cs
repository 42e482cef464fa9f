/*
 * Builds a dictionary of localized labels plus placeholder values for a report, choosing net or
 * gross wording for the purchase and sales value headings. Construction with the two price flags,
 * or a later call to Initialisiere, sets the culture, stores the flags and rebuilds every entry;
 * the constructor taking only a resource manager leaves the dictionary empty. GetValue reads
 * entries through a member-access lambda with a logged empty-string fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ElvoNex;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class KERVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;
        /// <summary>
        /// Unset until an initialisation, so it holds the enum's default value; both flags are read
        /// only by _InitialisiereTexte.
        /// </summary>
        private BruttoNettoEnum _EkWerte;
        private BruttoNettoEnum _VkWerte = BruttoNettoEnum.Brutto;
        public KERVariablen() : this(new WinWaResourcenManager()) { }
        /// <summary>
        /// Does not fill the dictionary; until Initialisiere runs, every GetValue call fails its
        /// lookup and returns string.Empty.
        /// </summary>
        public KERVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;
        }
        public KERVariablen(BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte) : this(new WinWaResourcenManager(), ekWerte, vkWerte) { }
        public KERVariablen(IWinWaResourcenManager winWaResourcenManager, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            _WinWaResourcenManager = winWaResourcenManager;
            _Initialisiere(ekWerte, vkWerte);
        }

        /// <summary>
        /// Public rebuild that can switch language and net/gross wording after construction,
        /// replacing all entries, including any placeholder values a caller had overwritten.
        /// </summary>
        public void Initialisiere(string sprache, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            _Initialisiere(ekWerte, vkWerte, sprache);
        }

        private void _Initialisiere(BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte, string sprache = "")
        {
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            // The flags are stored before the fill because the T_EKWERT and T_VKWERT texts are
            // chosen from them.
            _EkWerte = ekWerte;
            _VkWerte = vkWerte;
            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Here Clear matters: Initialisiere can run on a filled dictionary, and Add would
            // throw on the first existing key.
            Clear();

            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_GRUPPIERUNG", _WinWaResourcenManager["Gruppierung"]);
            Add("T_WARENEINGANG", _WinWaResourcenManager["Wareneingang"]);
            Add("T_UMSATZ", _WinWaResourcenManager["Umsatz"]);
            Add("T_BESTAND", _WinWaResourcenManager["Bestand"]);
            Add("T_DISPO", _WinWaResourcenManager["Dispo"]);
            Add("T_KURZFRISTIGE_ERFOLGSRECHNUNG", _WinWaResourcenManager["KerKompaktGanz"]);
            Add("T_LABEL_KER", _WinWaResourcenManager["KerKompaktBindestrich"]);
            Add("T_LABEL_KER_VJ", _WinWaResourcenManager["KerVjBindestrich"]);
            Add("T_LABEL_KER_VA", _WinWaResourcenManager["KerVaBindestrich"]);
            Add("T_VAR_FILTER_INCLUDE", _WinWaResourcenManager["EingeschlosseneSelektionsKriterien"]);
            Add("T_VAR_FILTER_EXCLUDE", _WinWaResourcenManager["AusgeschlosseneSelektionsKriterien"]);
            Add("T_SUMMEN", _WinWaResourcenManager["Summen"]);
            Add("T_ZWISCHENSUMMEN", _WinWaResourcenManager["Zwischensumme"]);
            Add("T_EMENGE", _WinWaResourcenManager["E_Menge"]);
            // Only BruttoNettoEnum.Netto selects the net text; any other value, e.g. Brutto,
            // yields EkBrutto. T_VKWERT below follows the same rule with VKNetto and VKBrutto.
            Add("T_EKWERT", (_EkWerte.Equals(BruttoNettoEnum.Netto) ? _WinWaResourcenManager["EkNetto"] : _WinWaResourcenManager["EkBrutto"]));
            Add("T_VKWERT", (_VkWerte.Equals(BruttoNettoEnum.Netto) ? _WinWaResourcenManager["VKNetto"] : _WinWaResourcenManager["VKBrutto"]));
            Add("T_VMENGE", _WinWaResourcenManager["V_Menge"]);
            Add("T_ROHGEWINN", _WinWaResourcenManager["ProfitValue"]);
            Add("T_RMENGE", _WinWaResourcenManager["R_Menge"]);
            Add("T_RETOURENQUOTE", _WinWaResourcenManager["OnlineRetourenquote"]);
            Add("T_RWERT", _WinWaResourcenManager["RWert"]);

            Add("T_TORPROF", _WinWaResourcenManager["TorProfMitSlash"]);
            Add("T_KALKPROZENT", _WinWaResourcenManager["KalkInProzent"]);
            Add("T_SPANNEPROZENT", _WinWaResourcenManager["SpanneInProzent"]);
            Add("T_ABVERKPROZENT", _WinWaResourcenManager["AbverkaufsquoteInProzent"]);
            // T_ROHGEWINNPROZENT and T_RWERTPROZENT both read InProzent and so show identical
            // text.
            Add("T_ROHGEWINNPROZENT", _WinWaResourcenManager["InProzent"]);
            Add("T_DBPROZENT", _WinWaResourcenManager["DbProzent"]);
            Add("T_RWERTPROZENT", _WinWaResourcenManager["InProzent"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            Add("T_MENGE", _WinWaResourcenManager["Menge"]);
            Add("T_DURCHSCHNITTVK", _WinWaResourcenManager["DurchschnittVk"]);
            Add("T_KALK", _WinWaResourcenManager["Kalk"]);
            Add("T_PROZENTVGESAMMT", _WinWaResourcenManager["ProzentVGes"]);
            Add("T_ROHPROZENT", _WinWaResourcenManager["RohProzent"]);
            Add("T_ABVERKAUFSQUOTE", _WinWaResourcenManager["Abverkaufsquote_Kurz"]);
            Add("V_DRUCKZEITRAUM_AUSWAHL", _WinWaResourcenManager["AuswertungszeitraumMitZeit"]);

            // The V_ entries start from an empty resource key or an empty string; values set later
            // through the dictionary indexer overwrite them, unlike Add, which would throw on the
            // existing key.
            Add("V_Grp1", _WinWaResourcenManager[""]);
            Add("V_Grp2", _WinWaResourcenManager[""]);
            Add("V_Grp3", _WinWaResourcenManager[""]);

            Add("V_FIRMENNAME", _WinWaResourcenManager[""]);
            Add("V_ERSTELLER", _WinWaResourcenManager[""]);
            Add("V_MANDANT", _WinWaResourcenManager[""]);
            Add("V_FILTER_INCLUDE_BEDINGUNG", "");
            Add("V_FILTER_EXCLUDE_BEDINGUNG", "");
            // ZeigeTorProf holds a bool, not a text, so code reading the values cannot assume
            // every entry is a string.
            Add("ZeigeTorProf", false);

            Add("T_ABVERKAUF", _WinWaResourcenManager["Abverkauf"]);
            Add("T_ROHERTRAGNE", _WinWaResourcenManager["Rohertrag"]);

            Add("T_REDUZIERUNGENBR", _WinWaResourcenManager["Reduzierungen"]);
            Add("T_WARENEINSATZ", _WinWaResourcenManager["TTWareneinsatz"]);
            Add("T_ZEITRAUM", _WinWaResourcenManager["Zeitraum"]);
            Add("T_WERT", _WinWaResourcenManager["Wert"]);
            Add("T_PROZENTZEICHEN", _WinWaResourcenManager["Prozentzeichen"]);

            Add("T_DREHZ", _WinWaResourcenManager["Drehz"]);

            Add("T_REKZ", _WinWaResourcenManager["Rekz"]);

            Add("T_NETTOROHGEWINN", _WinWaResourcenManager["NettoRohgewinnAbgekuerzt"]);
        }

        public object GetValue<T>(Expression<Func<T, object>> key)
        {
            try
            {
                return this[this._GetPropertyname(key)];
            }
            catch (Exception ex)
            {
                // Failures are logged under the BLDTexte category, unlike the INVTexte category
                // used by the inventory dictionaries.
                LogSchreiber.SchreibeException(ex, string.Empty, "BLDTexte");
                return string.Empty;
            }
        }

        private string _GetPropertyname<T>(Expression<Func<T, object>> property)
        {
            return _GetMemberInfo(property).Name;
        }

        private MemberInfo _GetMemberInfo<T>(Expression<Func<T, object>> property)
        {
            // Value-type members come wrapped in a Convert node; the next line unwraps it and
            // throws InvalidCastException for any other lambda body, which the catch in GetValue
            // absorbs.
            if (property.Body is MemberExpression member)
                return member.Member;

            return ((MemberExpression)((UnaryExpression)property.Body).Operand).Member;
        }
    }
}
