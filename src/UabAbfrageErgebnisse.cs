/*
 * Carries one query result for serialization: the rows, the period, the comparison and level
 * settings, and two display flags, all marked as data members. The Gesamt properties are
 * recomputed from Werte on each read and excluded from the contract, so after deserialization they
 * come from the restored rows. Equals treats two results as equal when their rows match as sets
 * and every setting matches. GetHashCode combines a content hash of Werte with the same settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class UabAbfrageErgebnisse
    {
        [DataMember]
        public IList<UabAbfrageErgebnis> Werte { get; set; }

        [DataMember]
        public DateTime? ZeitraumVon { get; set; }

        [DataMember]
        public DateTime? ZeitraumBis { get; set; }

        [DataMember]
        public Vergleichszeitraum AbfrageVergleichszeitraum { get; set; }

        [DataMember] 
        public UmsatzabfrageEbene AbfrageEbene { get; set; }

        [DataMember]
        public bool MengenChartSichtbar { get; set; }

        [DataMember]
        public bool RohertragAnzeigen { get; set; }

        /// <summary>
        /// This returns null, not "0", when Werte is null or empty. Otherwise the sum is formatted
        /// with N0 in the current culture, rounded to whole units with group separators; for
        /// example, 1234567.8 becomes "1,234,568" under en-US. The other Gesamt properties follow
        /// the same pattern.
        /// </summary>
        [IgnoreDataMember]
        public string GesamtUmsatz
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                return Werte.Sum(wert => wert.Umsatz).ToString("N0");
            }
        }

        [IgnoreDataMember]
        public string GesamtUmsatzVz
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                return Werte.Sum(wert => wert.UmsatzVz).ToString("N0");
            }
        }

        [IgnoreDataMember]
        public string GesamtRohertrag
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                var comRohertrag = Werte.Sum(wert => wert.Rohertrag);
                return comRohertrag.ToString("N0");
            }
        }

        [IgnoreDataMember]
        public string GesamtRohertragVz
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                return Werte.Sum(wert => wert.RohertragVz).ToString("N0");
            }
        }

        /// <summary>
        /// Menge is an int, so the checked LINQ Sum throws OverflowException if the total passes
        /// int.MaxValue rather than wrapping.
        /// </summary>
        [IgnoreDataMember]
        public string GesamtMenge
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                return Werte.Sum(wert => wert.Menge).ToString("N0");
            }
        }

        [IgnoreDataMember]
        public string GesamtMengeVz
        {
            get
            {
                if (Werte == null || !Werte.Any())
                    return null;
                return Werte.Sum(wert => wert.MengeVz).ToString("N0");
            }
        }

        /// <summary>
        /// Rows are compared as sets, so order and repeated rows do not matter. For example, [a, a,
        /// b] equals [b, a]. A null Werte equals only another null Werte.
        /// </summary>
        protected bool Equals(UabAbfrageErgebnisse other)
        {
            // Contains uses UabAbfrageErgebnis.Equals, so rows match by value. Each side scans the
            // other, so the cost grows with the product of the two list lengths.
            var wertegleich = Werte == null || other.Werte == null
                ? Werte == other.Werte
                : Werte.All(other.Werte.Contains) && other.Werte.All(Werte.Contains);
            // All six settings must also match. ZeitraumVon and ZeitraumBis compare as nullables,
            // so two nulls are equal and null differs from any date.
            if (wertegleich && ZeitraumVon == other.ZeitraumVon && ZeitraumBis == other.ZeitraumBis && AbfrageVergleichszeitraum == other.AbfrageVergleichszeitraum && AbfrageEbene == other.AbfrageEbene && MengenChartSichtbar == other.MengenChartSichtbar && RohertragAnzeigen == other.RohertragAnzeigen)
                return true;

            return false;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((UabAbfrageErgebnisse)obj);
        }

        /// <summary>
        /// The distinct rows contribute an order-independent XOR of their hashes, which is combined with the scalar fields using
        /// the same 397 scheme.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Because Equals ignores order and repetition in Werte, ErmittleInhaltsHash must
                // ignore them too, or equal objects would get different hashes. Every property is
                // settable, so changing one while the object is a dictionary key or a set member
                // breaks lookups.
                var hashCode = Werte.ErmittleInhaltsHash();
                // A null ZeitraumVon contributes 0, which is what Nullable GetHashCode returns
                // when there is no value.
                hashCode = (hashCode * 397) ^ ZeitraumVon.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeitraumBis.GetHashCode();
                hashCode = (hashCode * 397) ^ (int)AbfrageVergleichszeitraum;
                hashCode = (hashCode * 397) ^ (int)AbfrageEbene;
                hashCode = (hashCode * 397) ^ MengenChartSichtbar.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragAnzeigen.GetHashCode();
                return hashCode;
            }
        }
    }
}
