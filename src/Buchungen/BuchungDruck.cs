/*
 * Holds a Buchung-derived booking with KeyAgru, KeyAaus, a price date and a list of
 * BuchungDruckPosition entries; each position carries a branch key, PosRef and a decimal quantity.
 * Both classes compare by value. The header treats its positions as a set in Equals and hashes
 * them through ErmittleInhaltsHash. PreisDatum and inherited Buchung members are not part of
 * equality or hash, so two bookings that differ only in PreisDatum compare equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    public class BuchungDruck : Buchung, IBuchungDruck
    {
        public int KeyAgru { get; set; }
        public byte KeyAaus { get; set; }
        public IList<BuchungDruckPosition> Positionen { get; set; }
        /// <summary>
        /// Not used by Equals or GetHashCode.
        /// </summary>
        public DateTime PreisDatum { get; set; }

        #region generated Equals & GetHashCode
        /// <summary>
        /// This typed overload is protected and is reached through Equals(object), which has
        /// already excluded null and other types. Contains uses BuchungDruckPosition's overridden
        /// Equals and scans linearly, so two lists of n entries cost up to about 2·n² comparisons.
        /// </summary>
        protected bool Equals(BuchungDruck other)
        {
            // Positionen is compared as a set in both directions, so order and duplicates are
            // ignored: [a,a,b] equals [a,b]. A null list equals only another null list.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus &&
                   (Positionen == null || other.Positionen == null
                       ? Positionen == other.Positionen
                       : Positionen.All(other.Positionen.Contains) && other.Positionen.All(Positionen.Contains));
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime type is required, so a derived booking never equals a plain
            // BuchungDruck.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungDruck) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = KeyAgru;
                hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
                // The hash combines the distinct positions regardless of order, so it matches
                // the set comparison in Equals.
                hashCode = (hashCode*397) ^ Positionen.ErmittleInhaltsHash();
                return hashCode;
            }
        }

        public static bool operator ==(BuchungDruck left, BuchungDruck right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDruck left, BuchungDruck right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}

namespace GlobaleDefinitionen
{
    /// <summary>
    /// This class is declared in GlobaleDefinitionen, not in Buchungen, while implementing
    /// Buchungen.IBuchungDruckPosition. Its value equality drives the Contains checks in
    /// BuchungDruck.Equals.
    /// </summary>
    public class BuchungDruckPosition : Buchungen.IBuchungDruckPosition
    {
        public int KeyFili { get; set; }
        public byte PosRef { get; set; }
        public decimal Menge { get; set; }

        #region generated Equals & GetHashCode
        /// <summary>
        /// No null check is made here because this protected overload is only called after
        /// Equals(object) has ruled out null. Decimal Menge compares by numeric value.
        /// </summary>
        protected bool Equals(BuchungDruckPosition other)
        {
            return KeyFili == other.KeyFili && PosRef == other.PosRef && Menge == other.Menge;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungDruckPosition) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = KeyFili;
                hashCode = (hashCode*397) ^ PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ Menge.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise the overridden Equals(object)
        /// decides.
        /// </summary>
        public static bool operator ==(BuchungDruckPosition left, BuchungDruckPosition right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungDruckPosition left, BuchungDruckPosition right)
        {
            return !Equals(left, right);
        }
        #endregion
    }
}
