/*
 * Maps report placeholder keys to localized texts from a resource manager and lets callers read an
 * entry by naming it in a member-access lambda. Construction sets the culture, then clears and
 * fills the entries; GetValue turns the lambda into a member name and uses it as the key.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ElvoNex;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class INVBEMAVariablen : Dictionary<string, object>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;

        public INVBEMAVariablen() : this(new WinWaResourcenManager()) { }

        public INVBEMAVariablen(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;

            _Initialisiere();
        }

        private void _Initialisiere(string sprache = "")
        {
            // Runs before the lookups so each text comes from whatever culture this call sets.
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);

            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Add throws on an existing key, so clearing first keeps a refill from failing.
            Clear();

            Add("T_ALLE_ABSCHLAEGE_SIND_IN_PROZENT_ANGEGEBEN", _WinWaResourcenManager["AlleAbschlaegeSindInProzentAngegeben"]);
            Add("T_HAUPTMATRIX_FUER", _WinWaResourcenManager["HauptmatrixFuer"]);
            Add("T_FILIALE", _WinWaResourcenManager["Filiale_mit_doppelpunkt"]);
            Add("T_FILIALEN", _WinWaResourcenManager["Filialen"]);
            Add("T_ERSTELLER", _WinWaResourcenManager["ErstellerMitDoppelpunkt"]);
            Add("T_DATUM", _WinWaResourcenManager["DatumMitDoppelpunkt"]);
            Add("T_LABEL_INV", _WinWaResourcenManager["Inventur"]);
            Add("T_STICHTAG", _WinWaResourcenManager["Stichtag"]);
            Add("T_SEITE", _WinWaResourcenManager["Seite"]);
            Add("T_FIRMENNAME", _WinWaResourcenManager["FirmenNameMitDoppelpunkt"]);

            Add("T_RISIKO", _WinWaResourcenManager["Risiko"]);
            Add("T_SKONTO", _WinWaResourcenManager["Skonto"]);
        }

        public object GetValue<T>(Expression<Func<T, object>> key)
        {
            try
            {
                // Example: x => x.T_SEITE gives the key "T_SEITE". A missing key or a lambda that
                // is not a member access throws here; the catch logs it and returns string.Empty.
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
            // A value-type member arrives wrapped in a Convert node to fit Func<T, object>, so the
            // fallback unwraps the UnaryExpression first.
            if (property.Body is MemberExpression member)
                return member.Member;

            return ((MemberExpression)((UnaryExpression)property.Body).Operand).Member;
        }
    }
}
