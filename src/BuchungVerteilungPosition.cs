/*
 * Carries one distribution line: four keys and a quantity. It has value equality over all five
 * properties, and its hash combines the same five.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class BuchungVerteilungPosition : IBuchungVerteilungPosition, IEquatable<BuchungVerteilungPosition>
    {
        [DataMember]
        public int KeyWkop { get; set; }

        [DataMember]
        public short KeyWpar { get; set; }

        [DataMember]
        public int KeyWpag { get; set; }

        [DataMember]
        public int KeyVert { get; set; }

        [DataMember]
        public int Menge { get; set; }

        public override string ToString()
        {
            return String.Format("KeyWkop {0}, KeyWpar {1}, KeyWpag {2}, KeyVert {3}, Menge {4}", KeyWkop, KeyWpar, KeyWpag, KeyVert, Menge);
        }

        public bool Equals(BuchungVerteilungPosition other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // All five properties must match; there are no nullable or reference fields here, so
            // no null cases arise.
            return KeyWkop == other.KeyWkop && KeyWpar == other.KeyWpar && KeyWpag == other.KeyWpag && KeyVert == other.KeyVert && Menge == other.Menge;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Instances of a derived type never compare equal to this type.
            if (obj.GetType() != GetType()) return false;
            return Equals((BuchungVerteilungPosition)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from KeyWkop and mixes each further field in as hash*397 XOR value. For
                // example, KeyWkop 2 yields 794 before KeyWpar is added.
                int hashCode = KeyWkop;
                // The short key goes through its own GetHashCode, since it cannot be XORed with an
                // int without a conversion.
                hashCode = (hashCode * 397) ^ KeyWpar.GetHashCode();
                hashCode = (hashCode * 397) ^ KeyWpag;
                hashCode = (hashCode * 397) ^ KeyVert;
                hashCode = (hashCode * 397) ^ Menge;
                return hashCode;
            }
        }

        public static bool operator ==(BuchungVerteilungPosition left, BuchungVerteilungPosition right)
        {
            // The static object.Equals handles nulls and then calls the virtual Equals.
            return Equals(left, right);
        }

        public static bool operator !=(BuchungVerteilungPosition left, BuchungVerteilungPosition right)
        {
            return !Equals(left, right);
        }
    }
}
