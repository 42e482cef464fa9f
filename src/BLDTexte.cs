/*
 * Builds a dictionary of display texts under fixed keys, each value read from a resource manager
 * after its culture has been set from a language. The net or gross choice for purchase and sales
 * values selects which resource supplies the value texts. Every initialisation clears all entries
 * and adds them again. GetValue looks up a text by the name of the property in a lambda and falls
 * back to an empty string, logging the error, when that fails.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ElvoNex;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Deriving from Dictionary exposes its public members to callers. Its Count is what
    /// BLDBezeichnungen uses as its hash seed.
    /// </summary>
    public class BLDTexte : Dictionary<string, string>
    {
        private readonly IWinWaResourcenManager _WinWaResourcenManager;
        private BruttoNettoEnum _EkWerte;
        /// <summary>
        /// Only a starting value, since every constructor overwrites it through _Initialisiere.
        /// </summary>
        private BruttoNettoEnum _VkWerte = BruttoNettoEnum.Brutto;

        public BLDTexte()
            : this(new WinWaResourcenManager())
        {
        }

        /// <summary>
        /// Defaults to net purchase values and gross sales values. No language is passed, so the
        /// default sprache parameter of _Initialisiere applies.
        /// </summary>
        public BLDTexte(IWinWaResourcenManager winWaResourcenManager)
        {
            _WinWaResourcenManager = winWaResourcenManager;
            _Initialisiere(BruttoNettoEnum.Netto, BruttoNettoEnum.Brutto);
        }

        public BLDTexte(BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
            : this(new WinWaResourcenManager(), ekWerte, vkWerte)
        {
        }

        public BLDTexte(IWinWaResourcenManager winWaResourcenManager, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            _WinWaResourcenManager = winWaResourcenManager;
            _Initialisiere(ekWerte, vkWerte);
        }

        /// <summary>
        /// Public entry point used by BLDBezeichnungen, which rebuilds every entry for the given
        /// language and value choices.
        /// </summary>
        public void Initialisiere(string sprache, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            _Initialisiere(ekWerte, vkWerte, sprache);
        }

        private void _Initialisiere(BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte,
            string sprache = "")
        {
            // Runs before _InitialisiereTexte, so every lookup happens after the culture has been
            // set.
            _WinWaResourcenManager.SetzeKulturAusSprache(sprache);
            _EkWerte = ekWerte;
            _VkWerte = vkWerte;
            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // Clearing first lets a later initialisation refill the same keys. Without it, Add
            // would throw ArgumentException on a key that is already present.
            Clear();
            // Any value other than Netto picks the gross text. For example, Brutto reads the
            // EkBrutto resource; the two lines below do the same with _VkWerte.
            Add("T_EKWERT", _EkWerte.Equals(BruttoNettoEnum.Netto) ? _WinWaResourcenManager["EkNetto"] : _WinWaResourcenManager["EkBrutto"]);
            Add("T_SVKWERT", _VkWerte.Equals(BruttoNettoEnum.Netto) ? _WinWaResourcenManager["VkSollNettoKurz"] : _WinWaResourcenManager["VkSollBruttoKurz"]);
            Add("T_IVKWERT", _VkWerte.Equals(BruttoNettoEnum.Netto) ? _WinWaResourcenManager["VkIstNettoKurz"] : _WinWaResourcenManager["VkIstBruttoKurz"]);
            Add("T_RABATT", _WinWaResourcenManager["Rabatt"]);
            Add("T_SK", _WinWaResourcenManager["PiktoSa"]);
            Add("T_IK", _WinWaResourcenManager["PiktoIa"]);
            Add("T_AQ", _WinWaResourcenManager["PiktoAq"]);
            Add("T_DB", _WinWaResourcenManager["PiktoDb"]);
            Add("T_DT", _WinWaResourcenManager["LieferterminKurz"]);
            Add("T_BILDERLISTE_VOM", _WinWaResourcenManager["BilderListeVom"]);
            Add("T_INVENTORYTURNOVERRATE_SHORT", _WinWaResourcenManager["PiktoTor"]);
            Add("T_PROFITABILITY_SHORT", _WinWaResourcenManager["PiktoProf"]);
            Add("T_SUM", _WinWaResourcenManager["SumKurz"]);
            Add("T_V", _WinWaResourcenManager["KennzahlenVk"]);
            Add("T_B", _WinWaResourcenManager["KennzahlenBestand"]);
            Add("T_D", _WinWaResourcenManager["KennzahlenDispo"]);
            Add("T_E", _WinWaResourcenManager["KennzahlenWe"]);
            Add("T_WE", _WinWaResourcenManager["Wareneingang_Kurz"]);
            Add("T_RETOURENMENGE", _WinWaResourcenManager["RETOURENMENGE"]);
            Add("T_RETOURENWERT", _WinWaResourcenManager["Retourenwert"]);
            Add("T_RETOURENQUOTE", _WinWaResourcenManager["Retourenquote"]);
            Add("T_REDUZIERUNGSMENGE", _WinWaResourcenManager["ReduzierungKurz"]);
            Add("T_REDUZIERUNGSWERT", _WinWaResourcenManager["ReduWert"]);
            Add("T_ROHERTRAG", _WinWaResourcenManager["Rohertrag"]);
            Add("T_ROHERTRAGPROZENT", _WinWaResourcenManager["RohertragProzent"]);
            Add("T_VK_AKT", _WinWaResourcenManager["VkAkt"]);
            Add("T_VK_EMPF", _WinWaResourcenManager["VkEmpf"]);
            Add("T_ONLINERETOURQUOTE", _WinWaResourcenManager["OnlineRetourenquote"]);
            Add("T_BEMERKUNG", _WinWaResourcenManager["Bemerkung"]);
            Add("T_ONLINEUMSATZMENGE", _WinWaResourcenManager["OnlineUmsatzMenge"]);
            Add("T_ONLINERETOURENMENGE", _WinWaResourcenManager["OnlineRetourenMenge"]);
            Add("T_REKLAMATIONMENGE", _WinWaResourcenManager["REKLAMATIONMENGE"]);
            Add("T_REKLAMATIONWERT", _WinWaResourcenManager["Reklamationwert"]);
            Add("T_REKLAMATIONQUOTE", _WinWaResourcenManager["Reklamationquote"]);
            Add("T_LIEFERTREUE", _WinWaResourcenManager["Liefertreue"]);
            // Always loaded, even though BLDBezeichnungen reads it only for the Selviro setup.
            Add("T_VEDESARTIKELNUMMER", _WinWaResourcenManager["SelviroLieferantenAnr"]);
            Add("T_KONDITIONENGRUPPE", _WinWaResourcenManager["KonditionengruppeKurz"]);
            Add("T_SORTIMENTSKENNZEICHEN", _WinWaResourcenManager["SortimentskennzeichenKurz"]);
            Add("T_LETZTEEKS", _WinWaResourcenManager["EkPreise"]);
        }

        /// <summary>
        /// The member name from the lambda is the key, so the keys added here must match the
        /// BLDBezeichnungen property names exactly. A missing key (KeyNotFoundException) or a
        /// lambda that is not a member access (InvalidCastException) is logged and returns
        /// string.Empty.
        /// </summary>
        public string GetValue<T>(Expression<Func<T, object>> key)
        {
            try
            {
                return this[_GetPropertyname(key)];
            }
            catch (Exception ex)
            {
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
            MemberExpression memberExpression;

            if (property.Body is MemberExpression)
            {
                memberExpression = (MemberExpression)property.Body;
            }
            else
            {
                // A lambda that converts a value-type member to object is wrapped in a Convert
                // node, so the member access sits in Operand. Any other body shape makes one of
                // the casts fail.
                UnaryExpression op = (UnaryExpression)property.Body;
                memberExpression = (MemberExpression)op.Operand;
            }

            return memberExpression.Member;
        }
    }
}
