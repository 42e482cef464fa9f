/*
 * Carries one turnover row for web evaluations: day, week, branch, amounts, percentages and their
 * preformatted texts, mostly marked DataMember. Equality is value-based across all 21 properties
 * declared here, including the text fields, and GetHashCode combines the same set, so equal
 * objects hash alike. The == and != operators go through object.Equals, which ends in the typed
 * Equals. The identity members overridden from AbbildungBasis return constants and _ErmittleID
 * throws, so rows cannot be told apart by key.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class WebUmsatz: 
        AbbildungBasis, IAbbildung, IEquatable<WebUmsatz>
    {
        #region Eigenschaften

        [DataMember]
        public int tag { get; set; }

        [DataMember]
        public DateTime datum { get; set; }

        [DataMember]
        public string wochentag { get; set; }

        [DataMember]
        public decimal prozent{ get; set; }

        [DataMember]
        public decimal prozentAbs{ get; set; }

        [DataMember]
        public decimal betrag{ get; set; }

        [DataMember]
        public decimal menge{ get; set; }

        [DataMember]
        public decimal vergleichsbetrag { get; set; }

        [DataMember]
        public decimal vergleichsmenge { get; set; }

        [DataMember]
        public string filiale { get; set; }

        [DataMember]
        public int keyFili { get; set; }

        [DataMember]
        public decimal FiliNr { get; set; }

        [DataMember]
        public int kw { get; set; }

        [DataMember]
        public bool istWochenabschluss { get; set; }

        [DataMember]
        public string kwtext { get; set; }

        [DataMember]
        public string datumtext { get; set; }

        [DataMember]
        public string prozenttext { get; set; }

        [DataMember]
        public string prozentAbstext { get; set; }

        [DataMember]
        public string betragtext { get; set; }

        [DataMember]
        public string mengetext { get; set; }

        /// <summary>
        /// Unlike the other properties it has no DataMember attribute; it still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        public byte Mandant { get; set; }

        #endregion

        #region methodenUeberschreiben

        /// <summary>
        /// Shows ten of the values; wochentag, FiliNr, Mandant, the comparison values and all text
        /// fields are left out.
        /// </summary>
        public override string ToString()
        {
            return string.Format("datum {0} prozent {1} prozentAbs {2}  betrag {3} menge {4} keyFili {5} filiale {6} kw {7} istWochenabschluss {8} tag {9}",
                datum, prozent, prozentAbs, betrag, menge, keyFili, filiale, kw, istWochenabschluss, tag);
        }

        #region Implementation of IEquatable<WebUmsatz>

        /// <summary>
        /// Null gives false and the same instance true; otherwise all 21 properties must match.
        /// string.Equals treats two nulls as equal, and decimal == ignores scale, so a betrag of
        /// 5.0 equals 5.00.
        /// </summary>
        public bool Equals(WebUmsatz other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return betrag == other.betrag
                && string.Equals(betragtext, other.betragtext)
                && datum.Equals(other.datum)
                && string.Equals(datumtext, other.datumtext)
                && string.Equals(filiale, other.filiale)
                && FiliNr == other.FiliNr
                && istWochenabschluss.Equals(other.istWochenabschluss)
                && keyFili == other.keyFili
                && kw == other.kw
                && string.Equals(kwtext, other.kwtext)
                && Mandant == other.Mandant
                && menge == other.menge
                && string.Equals(mengetext, other.mengetext)
                && prozent == other.prozent
                && prozentAbs == other.prozentAbs
                && string.Equals(prozentAbstext, other.prozentAbstext)
                && string.Equals(prozenttext, other.prozenttext)
                && tag == other.tag
                && vergleichsbetrag == other.vergleichsbetrag
                && vergleichsmenge == other.vergleichsmenge
                && string.Equals(wochentag, other.wochentag);
        }

        #endregion


        /// <summary>
        /// Requires the exact runtime type, so a subclass instance never equals a WebUmsatz even
        /// when all values match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((WebUmsatz)obj);
        }

        /// <summary>
        /// Uses the same 21 properties as Equals, so equal objects hash alike; a property added to
        /// Equals has to be added here too. Since every property is settable, changing one after
        /// storing the object in a hash-based collection changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            // Repeated multiplying by 397 and XOR-ing overflows int for large values; unchecked
            // makes it wrap instead of throwing when the build checks arithmetic.
            unchecked
            {
                var hashCode = betrag.GetHashCode();
                hashCode = (hashCode * 397) ^ 
                    (betragtext != null ? betragtext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ datum.GetHashCode();

                hashCode = (hashCode * 397) ^ 
                    (datumtext != null ? datumtext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ (filiale != null ? filiale.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ FiliNr.GetHashCode();
                hashCode = (hashCode * 397) ^ istWochenabschluss.GetHashCode();
                hashCode = (hashCode * 397) ^ keyFili;
                hashCode = (hashCode * 397) ^ kw;

                hashCode = (hashCode * 397) ^ 
                    (kwtext != null ? kwtext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ menge.GetHashCode();

                hashCode = (hashCode * 397) ^ 
                    (mengetext != null ? mengetext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ prozent.GetHashCode();
                hashCode = (hashCode * 397) ^ prozentAbs.GetHashCode();

                hashCode = (hashCode * 397) ^ 
                    (prozentAbstext != null ? prozentAbstext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ 
                    (prozenttext != null ? prozenttext.GetHashCode() : 0);

                hashCode = (hashCode * 397) ^ tag;
                hashCode = (hashCode * 397) ^ vergleichsbetrag.GetHashCode();
                hashCode = (hashCode * 397) ^ vergleichsmenge.GetHashCode();

                hashCode = (hashCode * 397) ^ 
                    (wochentag != null ? wochentag.GetHashCode() : 0);

                return hashCode;
            }
        }

        /// <summary>
        /// Resolves to the static object.Equals, which returns true for the same reference, false
        /// if only one side is null, and otherwise calls the override above; two nulls therefore
        /// compare equal.
        /// </summary>
        public static bool operator ==(WebUmsatz left, WebUmsatz right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(WebUmsatz left, WebUmsatz right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Methoden

        #region methodenUeberschreiben

        /// <summary>
        /// WebUmsatz provides no ID; any call throws NotSupportedException.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Kennzeichen and Schluessel are always 0 and Bezeichnung is always empty, so these
        /// members do not distinguish rows; comparisons rely on Equals.
        /// </summary>
        public override IComparable Kennzeichen => 0;

        public override object Schluessel => 0;

        public override string Bezeichnung => string.Empty;

        #endregion

        #endregion
    }
}
