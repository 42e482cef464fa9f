/*
 * Data contracts for serialization: ErgebnisUmsatz carries a list of HomeUmsatz entries, and
 * HandelsCockpit carries session and login details. ErgebnisUmsatz compares its lists as sets of
 * entries. That comparison relies on the value equality that HomeUmsatz defines over all six of
 * its properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [DataContract]
    public class ErgebnisUmsatz
    {
        [DataMember]
        public IList<HomeUmsatz> Umsaetze { get; set; }

        protected bool Equals(ErgebnisUmsatz other)
        {
            return _SindDieUmsaetzeIdentisch(Umsaetze, other.Umsaetze);
        }

        /// <summary>
        /// Null and empty lists count as equal, and a filled list never equals a null or empty one.
        /// Two filled lists are equal when each element of one is contained in the other, so order
        /// and repeats are ignored: [a, a, b] equals [b, a]. For List&lt;T&gt;, Contains compares
        /// entries with HomeUmsatz.Equals, scanning the other list once per element.
        /// </summary>
        private bool _SindDieUmsaetzeIdentisch(IList<HomeUmsatz> liste, IList<HomeUmsatz> other)
        {
            if (liste != null && liste.Count > 0)
            {
                if (other == null || other.Count == 0)
                {
                    return false;
                }
            }
            if (other != null && other.Count > 0)
            {
                if (liste == null || liste.Count == 0)
                {
                    return false;
                }
            }

            var setsEqual = true;
            if (liste != null && liste.Count > 0)
            {
                setsEqual = liste.All(umsatz => other.Contains(umsatz)) && other.All(liste.Contains);
            }
            return setsEqual;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so an instance of a derived type never equals an
            // ErgebnisUmsatz.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ErgebnisUmsatz) obj);
        }

        /// <summary>
        /// The hash comes from the distinct entries, combined independently of order, so results
        /// that are Equals have the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return Umsaetze.ErmittleInhaltsHash();
        }
    }

    [DataContract]
    public class HandelsCockpit
    {
        [DataMember]
        public string SessionToken { get; set; }
        [DataMember]
        public string Meldung { get; set; }
        [DataMember]
        public bool ZeigeLoginFenster { get; set; }
        [DataMember]
        public string LoginUrl { get; set; }
    }

    public class HomeUmsatz : System.IEquatable<HomeUmsatz>
    {
        public string Bezeichnung { get; set; }
        public string Kurz { get; set; }
        public decimal Umsatz { get; set; }
        public decimal Aq { get; set; }
        public decimal Db { get; set; }
        public decimal Wert { get; set; }

        public override string ToString()
        {
            return string.Format("Bezeichnung {0}, Kurz {1}, Umsatz {2}, AQ {3}, DB {4}, Wert {5}",
                Bezeichnung, Kurz,  Umsatz, Aq, Db, Wert);
        }

        /// <summary>
        /// Value equality over all six properties: strings compare ordinally, with null equal only
        /// to null, and decimals compare by value, so an Umsatz of 1.0m equals 1.00m.
        /// </summary>
        public bool Equals(HomeUmsatz other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(Bezeichnung, other.Bezeichnung) && string.Equals(Kurz, other.Kurz) && Umsatz == other.Umsatz && Aq == other.Aq && Db == other.Db && Wert == other.Wert;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((HomeUmsatz) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same six properties as Equals with a multiply-by-397 and XOR
                // scheme. unchecked lets the multiplication wrap on overflow instead of throwing,
                // and a null string contributes 0.
                var hashCode = (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Kurz != null ? Kurz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Umsatz.GetHashCode();
                hashCode = (hashCode*397) ^ Aq.GetHashCode();
                hashCode = (hashCode*397) ^ Db.GetHashCode();
                hashCode = (hashCode*397) ^ Wert.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(HomeUmsatz left, HomeUmsatz right)
        {
            // object.Equals handles nulls first: two nulls are equal and a single null is not;
            // otherwise it calls left.Equals.
            return Equals(left, right);
        }

        public static bool operator !=(HomeUmsatz left, HomeUmsatz right)
        {
            return !Equals(left, right);
        }
    }
}
