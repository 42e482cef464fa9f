/*
 * Builds a key-to-text dictionary of labels, short column headings and filter captions from a
 * resource manager, filled once at construction after the culture is set. GetValue reads an entry
 * through a member-access lambda and falls back to an empty string, logging the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ElvoNex;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class INVDIFFVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public INVDIFFVariablen() : this(new WinWaResourcenManager()) { }

        public INVDIFFVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;

            _Initialisiere();
        }

        private void _Initialisiere(string sprache = "")
        {
            // Must precede the fill: each indexer call below reads its text only after this call
            // has set the culture.
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Add rejects existing keys, so the dictionary is cleared before filling; the keys
            // below must stay unique, since a repeat would make construction throw.
            Clear();

            Add("T_LABEL_INV", _WinWaResourcenManager["Inventur"]);
            Add("T_STICHTAG", _WinWaResourcenManager["Stichtag"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);

            Add("T_FILIALE", _WinWaResourcenManager["Filiale_mit_doppelpunkt"]);
            Add("T_BEREICHE", _WinWaResourcenManager["Bereiche_mit_doppelpunkt"]);

            Add("T_ARTIKELNUMMER", _WinWaResourcenManager["Artikelnummer"]);
            Add("T_WARENGRUPPE", _WinWaResourcenManager["WarengruppeKurz"]);
            Add("T_IDENTNR", _WinWaResourcenManager["Identnr"]);
            Add("T_HERSTELLERARTNR", _WinWaResourcenManager["Herstellerartikelnummer"]);
            Add("T_HERSTELLER", _WinWaResourcenManager["Hersteller"]);
            Add("T_VKSOLLAKT", _WinWaResourcenManager["VkSollAkt"]);
            Add("T_MODELL", _WinWaResourcenManager["Modell"]);
            Add("T_FARBE", _WinWaResourcenManager["Farbe"]);
            Add("T_LAGERNR", _WinWaResourcenManager["Lagernr"]);
            Add("T_WEITE", _WinWaResourcenManager["Weite"]);

            Add("V_DRUCKZEITRAUM_AUSWAHL", _WinWaResourcenManager["AuswertungszeitraumMitZeit"]);

            Add("T_VAR_FILTER_INCLUDE", _WinWaResourcenManager["EingeschlosseneSelektionsKriterien"]);
            Add("T_VAR_FILTER_EXCLUDE", _WinWaResourcenManager["AusgeschlosseneSelektionsKriterien"]);


            Add("T_SUMMESYMBOL", _WinWaResourcenManager["SummeSymbol"]);

            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            // T_SOLLKURZ and T_SUMMEKURZ both read resource key "S", and T_ISTKURZ and
            // T_INVENTURWERTKURZ both read "I", so each pair shows identical text and changing one
            // resource changes both headings.
            Add("T_SOLLKURZ", _WinWaResourcenManager["S"]);
            Add("T_ISTKURZ", _WinWaResourcenManager["I"]);
            Add("T_DIFFERENZKURZ", _WinWaResourcenManager["D"]);
            // T_RISIKOKURZ and T_ABSCHLAGPROZENTKURZ take resource keys unrelated to those of
            // their long forms T_RISIKOGRUPPE and T_ABSCHLAGPROZENT, so short and long texts are
            // edited separately.
            Add("T_RISIKOKURZ", _WinWaResourcenManager["DC_VG17Kurz"]);
            Add("T_ABSCHLAGPROZENTKURZ", _WinWaResourcenManager["DC_VG20Kurz"]);
            Add("T_SUMMEKURZ", _WinWaResourcenManager["S"]);
            Add("T_INVENTURWERTKURZ", _WinWaResourcenManager["I"]);

            Add("T_RISIKOGRUPPE", _WinWaResourcenManager["RisikoGruppe"]);
            Add("T_ABSCHLAGPROZENT", _WinWaResourcenManager["AbschlagInProzent"]);
            Add("T_INVENTURWERT", _WinWaResourcenManager["InventurWert"]);
            Add("T_SUMME", _WinWaResourcenManager["Summe"]);
        }

        public object GetValue<T>(Expression<Func<T, object>> key)
        {
            try
            {
                // Example: x => x.T_BEREICHE looks up "T_BEREICHE"; a name with no entry raises
                // KeyNotFoundException, which the catch below turns into a logged empty string.
                return this[this._GetPropertyname(key)];
            }
            catch (Exception ex)
            {
                LogSchreiber.SchreibeException(ex, string.Empty, "INVTexte");
                return string.Empty;
            }
        }

        private string _GetPropertyname<T>(Expression<Func<T, object>> property)
        {
            return _GetMemberInfo(property).Name;
        }

        private MemberInfo _GetMemberInfo<T>(Expression<Func<T, object>> property)
        {
            // A reference-type member gives a plain MemberExpression; a value-type one is boxed
            // through a Convert node and needs the unwrap on the last line, which throws
            // InvalidCastException for any other body shape.
            if (property.Body is MemberExpression member)
                return member.Member;

            return ((MemberExpression)((UnaryExpression)property.Body).Operand).Member;
        }
    }
}
