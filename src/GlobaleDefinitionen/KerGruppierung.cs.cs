/*
 * Key made of a grouping number and an optional length. Equality, the hash code and the ==
 * operators all compare both fields, so equal values match even when they are different objects.
 */
namespace GlobaleDefinitionen.GlobaleDefinitionen {
    using System;


    /// <summary>
    /// Stellt ein Objekt mit den Informationen über die KER-Gruppierungen dar.
    /// </summary>
    public class KerGruppierung : IKerGruppierung, IEquatable<KerGruppierung> {
        public int Gruppierung {
            get;
            set;
        }

        /// <summary>
        /// Nullable: a null Laenge is not equal to 0, so a key with null never matches a table
        /// entry stored with 0.
        /// </summary>
        public int? Laenge {
            get;
            set;
        }

        public bool Equals(KerGruppierung other) {
            if (ReferenceEquals(null, other)) {
                return false;
            }
            if (ReferenceEquals(this, other)) {
                return true;
            }
            return Gruppierung == other.Gruppierung && Laenge == other.Laenge;
        }

        public override bool Equals(object obj) {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check: an instance of a derived type never equals a KerGruppierung.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((KerGruppierung) obj);
        }

        public override int GetHashCode() {
            unchecked {
                // Equal keys give equal hashes, and a null Laenge hashes as 0; for example, (1, 2)
                // gives 397 ^ 2 = 399.
                return (Gruppierung * 397) ^ Laenge.GetHashCode();
            }
        }

        /// <summary>
        /// This calls object.Equals(left, right): two nulls are equal, one null is not, and
        /// otherwise the overridden Equals decides.
        /// </summary>
        public static bool operator ==(KerGruppierung left, KerGruppierung right) {
            return Equals(left, right);
        }

        public static bool operator !=(KerGruppierung left, KerGruppierung right) {
            return !Equals(left, right);
        }
    }
}
