/*
 * Holds twenty key figures as already formatted strings and gives the type value equality: two
 * instances are equal when every figure matches ordinally, with null matching only null. ToString,
 * the typed Equals and GetHashCode all walk the same twenty properties, so a new property has to
 * be added to each of them to keep the text, equality and hashing in step. The object overload of
 * Equals and the == and != operators first do their own null, identity and type checks, then reach
 * the typed Equals.
 */
using System;

namespace GlobaleDefinitionen.Auswertung.Listen
{
    /// <summary>
    /// Every property has a public setter, so changing one after an instance has been put into a
    /// dictionary or hash set changes its hash, and the entry can no longer be found under it.
    /// </summary>
    public class BLDSummeKennzahlen : IEquatable<BLDSummeKennzahlen>
    {
        #region Properties
        /// <summary>
        /// Abverkaufsquote
        /// </summary>
        public string Abverkaufsquote { get; set; }

        /// <summary>
        /// Deckungsbeitrag
        /// </summary>
        public string Deckungsbeitrag { get; set; }

        /// <summary>
        /// Deckungsbeitrag %
        /// </summary>
        public string DeckungsbeitragProzent { get; set; }

        /// <summary>
        /// Rohertrag
        /// </summary>
        public string Rohertrag { get; set; }

        /// <summary>
        /// Rohertrag %
        /// </summary>
        public string RohertragProzent { get; set; }

        /// <summary>
        /// durchschnittlicher Rohertrag
        /// </summary>
        public string DurchschnittlicherRohertrag { get; set; }

        /// <summary>
        /// Renditekennziffer
        /// </summary>
        public string RenditeKennziffer { get; set; }

        /// <summary>
        /// Lagerumschlagsgeschwindigkeit
        /// </summary>
        public string Lagerumschlagsgeschwindigkeit { get; set; }

        /// <summary>
        /// Online Umsatz Menge
        /// </summary>
        public string OnlineUmsatzMenge { get; set; }

        /// <summary>
        /// Online Retouren Menge
        /// </summary>
        public string OnlineRetourenMenge { get; set; }

        /// <summary>
        /// Termin Treue
        /// </summary>
        public string TerminTreue { get; set; }

        /// <summary>
        /// Retouren Menge
        /// </summary>
        public string RetourenMenge { get; set; }

        /// <summary>
        /// Retouren Wert
        /// </summary>
        public string RetourenWert { get; set; }

        /// <summary>
        /// Retouren Quote
        /// </summary>
        public string RetourenQuote { get; set; }

        /// <summary>
        /// Reklamations Menge
        /// </summary>
        public string ReklamationsMenge { get; set; }

        /// <summary>
        /// Reklamations Wert
        /// </summary>
        public string ReklamationsWert { get; set; }

        /// <summary>
        /// Reklamations Quote
        /// </summary>
        public string ReklamationsQuote { get; set; }

        /// <summary>
        /// Rücksendung Menge
        /// </summary>
        public string RuecksendungMenge { get; set; }

        /// <summary>
        /// Rücksendung Wert
        /// </summary>
        public string RuecksendungWert { get; set; }

        /// <summary>
        /// Rücksendung Quote
        /// </summary>
        public string RuecksendungQuote { get; set; }
        #endregion

        #region Methods
        /// <inheritdoc />
        public override string ToString()
        {
            // A null property prints as nothing inside the interpolation. With only
            // Deckungsbeitrag set to "12", the result starts "AQ , DB 12, DB % , ..." and leaves
            // the other slots empty; the short tags follow the property order.
            return
                $"AQ {Abverkaufsquote}, DB {Deckungsbeitrag}, DB % {DeckungsbeitragProzent}, ROH {Rohertrag}, ROH % {RohertragProzent}, Ø RE {DurchschnittlicherRohertrag}, RKZ {RenditeKennziffer}, LUG {Lagerumschlagsgeschwindigkeit}, OLU {OnlineUmsatzMenge}, OLR {OnlineRetourenMenge}, TT {TerminTreue}, RT {RetourenMenge}, RTW {RetourenWert}, RTQ {RetourenQuote}, RK {ReklamationsMenge}, RKW {ReklamationsWert}, RKQ {ReklamationsQuote}, RÜ {RuecksendungMenge}, RÜW {RuecksendungWert}, RÜQ {RuecksendungQuote}";
        }

        /// <summary>
        /// This typed comparison does the field-by-field work for every equality path in the class.
        /// Generic collections call it directly through IEquatable, and the object overload calls
        /// it after its own checks.
        /// </summary>
        public bool Equals(BLDSummeKennzahlen other)
        {
            // A null argument is never equal to an existing instance, and returning here keeps the
            // field accesses below from running on null.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Static string.Equals is ordinal and null-safe: two nulls match, null against "" does
            // not, and "1,5" differs from "1,50" even if both mean the same number. The && chain
            // stops at the first mismatch.
            return string.Equals(Abverkaufsquote, other.Abverkaufsquote) && string.Equals(Deckungsbeitrag, other.Deckungsbeitrag) && string.Equals(DeckungsbeitragProzent, other.DeckungsbeitragProzent) && string.Equals(Rohertrag, other.Rohertrag) && string.Equals(RohertragProzent, other.RohertragProzent) && string.Equals(DurchschnittlicherRohertrag, other.DurchschnittlicherRohertrag) && string.Equals(RenditeKennziffer, other.RenditeKennziffer) && string.Equals(Lagerumschlagsgeschwindigkeit, other.Lagerumschlagsgeschwindigkeit) && string.Equals(OnlineUmsatzMenge, other.OnlineUmsatzMenge) && string.Equals(OnlineRetourenMenge, other.OnlineRetourenMenge) && string.Equals(TerminTreue, other.TerminTreue) && string.Equals(RetourenMenge, other.RetourenMenge) && string.Equals(RetourenWert, other.RetourenWert) && string.Equals(RetourenQuote, other.RetourenQuote) && string.Equals(ReklamationsMenge, other.ReklamationsMenge) && string.Equals(ReklamationsWert, other.ReklamationsWert) && string.Equals(ReklamationsQuote, other.ReklamationsQuote) && string.Equals(RuecksendungMenge, other.RuecksendungMenge) && string.Equals(RuecksendungWert, other.RuecksendungWert) && string.Equals(RuecksendungQuote, other.RuecksendungQuote);
        }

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

            // The runtime types must match exactly. An instance of a derived class never equals a
            // plain BLDSummeKennzahlen, even with identical figures, and this keeps a.Equals(b)
            // and b.Equals(a) in agreement.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((BLDSummeKennzahlen)obj);
        }

        /// <summary>
        /// Folds in the same twenty properties that Equals compares, so equal instances always get
        /// equal hashes; unequal ones may still collide.
        /// </summary>
        public override int GetHashCode()
        {
            // Repeated multiplication by 397 soon exceeds the int range. unchecked makes the value
            // wrap instead of throwing, even in a build with overflow checking turned on.
            unchecked
            {
                // A null property contributes 0. With all twenty null, every step computes 0 * 397
                // ^ 0, so the result is 0. With only RuecksendungQuote set, the result is just
                // that string's hash, because every earlier step stays 0.
                int hashCode = Abverkaufsquote != null ? Abverkaufsquote.GetHashCode() : 0;
                // Each step multiplies the running value by 397 before the XOR, so position
                // matters: swapping the texts of two properties usually changes the hash.
                hashCode = (hashCode * 397) ^ (Deckungsbeitrag != null ? Deckungsbeitrag.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DeckungsbeitragProzent != null ? DeckungsbeitragProzent.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Rohertrag != null ? Rohertrag.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RohertragProzent != null ? RohertragProzent.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (DurchschnittlicherRohertrag != null ? DurchschnittlicherRohertrag.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RenditeKennziffer != null ? RenditeKennziffer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Lagerumschlagsgeschwindigkeit != null ? Lagerumschlagsgeschwindigkeit.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OnlineUmsatzMenge != null ? OnlineUmsatzMenge.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (OnlineRetourenMenge != null ? OnlineRetourenMenge.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (TerminTreue != null ? TerminTreue.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RetourenMenge != null ? RetourenMenge.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RetourenWert != null ? RetourenWert.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RetourenQuote != null ? RetourenQuote.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ReklamationsMenge != null ? ReklamationsMenge.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ReklamationsWert != null ? ReklamationsWert.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ReklamationsQuote != null ? ReklamationsQuote.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RuecksendungMenge != null ? RuecksendungMenge.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RuecksendungWert != null ? RuecksendungWert.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (RuecksendungQuote != null ? RuecksendungQuote.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals instead of testing with == itself, which would recurse
        /// back into this operator.
        /// </summary>
        public static bool operator ==(BLDSummeKennzahlen left, BLDSummeKennzahlen right)
        {
            // object.Equals returns true for two nulls and false when only one side is null.
            // Otherwise it calls left.Equals(object), which leads to the typed Equals.
            return Equals(left, right);
        }

        /// <summary>
        /// This is defined as the exact negation of ==, so the two operators never disagree.
        /// </summary>
        public static bool operator !=(BLDSummeKennzahlen left, BLDSummeKennzahlen right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
