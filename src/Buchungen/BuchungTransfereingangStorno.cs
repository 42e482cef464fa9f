/*
 * Holds a serializable Buchung-derived storno booking with a PC name, two flags, a Buchungsart
 * byte and a list of BuchungTransfereingangPosition entries. Equals covers PcName, the list (via
 * IstGleich), StornoAlsRetoure and NegativerBestandErlaubt. The Mit and Ohne Transferkonto classes
 * derive from it and replace this equality with their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Buchungen
{
    [DataContract]
    public class BuchungTransfereingangStorno : Buchung, IBuchungTransfereingangStorno, IEquatable<BuchungTransfereingangStorno>
    {
        [DataMember]
        public string PcName { get; set; }

        [DataMember]
        public bool StornoAlsRetoure { get; set; }

        [DataMember]
        public bool NegativerBestandErlaubt { get; set; }
        
        /// <summary>
        /// Serialized, but not compared in Equals and not hashed.
        /// </summary>
        [DataMember]
        public byte Buchungsart { get; set; }

        [DataMember]
        public IList<BuchungTransfereingangPosition> Positionen { get; set; }

        public override string ToString()
        {
            // Only PcName and the inherited DruckeLieferschein are shown.
            return string.Format("PcName {0} DruckeLieferschein {1}", PcName, DruckeLieferschein);
        }

        #region Generated Equals / guHC

        public bool Equals(BuchungTransfereingangStorno other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Because && short-circuits, IstGleich runs only after PcName has matched.
            return string.Equals(PcName, other.PcName) && Positionen.IstGleich(other.Positionen) && StornoAlsRetoure.Equals(other.StornoAlsRetoure) && NegativerBestandErlaubt.Equals(other.NegativerBestandErlaubt);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match means a derived Mit or Ohne instance never equals a base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungTransfereingangStorno)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = PcName != null ? PcName.GetHashCode() : 0;
                // Only the number of positions is hashed, since IstGleich compares the contents above.
                hashCode = (hashCode * 397) ^ (Positionen != null ? Positionen.Count : 0);
                hashCode = (hashCode * 397) ^ StornoAlsRetoure.GetHashCode();
                hashCode = (hashCode * 397) ^ NegativerBestandErlaubt.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Two nulls are equal and one null is unequal; otherwise the virtual Equals(object) of the
        /// left operand decides.
        /// </summary>
        public static bool operator ==(BuchungTransfereingangStorno left, BuchungTransfereingangStorno right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BuchungTransfereingangStorno left, BuchungTransfereingangStorno right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
    
}
