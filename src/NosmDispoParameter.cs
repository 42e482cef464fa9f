/*
 * Holds eleven settable parameters and gives them value equality. Equals(object) checks for null,
 * identity and exact runtime type before the protected Equals compares all eleven properties.
 * GetHashCode mixes the same eleven, so equal instances hash alike. No == operator is declared, so
 * == still compares references.
 */
using System;

namespace GlobaleDefinitionen
{
    public class NosmDispoParameter
    {
        public string Auftragsnummer { get; set; }
        public bool NeueAuftragsnummerErzeugen { get; set; }
        public string Bemerkung { get; set; }
        public string BkopBestelleigenschaft { get; set; }
        public short? BkopDisposaison { get; set; }
        public int? BkopEmpfangsfiliale { get; set; }
        public int? BkopVerteilschluessel { get; set; }
        public string Lieferant { get; set; }
        public bool BevorzugteLieferant { get; set; }
        public DateTime Liefertermin { get; set; }
        public int BkopKeyLief { get; set; }

        protected bool Equals(NosmDispoParameter other)
        {
            // Has no null check of its own; in this class it is reached only through
            // Equals(object), which has already ruled out null.
            return string.Equals(
                       Auftragsnummer,
                       other.Auftragsnummer) 
                   && string.Equals(Bemerkung, other.Bemerkung) 
                   && string.Equals(BkopBestelleigenschaft, other.BkopBestelleigenschaft) 
                   && string.Equals(Lieferant, other.Lieferant) 
                   && BkopDisposaison == other.BkopDisposaison 
                   && BkopEmpfangsfiliale == other.BkopEmpfangsfiliale 
                   && BkopVerteilschluessel == other.BkopVerteilschluessel 
                   && BkopKeyLief == other.BkopKeyLief 
                   && BevorzugteLieferant == other.BevorzugteLieferant 
                   && NeueAuftragsnummerErzeugen == other.NeueAuftragsnummerErzeugen 
                   && Liefertermin.Equals(other.Liefertermin);
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((NosmDispoParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Null nullable values and null strings contribute 0. All properties are settable,
                // so an instance changed while held in a hash set or as a dictionary key will no
                // longer be found.
                var hashCode = BkopKeyLief;
                hashCode = (hashCode*397) ^ BkopDisposaison.GetHashCode();
                hashCode = (hashCode*397) ^ BkopEmpfangsfiliale.GetHashCode();
                hashCode = (hashCode*397) ^ BkopVerteilschluessel.GetHashCode();
                hashCode = (hashCode*397) ^ BevorzugteLieferant.GetHashCode();
                hashCode = (hashCode*397) ^ NeueAuftragsnummerErzeugen.GetHashCode();
                hashCode = (hashCode*397) ^ Liefertermin.GetHashCode();
                hashCode = (hashCode*397) ^ (Auftragsnummer != null ? Auftragsnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Bemerkung != null ? Bemerkung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (BkopBestelleigenschaft != null ? BkopBestelleigenschaft.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Lieferant != null ? Lieferant.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
