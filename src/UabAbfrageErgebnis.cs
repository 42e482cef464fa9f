/*
 * Holds one row: a Bezeichnung plus Menge, Umsatz and Rohertrag, each paired with a Vz
 * counterpart, as a data contract with value equality. Equals(object) rejects null and mismatched
 * types before the typed Equals compares all seven properties, and GetHashCode mixes the same
 * seven so that equal rows hash alike.
 */
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class UabAbfrageErgebnis
    {
        [DataMember]
        public string Bezeichnung { get; set; }

        [DataMember]
        public int Menge { get; set; }

        [DataMember]
        public int MengeVz { get; set; }

        [DataMember]
        public decimal Umsatz { get; set; }

        [DataMember]
        public decimal UmsatzVz { get; set; }

        [DataMember]
        public decimal Rohertrag { get; set; }

        [DataMember]
        public decimal RohertragVz { get; set; }

        /// <summary>
        /// This dereferences other without a null check, so callers must pass a non-null row, as
        /// Equals(object) does.
        /// </summary>
        protected bool Equals(UabAbfrageErgebnis other)
        {
            return string.Equals(Bezeichnung, other.Bezeichnung) && Menge == other.Menge &&
                   MengeVz == other.MengeVz &&
                   Umsatz == other.Umsatz &&
                   UmsatzVz == other.UmsatzVz &&
                   RohertragVz == other.RohertragVz &&
                   Rohertrag == other.Rohertrag;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Because the exact types are compared, an instance of a derived type never equals a
            // plain UabAbfrageErgebnis.
            if (obj.GetType() != GetType()) return false;
            return Equals((UabAbfrageErgebnis)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-XOR wrap on overflow. Example with Bezeichnung null,
            // Menge 2 and MengeVz 3: start at 0, then 0*397^2 gives 2, then 2*397^3 gives 793.
            unchecked
            {
                var hashCode = (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Menge;
                hashCode = (hashCode * 397) ^ MengeVz;
                hashCode = (hashCode * 397) ^ Umsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ UmsatzVz.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragVz.GetHashCode();
                hashCode = (hashCode * 397) ^ Rohertrag.GetHashCode();
                return hashCode;
            }
        }
    }
}
