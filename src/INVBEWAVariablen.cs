/*
 * Collects the localized column, header and legend texts for one report as a key-to-text
 * dictionary, filled once from a resource manager during construction. The culture is set before
 * any lookup, and GetValue resolves a key from the member named in a lambda, logging and returning
 * an empty string on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ElvoNex;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class INVBEWAVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        /// <summary>
        /// The parameterless form creates its own resource manager; pass one in to control where
        /// the texts come from.
        /// </summary>
        public INVBEWAVariablen() : this(new WinWaResourcenManager()) { }

        public INVBEWAVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;

            _Initialisiere();
        }

        private void _Initialisiere(string sprache = "")
        {
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Only the constructor reaches this, so the dictionary is still empty here; Clear
            // keeps a repeated fill from throwing on duplicate keys.
            Clear();

            Add("T_FILIALE", _WinWaResourcenManager["Filiale_mit_doppelpunkt"]);
            Add("T_ARTIKELNR", _WinWaResourcenManager["Artikelnummer"]);
            Add("T_HERSTELLER", _WinWaResourcenManager["Hersteller"]);
            Add("T_HERSTELLERARTNR", _WinWaResourcenManager["Herstellerartnr"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_LABEL_INV", _WinWaResourcenManager["Inventur"]);
            Add("T_STICHTAG", _WinWaResourcenManager["Stichtag"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);

            Add("T_EK", _WinWaResourcenManager["Ek"]);
            Add("T_MENGE", _WinWaResourcenManager["Menge"]);
            Add("T_WERT", _WinWaResourcenManager["Wert"]);
            Add("T_R", _WinWaResourcenManager["RmitPunkt"]);
            Add("T_APROZENT", _WinWaResourcenManager["AProzent"]);
            Add("T_A", _WinWaResourcenManager["A"]);
            Add("T_SAISON", _WinWaResourcenManager["Saison"]);
            Add("T_INVWERT", _WinWaResourcenManager["InvWert"]);
            Add("T_GG", _WinWaResourcenManager["GG"]);

            Add("T_GROESSE", _WinWaResourcenManager["Groesse"]);
            Add("T_WEITE", _WinWaResourcenManager["Weite"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);
            Add("T_SKONTO", _WinWaResourcenManager["Skonto"]);

            Add("T_LEGENDE", _WinWaResourcenManager["LegendeMitDoppelpunkt"]);
            // The default comparer is case-sensitive, so mixed-case keys such as
            // T_LEGENDE_AProzent and T_LEGENDE_InvWert must be read with exactly this spelling.
            Add("T_LEGENDE_AProzent", _WinWaResourcenManager["LegendeAProzent"]);
            Add("T_LEGENDE_A", _WinWaResourcenManager["LegendeAbschlag"]);
            Add("T_LEGENDE_EK", _WinWaResourcenManager["LegendeEk"]);
            Add("T_LEGENDE_GG", _WinWaResourcenManager["LegendeGG"]);
            Add("T_LEGENDE_HINWEIS", _WinWaResourcenManager["LegendeHinweis"]);
            Add("T_LEGENDE_InvWert", _WinWaResourcenManager["LegendeInvWert"]);
            Add("T_LEGENDE_R", _WinWaResourcenManager["LegendeR"]);
            Add("T_LEGENDE_WERT", _WinWaResourcenManager["LegendeWert"]);
        }

        public object GetValue<T>(Expression<Func<T, object>> key)
        {
            try
            {
                // The lambda's parameter type only serves to type the expression and just the
                // member name matters, so any type with a member called T_LEGENDE_WERT reads that
                // entry.
                return this[this._GetPropertyname(key)];
            }
            catch (Exception ex)
            {
                // Catches both a missing key and a malformed lambda; callers get string.Empty
                // rather than an exception.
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
            // Reference-type members give a plain MemberExpression here; value-type members come
            // wrapped in a conversion and take the next path.
            if (property.Body is MemberExpression member)
                return member.Member;

            return ((MemberExpression)((UnaryExpression)property.Body).Operand).Member;
        }
    }
}
