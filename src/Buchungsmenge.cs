/*
 * Holds one booking quantity per branch and position, with the keys of the document, distribution
 * and dispo line it belongs to. Equals and GetHashCode cover all fourteen properties.
 * ErmittleUnterschiede uses reflection to list, as text, every public property whose value differs
 * from another object.
 */
using System;
using System.Reflection;
using ElvoNex.GlobaleDefinitionen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A plain class without data-contract attributes; every property has a public setter.
    /// </summary>
    public class Buchungsmenge : IEquatable<Buchungsmenge>
    {
        public int? BestKeyFili { get; set; }
        public decimal FiliNr { get; set; }
        public int FiliKey { get; set; }
        public byte PosRef { get; set; }
        /// <summary>
        /// Menge and OriginalMenge are kept side by side and both take part in equality, so
        /// changing the quantity makes the object unequal to its former state.
        /// </summary>
        public decimal Menge { get; set; }
        public decimal OriginalMenge { get; set; }
        public short AfskSortiment { get; set; }

        /// <summary>
        /// intern, nicht vom Client befüllen!
        /// </summary>
        public int Sortimentsmenge { get; set; }
        public VorgangAuswahl VorgangId { get; set; }
        public int KeyDadk { get; set; }
        public int KeyDadp { get; set; }
        public int KeyWpag { get; set; }
        public int? KeyVert { get; set; }
        public int KeyAkez { get; set; } // Key der Dispozeile

        public override string ToString()
        {
            // OriginalMenge, AfskSortiment, Sortimentsmenge and VorgangId are not part of this
            // text.
            return String.Format(
                "BestKeyFili {0} FiliNr {1} FiliKey {2} PosRef {3} Menge {4} KeyDadk {5} KeyDadp {6} KeyWpag {7} KeyVert {8} KeyAkez {9}",
                this.BestKeyFili,
                this.FiliNr,
                this.FiliKey,
                this.PosRef,
                this.Menge,
                this.KeyDadk,
                this.KeyDadp,
                this.KeyWpag,
                this.KeyVert,
                this.KeyAkez);
        }

        public bool Equals(Buchungsmenge other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // The nullable keys BestKeyFili and KeyVert are lifted, so two nulls are equal. The
            // decimals compare by numeric value, and VorgangId compares as an enum.
            return this.BestKeyFili == other.BestKeyFili
                && this.FiliNr == other.FiliNr
                && this.FiliKey == other.FiliKey
                && this.PosRef == other.PosRef
                && this.Menge == other.Menge
                && this.OriginalMenge == other.OriginalMenge
                && this.AfskSortiment == other.AfskSortiment
                && this.Sortimentsmenge == other.Sortimentsmenge
                && this.VorgangId == other.VorgangId
                && this.KeyDadk == other.KeyDadk
                && this.KeyDadp == other.KeyDadp
                && this.KeyWpag == other.KeyWpag
                && this.KeyVert == other.KeyVert
                && this.KeyAkez == other.KeyAkez
                ;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // A derived runtime type never equals a Buchungsmenge.
            if (obj.GetType() != this.GetType()) return false;
            return this.Equals((Buchungsmenge)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // BestKeyFili null hashes to 0. Each further field is multiplied in with 397 and
                // XOR, in the same order as Equals.
                int hashCode = this.BestKeyFili.GetHashCode();
                hashCode = (hashCode * 397) ^ this.FiliNr.GetHashCode();
                hashCode = (hashCode * 397) ^ this.FiliKey;
                hashCode = (hashCode * 397) ^ this.PosRef.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Menge.GetHashCode();
                hashCode = (hashCode * 397) ^ this.OriginalMenge.GetHashCode();
                hashCode = (hashCode * 397) ^ this.AfskSortiment.GetHashCode();
                hashCode = (hashCode * 397) ^ this.Sortimentsmenge;
                // The enum is cast to its integer value so it can be XORed into the hash.
                hashCode = (hashCode * 397) ^ (int)this.VorgangId;
                hashCode = (hashCode * 397) ^ this.KeyDadk;
                hashCode = (hashCode * 397) ^ this.KeyDadp;
                hashCode = (hashCode * 397) ^ this.KeyWpag;
                hashCode = (hashCode * 397) ^ this.KeyVert.GetHashCode();
                hashCode = (hashCode * 397) ^ this.KeyAkez;

                return hashCode;
            }
        }

        /// <summary>
        /// Ermittelt Unterschiede zweier Objekte, gibt die Unterschiede als string zurück.
        /// </summary>
        public string ErmittleUnterschiede<T>(T vergleich)
        {
            // Starts empty and stays empty when nothing differs, so an empty result means no
            // differences were found.
            string vorhandeneUnterschiede = string.Empty;

            Type objType = typeof(T);
            // Properties are taken from T but read from this instance too, so T has to be a type
            // whose properties this object has, such as Buchungsmenge; otherwise GetValue throws.
            PropertyInfo[] objProps = objType.GetProperties(BindingFlags.FlattenHierarchy | BindingFlags.Public | BindingFlags.Instance);

            object vaOriginal;
            object vaVergleich;
            foreach (PropertyInfo pi in objProps)
            {
                // Properties named Item or ID are skipped and never reported.
                if (pi.Name != "Item" && pi.Name != "ID")
                {
                    vaOriginal = pi.GetValue(this, null);
                    vaVergleich = pi.GetValue(vergleich, null);
                    if (this._SindDieInhalteVerschieden(vaOriginal, vaVergleich))
                    {
                        // Each difference becomes one line of the form name, original value, dash,
                        // compared value, ended by CRLF. For example, Menge 5 against 3 gives
                        // "Menge 5 - 3".
                        vorhandeneUnterschiede += pi.Name + " " + vaOriginal + " - " + vaVergleich + "\r\n";
                    }
                }
            }

            return vorhandeneUnterschiede;
        }

        /// <summary>
        /// Two nulls count as the same. A null original against a value counts as different.
        /// Otherwise the original's virtual Equals decides, so a value against null also counts as
        /// different.
        /// </summary>
        private bool _SindDieInhalteVerschieden(object org, object vergl)
        {
            if (org == null && vergl == null)
            {
                return false;
            }

            if (org == null)
            {
                return true;
            }

            // Values arrive boxed, so Equals compares by type and value; an int and a decimal with
            // the same number count as different.
            return !org.Equals(vergl);
        }
    }
}
