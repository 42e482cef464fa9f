/*
 * Holds the display texts of one setup as read-only string properties, filled from a shared
 * BLDTexte dictionary. InitialisiereBezeichnungen first has that dictionary rebuild its entries
 * for a language and for the net or gross choice of purchase and sales values. It then copies each
 * entry into the property of the same name, taking the key from the property named in a lambda.
 * Two flags decide whether a few extra texts are copied. Equals and GetHashCode work over the
 * copied texts, so two instances set up alike compare as equal.
 */
using System;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class BLDBezeichnungen : IBLDBezeichnungen, IEquatable<BLDBezeichnungen>
    {
        /// <summary>
        /// Source of every text. It is supplied by the constructor, rebuilt on each
        /// InitialisiereBezeichnungen call, and its Count seeds GetHashCode.
        /// </summary>
        private readonly BLDTexte _BLDTexte;

        #region Порперти

        /// <summary>
        /// Takes the net or the gross purchase text, depending on the ekWerte choice passed to
        /// InitialisiereBezeichnungen.
        /// </summary>
        public string T_EKWERT { get; private set; }

        /// <summary>
        /// Like T_IVKWERT, takes the net or the gross sales text, depending on the vkWerte choice.
        /// </summary>
        public string T_SVKWERT { get; private set; }

        public string T_SK { get; private set; }

        public string T_AQ { get; private set; }

        public string T_WE { get; private set; }

        public string T_RABATT { get; private set; }

        public string T_IVKWERT { get; private set; }

        public string T_IK { get; private set; }

        public string T_DB { get; private set; }

        public string T_DT { get; private set; }

        public string T_BILDERLISTE_VOM { get; private set; }

        public string T_SUM { get; private set; }

        public string T_E { get; private set; }

        public string T_V { get; private set; }

        public string T_B { get; private set; }

        public string T_D { get; private set; }

        public string T_INVENTORYTURNOVERRATE_SHORT { get; private set; }

        public string T_PROFITABILITY_SHORT { get; private set; }

        /// <summary>
        /// Has no entry in BLDTexte. _ErmittleBezeichnungen sets it to string.Empty, so it is null
        /// only before the first initialisation.
        /// </summary>
        public string T_VK_PREISSPRUNG { get; private set; }
        public string T_ONLINERETOURQUOTE { get; private set; }

        public string T_VK_EMPF { get; private set; }
        public string T_RETOURENMENGE { get; private set; }
        public string T_RETOURENWERT { get; private set; }
        public string T_RETOURENQUOTE { get; private set; }
        public string T_REDUZIERUNGSMENGE { get; private set; }
        public string T_REDUZIERUNGSWERT { get; private set; }
        public string T_ROHERTRAG { get; private set; }
        public string T_ROHERTRAGPROZENT { get; private set; }
        public string T_VK_AKT { get; private set; }
        public string T_BEMERKUNG { get; private set; }

        public string T_ONLINEUMSATZMENGE { get; private set; }

        public string T_ONLINERETOURENMENGE { get; private set; }

        public string T_REKLAMATIONMENGE { get; private set; }

        public string T_REKLAMATIONWERT { get; private set; }

        public string T_REKLAMATIONQUOTE { get; private set; }

        public string T_LIEFERTREUE { get; private set; }

        /// <summary>
        /// Filled only when iposSelviro is set. It is also left out of Equals and GetHashCode.
        /// </summary>
        public string T_VEDESARTIKELNUMMER { get; private set; }

        /// <summary>
        /// This and the two properties after it are refreshed on every initialisation. They are not
        /// compared in Equals nor hashed, so instances that differ only in these texts count as
        /// equal.
        /// </summary>
        public string T_KONDITIONENGRUPPE { get; private set; }

        public string T_SORTIMENTSKENNZEICHEN { get; private set; }

        public string T_LETZTEEKS { get; private set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Uses a BLDTexte created with its own default constructor.
        /// </summary>
        public BLDBezeichnungen()
         : this(new BLDTexte())
        {
        }

        /// <summary>
        /// bldTexte is kept as given. It must be non-null before InitialisiereBezeichnungen is
        /// called, because that method dereferences it at once.
        /// </summary>
        public BLDBezeichnungen(BLDTexte bldTexte)
        {
            _BLDTexte = bldTexte;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Order matters: the dictionary is rebuilt for sprache and the net or gross choices first,
        /// and only then copied into the properties, which would otherwise take the previous texts.
        /// Calling it again refreshes every unconditional property from the new texts.
        /// </summary>
        public void InitialisiereBezeichnungen(string sprache, bool iposNl, bool iposSelviro, BruttoNettoEnum ekWerte, BruttoNettoEnum vkWerte)
        {
            _BLDTexte.Initialisiere(sprache, ekWerte, vkWerte);
            _ErmittleBezeichnungen(iposNl, iposSelviro);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each lambda only names a property, and GetValue turns that name into the dictionary key,
        /// so b =&gt; b.T_SK reads the entry "T_SK". A key that is missing yields string.Empty
        /// instead of an exception. A renamed property therefore needs the same rename in the keys
        /// that BLDTexte adds.
        /// </summary>
        private void _ErmittleBezeichnungen(bool iposNl, bool iposSelviro)
        {
            T_EKWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_EKWERT);
            T_SVKWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_SVKWERT);
            T_SK = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_SK);
            T_AQ = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_AQ);
            T_WE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_WE);
            T_RABATT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_RABATT);
            T_IVKWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_IVKWERT);
            T_IK = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_IK);
            T_DB = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_DB);
            T_DT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_DT);
            T_BILDERLISTE_VOM = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_BILDERLISTE_VOM);
            T_SUM = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_SUM);
            T_E = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_E);
            T_V = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_V);
            T_B = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_B);
            T_D = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_D);
            T_VK_EMPF = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_VK_EMPF);
            T_RETOURENMENGE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_RETOURENMENGE);
            T_RETOURENWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_RETOURENWERT);
            T_RETOURENQUOTE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_RETOURENQUOTE);
            T_REDUZIERUNGSMENGE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_REDUZIERUNGSMENGE);
            T_REDUZIERUNGSWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_REDUZIERUNGSWERT);
            T_ROHERTRAG = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_ROHERTRAG);
            T_ROHERTRAGPROZENT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_ROHERTRAGPROZENT);
            T_VK_AKT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_VK_AKT);
            T_ONLINERETOURQUOTE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_ONLINERETOURQUOTE);
            T_ONLINEUMSATZMENGE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_ONLINEUMSATZMENGE);
            T_ONLINERETOURENMENGE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_ONLINERETOURENMENGE);
            T_REKLAMATIONMENGE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_REKLAMATIONMENGE);
            T_REKLAMATIONWERT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_REKLAMATIONWERT);
            T_REKLAMATIONQUOTE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_REKLAMATIONQUOTE);
            T_LIEFERTREUE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_LIEFERTREUE);
            T_BEMERKUNG = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_BEMERKUNG);
            T_KONDITIONENGRUPPE = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_KONDITIONENGRUPPE);
            T_SORTIMENTSKENNZEICHEN = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_SORTIMENTSKENNZEICHEN);
            T_LETZTEEKS = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_LETZTEEKS);

            // When the flag is false, the property is left untouched, so a value copied by an
            // earlier call with the flag set stays in place.
            if (iposSelviro)
            {
                T_VEDESARTIKELNUMMER = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_VEDESARTIKELNUMMER);
            }

            // When iposNl is false, these two keep their earlier values, null on a fresh instance.
            // Equals and GetHashCode still compare and hash those values.
            if (iposNl)
            {
                T_INVENTORYTURNOVERRATE_SHORT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_INVENTORYTURNOVERRATE_SHORT);
                T_PROFITABILITY_SHORT = _BLDTexte.GetValue<BLDBezeichnungen>(b => b.T_PROFITABILITY_SHORT);
            }

            // Assigned directly rather than looked up, because BLDTexte adds no such key. This
            // keeps the property non-null for comparison and hashing.
            T_VK_PREISSPRUNG = string.Empty;
        }

        #endregion

        /// <summary>
        /// Equal only when the IstGleich check on the two text dictionaries passes and every
        /// compared property matches by ordinal string comparison. Two null properties count as a
        /// match.
        /// </summary>
        public bool Equals(BLDBezeichnungen other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The texts are compared through IstGleich, while GetHashCode uses only the
            // number of texts. Keep these two consistent, or equal objects may hash
            // differently.
            return _BLDTexte.IstGleich(other._BLDTexte) && string.Equals(T_EKWERT, other.T_EKWERT) && string.Equals(T_SVKWERT, other.T_SVKWERT) && string.Equals(T_SK, other.T_SK) && string.Equals(T_AQ, other.T_AQ) && string.Equals(T_WE, other.T_WE) && string.Equals(T_RABATT, other.T_RABATT) && string.Equals(T_IVKWERT, other.T_IVKWERT) && string.Equals(T_IK, other.T_IK) && string.Equals(T_DB, other.T_DB) && string.Equals(T_DT, other.T_DT) && string.Equals(T_BILDERLISTE_VOM, other.T_BILDERLISTE_VOM) && string.Equals(T_SUM, other.T_SUM) && string.Equals(T_E, other.T_E) && string.Equals(T_V, other.T_V) && string.Equals(T_B, other.T_B) && string.Equals(T_D, other.T_D) && string.Equals(T_INVENTORYTURNOVERRATE_SHORT, other.T_INVENTORYTURNOVERRATE_SHORT) && string.Equals(T_PROFITABILITY_SHORT, other.T_PROFITABILITY_SHORT) && string.Equals(T_VK_PREISSPRUNG, other.T_VK_PREISSPRUNG) && string.Equals(T_VK_EMPF, other.T_VK_EMPF) && string.Equals(T_RETOURENMENGE, other.T_RETOURENMENGE) && string.Equals(T_RETOURENWERT, other.T_RETOURENWERT) && string.Equals(T_RETOURENQUOTE, other.T_RETOURENQUOTE) && string.Equals(T_REDUZIERUNGSMENGE, other.T_REDUZIERUNGSMENGE) && string.Equals(T_REDUZIERUNGSWERT, other.T_REDUZIERUNGSWERT) && string.Equals(T_ROHERTRAG, other.T_ROHERTRAG) && string.Equals(T_ROHERTRAGPROZENT, other.T_ROHERTRAGPROZENT) && string.Equals(T_VK_AKT, other.T_VK_AKT) && string.Equals(T_ONLINERETOURQUOTE, other.T_ONLINERETOURQUOTE) && string.Equals(T_ONLINEUMSATZMENGE, other.T_ONLINEUMSATZMENGE) && string.Equals(T_ONLINERETOURENMENGE, other.T_ONLINERETOURENMENGE) && string.Equals(T_REKLAMATIONMENGE, other.T_REKLAMATIONMENGE) && string.Equals(T_REKLAMATIONWERT, other.T_REKLAMATIONWERT) && string.Equals(T_REKLAMATIONQUOTE, other.T_REKLAMATIONQUOTE) && string.Equals(T_LIEFERTREUE, other.T_LIEFERTREUE) && string.Equals(T_BEMERKUNG, other.T_BEMERKUNG);
        }

        /// <summary>
        /// The GetType check means an instance of a derived class never equals a plain
        /// BLDBezeichnungen, even with identical texts. Objects of matching type go on to the typed
        /// Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BLDBezeichnungen)obj);
        }

        /// <summary>
        /// Seeds with the entry count of the texts, or 0 when there are none. For each property
        /// compared in Equals, it multiplies the running value by 397 and XORs in that property's
        /// hash, with 0 for null. unchecked lets the products wrap around instead of throwing. For
        /// example, after initialisation the dictionary holds 39 entries, so the first step is 39 *
        /// 397 = 15483 XOR the hash of T_EKWERT.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = (_BLDTexte != null ? _BLDTexte.Count : 0);
                hashCode = (hashCode * 397) ^ (T_EKWERT != null ? T_EKWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_SVKWERT != null ? T_SVKWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_SK != null ? T_SK.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_AQ != null ? T_AQ.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_WE != null ? T_WE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_RABATT != null ? T_RABATT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_IVKWERT != null ? T_IVKWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_IK != null ? T_IK.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_DB != null ? T_DB.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_DT != null ? T_DT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_BILDERLISTE_VOM != null ? T_BILDERLISTE_VOM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_SUM != null ? T_SUM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_E != null ? T_E.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_V != null ? T_V.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_B != null ? T_B.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_D != null ? T_D.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_INVENTORYTURNOVERRATE_SHORT != null ? T_INVENTORYTURNOVERRATE_SHORT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_PROFITABILITY_SHORT != null ? T_PROFITABILITY_SHORT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_VK_PREISSPRUNG != null ? T_VK_PREISSPRUNG.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_VK_EMPF != null ? T_VK_EMPF.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_RETOURENMENGE != null ? T_RETOURENMENGE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_RETOURENWERT != null ? T_RETOURENWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_RETOURENQUOTE != null ? T_RETOURENQUOTE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_REDUZIERUNGSMENGE != null ? T_REDUZIERUNGSMENGE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_REDUZIERUNGSWERT != null ? T_REDUZIERUNGSWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_ROHERTRAG != null ? T_ROHERTRAG.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_ROHERTRAGPROZENT != null ? T_ROHERTRAGPROZENT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_VK_AKT != null ? T_VK_AKT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_ONLINERETOURQUOTE != null ? T_ONLINERETOURQUOTE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_ONLINEUMSATZMENGE != null ? T_ONLINEUMSATZMENGE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_ONLINERETOURENMENGE != null ? T_ONLINERETOURENMENGE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_REKLAMATIONMENGE != null ? T_REKLAMATIONMENGE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_REKLAMATIONWERT != null ? T_REKLAMATIONWERT.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_REKLAMATIONQUOTE != null ? T_REKLAMATIONQUOTE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_LIEFERTREUE != null ? T_LIEFERTREUE.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (T_BEMERKUNG != null ? T_BEMERKUNG.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
