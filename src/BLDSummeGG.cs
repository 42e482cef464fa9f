/*
 * Holds one entry made of a label, an ErsteZeile flag and six groups of numbered string columns:
 * G_1 to G_16, then B, V, D, E and AQ. Each of the last five groups has a _SUM entry next to its
 * sixteen columns, for 103 properties in all. The typed Equals compares every property. The object
 * overload adds null, identity and exact-type checks before delegating to it, and GetHashCode
 * folds exactly the same properties in the same order, so equal entries hash alike. Values are
 * only stored and compared as text; no arithmetic happens here.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The class declares no == or != operator, so == on two BLDSummeGG values compares references.
    /// Value comparison needs Equals, or a collection that uses it.
    /// </summary>
    public class BLDSummeGG : IEquatable<BLDSummeGG>
    {
        #region Properties
        /// <summary>
        /// The label takes part in equality and hashing like every column, so two entries with the
        /// same figures but different labels are different.
        /// </summary>
        public string GroessengangBezeichnung { get; set; }

        /// <summary>
        /// This is the only non-string property. It is compared with bool.Equals and hashed with
        /// Boolean.GetHashCode, which gives 1 for true and 0 for false.
        /// </summary>
        public bool ErsteZeile { get; set; }

        /// <summary>
        /// G_1 to G_16 form the one numbered group without a _SUM member; each of the five groups
        /// after it pairs a _SUM entry with sixteen columns.
        /// </summary>
        public string G_1 { get; set; }

        public string G_2 { get; set; }

        public string G_3 { get; set; }

        public string G_4 { get; set; }

        public string G_5 { get; set; }

        public string G_6 { get; set; }

        public string G_7 { get; set; }

        public string G_8 { get; set; }

        public string G_9 { get; set; }

        public string G_10 { get; set; }

        public string G_11 { get; set; }

        public string G_12 { get; set; }

        public string G_13 { get; set; }

        public string G_14 { get; set; }

        public string G_15 { get; set; }

        public string G_16 { get; set; }

        /// <summary>
        /// B_SUM opens the B group and is stored as given. Nothing in this class checks that it
        /// equals the sum of B_1 to B_16; both are compared only as text.
        /// </summary>
        public string B_SUM { get; set; }

        public string B_1 { get; set; }

        public string B_2 { get; set; }

        public string B_3 { get; set; }

        public string B_4 { get; set; }

        public string B_5 { get; set; }

        public string B_6 { get; set; }

        public string B_7 { get; set; }

        public string B_8 { get; set; }

        public string B_9 { get; set; }

        public string B_10 { get; set; }

        public string B_11 { get; set; }

        public string B_12 { get; set; }

        public string B_13 { get; set; }

        public string B_14 { get; set; }

        public string B_15 { get; set; }

        public string B_16 { get; set; }

        /// <summary>
        /// The V group has the same layout as B: a _SUM entry, then sixteen numbered columns.
        /// </summary>
        public string V_SUM { get; set; }

        public string V_1 { get; set; }

        public string V_2 { get; set; }

        public string V_3 { get; set; }

        public string V_4 { get; set; }

        public string V_5 { get; set; }

        public string V_6 { get; set; }

        public string V_7 { get; set; }

        public string V_8 { get; set; }

        public string V_9 { get; set; }

        public string V_10 { get; set; }

        public string V_11 { get; set; }

        public string V_12 { get; set; }

        public string V_13 { get; set; }

        public string V_14 { get; set; }

        public string V_15 { get; set; }

        public string V_16 { get; set; }

        /// <summary>
        /// The D group follows the same layout; it is compared and hashed just like the others.
        /// </summary>
        public string D_SUM { get; set; }

        public string D_1 { get; set; }

        public string D_2 { get; set; }

        public string D_3 { get; set; }

        public string D_4 { get; set; }

        public string D_5 { get; set; }

        public string D_6 { get; set; }

        public string D_7 { get; set; }

        public string D_8 { get; set; }

        public string D_9 { get; set; }

        public string D_10 { get; set; }

        public string D_11 { get; set; }

        public string D_12 { get; set; }

        public string D_13 { get; set; }

        public string D_14 { get; set; }

        public string D_15 { get; set; }

        public string D_16 { get; set; }

        /// <summary>
        /// The E group follows the same layout as B, V and D.
        /// </summary>
        public string E_SUM { get; set; }

        public string E_1 { get; set; }

        public string E_2 { get; set; }

        public string E_3 { get; set; }

        public string E_4 { get; set; }

        public string E_5 { get; set; }

        public string E_6 { get; set; }

        public string E_7 { get; set; }

        public string E_8 { get; set; }

        public string E_9 { get; set; }

        public string E_10 { get; set; }

        public string E_11 { get; set; }

        public string E_12 { get; set; }

        public string E_13 { get; set; }

        public string E_14 { get; set; }

        public string E_15 { get; set; }

        public string E_16 { get; set; }

        /// <summary>
        /// The AQ group is the last one. Its _SUM entry is declared first, but in Equals and
        /// GetHashCode it sorts after AQ_9.
        /// </summary>
        public string AQ_SUM { get; set; }

        public string AQ_1 { get; set; }

        public string AQ_2 { get; set; }

        public string AQ_3 { get; set; }

        public string AQ_4 { get; set; }

        public string AQ_5 { get; set; }

        public string AQ_6 { get; set; }

        public string AQ_7 { get; set; }

        public string AQ_8 { get; set; }

        public string AQ_9 { get; set; }

        public string AQ_10 { get; set; }

        public string AQ_11 { get; set; }

        public string AQ_12 { get; set; }

        public string AQ_13 { get; set; }

        public string AQ_14 { get; set; }

        public string AQ_15 { get; set; }

        public string AQ_16 { get; set; }
        #endregion

        #region Methods
        /// <summary>
        /// Compares all 103 properties. It is called directly through IEquatable, and also by the
        /// object overload once that overload's checks pass.
        /// </summary>
        public bool Equals(BLDSummeGG other)
        {
            // A null argument is never equal, and returning here keeps the chain below from
            // dereferencing null.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // The same reference counts as equal at once, which skips 103 comparisons.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Properties appear in ordinal name order, not declaration order: AQ_1, AQ_10 to
            // AQ_16, AQ_2 to AQ_9, AQ_SUM, then B, D, E, ErsteZeile, G, GroessengangBezeichnung
            // and V. The order only decides where && stops at the first mismatch, not the result.
            // string.Equals is ordinal and null-safe: null equals null, but null differs from "",
            // and "7" differs from "7.0".
            return string.Equals(AQ_1, other.AQ_1) && string.Equals(AQ_10, other.AQ_10) && string.Equals(AQ_11, other.AQ_11) && string.Equals(AQ_12, other.AQ_12) && string.Equals(AQ_13, other.AQ_13) && string.Equals(AQ_14, other.AQ_14) && string.Equals(AQ_15, other.AQ_15) && string.Equals(AQ_16, other.AQ_16) && string.Equals(AQ_2, other.AQ_2) && string.Equals(AQ_3, other.AQ_3) && string.Equals(AQ_4, other.AQ_4) && string.Equals(AQ_5, other.AQ_5) && string.Equals(AQ_6, other.AQ_6) && string.Equals(AQ_7, other.AQ_7) && string.Equals(AQ_8, other.AQ_8) && string.Equals(AQ_9, other.AQ_9) && string.Equals(AQ_SUM, other.AQ_SUM) && string.Equals(B_1, other.B_1) && string.Equals(B_10, other.B_10) && string.Equals(B_11, other.B_11) && string.Equals(B_12, other.B_12) && string.Equals(B_13, other.B_13) && string.Equals(B_14, other.B_14) && string.Equals(B_15, other.B_15) && string.Equals(B_16, other.B_16) && string.Equals(B_2, other.B_2) && string.Equals(B_3, other.B_3) && string.Equals(B_4, other.B_4) && string.Equals(B_5, other.B_5) && string.Equals(B_6, other.B_6) && string.Equals(B_7, other.B_7) && string.Equals(B_8, other.B_8) && string.Equals(B_9, other.B_9) && string.Equals(B_SUM, other.B_SUM) && string.Equals(D_1, other.D_1) && string.Equals(D_10, other.D_10) && string.Equals(D_11, other.D_11) && string.Equals(D_12, other.D_12) && string.Equals(D_13, other.D_13) && string.Equals(D_14, other.D_14) && string.Equals(D_15, other.D_15) && string.Equals(D_16, other.D_16) && string.Equals(D_2, other.D_2) && string.Equals(D_3, other.D_3) && string.Equals(D_4, other.D_4) && string.Equals(D_5, other.D_5) && string.Equals(D_6, other.D_6) && string.Equals(D_7, other.D_7) && string.Equals(D_8, other.D_8) && string.Equals(D_9, other.D_9) && string.Equals(D_SUM, other.D_SUM) && string.Equals(E_1, other.E_1) && string.Equals(E_10, other.E_10) && string.Equals(E_11, other.E_11) && string.Equals(E_12, other.E_12) && string.Equals(E_13, other.E_13) && string.Equals(E_14, other.E_14) && string.Equals(E_15, other.E_15) && string.Equals(E_16, other.E_16) && string.Equals(E_2, other.E_2) && string.Equals(E_3, other.E_3) && string.Equals(E_4, other.E_4) && string.Equals(E_5, other.E_5) && string.Equals(E_6, other.E_6) && string.Equals(E_7, other.E_7) && string.Equals(E_8, other.E_8) && string.Equals(E_9, other.E_9) && string.Equals(E_SUM, other.E_SUM) && ErsteZeile.Equals(other.ErsteZeile) && string.Equals(G_1, other.G_1) && string.Equals(G_10, other.G_10) && string.Equals(G_11, other.G_11) && string.Equals(G_12, other.G_12) && string.Equals(G_13, other.G_13) && string.Equals(G_14, other.G_14) && string.Equals(G_15, other.G_15) && string.Equals(G_16, other.G_16) && string.Equals(G_2, other.G_2) && string.Equals(G_3, other.G_3) && string.Equals(G_4, other.G_4) && string.Equals(G_5, other.G_5) && string.Equals(G_6, other.G_6) && string.Equals(G_7, other.G_7) && string.Equals(G_8, other.G_8) && string.Equals(G_9, other.G_9) && string.Equals(GroessengangBezeichnung, other.GroessengangBezeichnung) && string.Equals(V_1, other.V_1) && string.Equals(V_10, other.V_10) && string.Equals(V_11, other.V_11) && string.Equals(V_12, other.V_12) && string.Equals(V_13, other.V_13) && string.Equals(V_14, other.V_14) && string.Equals(V_15, other.V_15) && string.Equals(V_16, other.V_16) && string.Equals(V_2, other.V_2) && string.Equals(V_3, other.V_3) && string.Equals(V_4, other.V_4) && string.Equals(V_5, other.V_5) && string.Equals(V_6, other.V_6) && string.Equals(V_7, other.V_7) && string.Equals(V_8, other.V_8) && string.Equals(V_9, other.V_9) && string.Equals(V_SUM, other.V_SUM);
        }

        /// <summary>
        /// This object overload serves non-generic callers and funnels into the typed Equals, so
        /// both paths always agree.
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

            // The types must match exactly, so a derived-class instance never equals a BLDSummeGG
            // even with the same values; this keeps a.Equals(b) and b.Equals(a) consistent.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail, because the runtime types were just found identical.
            return Equals((BLDSummeGG)obj);
        }

        /// <summary>
        /// Must stay in step with Equals. If a property were hashed here but not compared there,
        /// two entries that Equals calls equal could get different hashes.
        /// </summary>
        public override int GetHashCode()
        {
            // Up to 103 multiplications by 397 quickly overflow an int. unchecked makes them wrap
            // modulo 2^32 instead of throwing in a checked build.
            unchecked
            {
                // The seed is AQ_1's hash, or 0 when it is null. If every string is null and
                // ErsteZeile is false, every step keeps 0 and the result is 0.
                int hashCode = AQ_1 != null ? AQ_1.GetHashCode() : 0;
                // Every following line repeats this pattern: multiply the running value by 397,
                // then XOR in the next property's hash, using 0 for null. Because of the
                // multiplication, the same text in AQ_10 and in AQ_11 lands at different positions
                // and usually yields different hashes.
                hashCode = (hashCode * 397) ^ (AQ_10 != null ? AQ_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_11 != null ? AQ_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_12 != null ? AQ_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_13 != null ? AQ_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_14 != null ? AQ_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_15 != null ? AQ_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_16 != null ? AQ_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_2 != null ? AQ_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_3 != null ? AQ_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_4 != null ? AQ_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_5 != null ? AQ_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_6 != null ? AQ_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_7 != null ? AQ_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_8 != null ? AQ_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AQ_9 != null ? AQ_9.GetHashCode() : 0);
                // AQ_SUM is folded in after AQ_9, which matches its place in Equals.
                hashCode = (hashCode * 397) ^ (AQ_SUM != null ? AQ_SUM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_1 != null ? B_1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_10 != null ? B_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_11 != null ? B_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_12 != null ? B_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_13 != null ? B_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_14 != null ? B_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_15 != null ? B_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_16 != null ? B_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_2 != null ? B_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_3 != null ? B_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_4 != null ? B_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_5 != null ? B_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_6 != null ? B_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_7 != null ? B_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_8 != null ? B_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_9 != null ? B_9.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (B_SUM != null ? B_SUM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_1 != null ? D_1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_10 != null ? D_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_11 != null ? D_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_12 != null ? D_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_13 != null ? D_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_14 != null ? D_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_15 != null ? D_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_16 != null ? D_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_2 != null ? D_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_3 != null ? D_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_4 != null ? D_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_5 != null ? D_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_6 != null ? D_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_7 != null ? D_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_8 != null ? D_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_9 != null ? D_9.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (D_SUM != null ? D_SUM.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_1 != null ? E_1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_10 != null ? E_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_11 != null ? E_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_12 != null ? E_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_13 != null ? E_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_14 != null ? E_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_15 != null ? E_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_16 != null ? E_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_2 != null ? E_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_3 != null ? E_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_4 != null ? E_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_5 != null ? E_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_6 != null ? E_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_7 != null ? E_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_8 != null ? E_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_9 != null ? E_9.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (E_SUM != null ? E_SUM.GetHashCode() : 0);
                // ErsteZeile contributes 1 when true. With the flag true and all strings null, the
                // value becomes 1 here. It is then multiplied by 397 in each of the 34 remaining
                // steps, wrapping under unchecked.
                hashCode = (hashCode * 397) ^ ErsteZeile.GetHashCode();
                hashCode = (hashCode * 397) ^ (G_1 != null ? G_1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_10 != null ? G_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_11 != null ? G_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_12 != null ? G_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_13 != null ? G_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_14 != null ? G_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_15 != null ? G_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_16 != null ? G_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_2 != null ? G_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_3 != null ? G_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_4 != null ? G_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_5 != null ? G_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_6 != null ? G_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_7 != null ? G_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_8 != null ? G_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (G_9 != null ? G_9.GetHashCode() : 0);
                // GroessengangBezeichnung sits between G_9 and V_1, following the same ordinal
                // name order as Equals.
                hashCode = (hashCode * 397) ^ (GroessengangBezeichnung != null ? GroessengangBezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_1 != null ? V_1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_10 != null ? V_10.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_11 != null ? V_11.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_12 != null ? V_12.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_13 != null ? V_13.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_14 != null ? V_14.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_15 != null ? V_15.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_16 != null ? V_16.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_2 != null ? V_2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_3 != null ? V_3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_4 != null ? V_4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_5 != null ? V_5.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_6 != null ? V_6.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_7 != null ? V_7.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_8 != null ? V_8.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (V_9 != null ? V_9.GetHashCode() : 0);
                // V_SUM is the last property folded in. A property added to the class needs a line
                // here and a matching comparison in Equals.
                hashCode = (hashCode * 397) ^ (V_SUM != null ? V_SUM.GetHashCode() : 0);
                return hashCode;
            }
        }
        #endregion
    }
}
