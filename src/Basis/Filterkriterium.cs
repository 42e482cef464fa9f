/*
 * Describes one filter condition: how the server applies it, the operator, the table field and the
 * value. The field can be given as a string or as a lambda whose member name is read by
 * Globs.ErmittleName. Equality compares all four parts. The hash code is built from the same
 * parts, so equal criteria hash alike in dictionaries and in Contains.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One condition of a filter: table field, operator and value.
    /// </summary>
    [DataContract]
    public class Filterkriterium : IEquatable<Filterkriterium>
    {
        [DataMember]
        public Filtertyp Filtertyp { get; set; }

        [DataMember]
        public string Operator { get; set; }

        [DataMember]
        public string Tabellenfeld { get; set; }

        [DataMember]
        public object Wert { get; set; }

        public static Filterkriterium FilterkriteriumFuer(Filtertyp filtertyp, string vergleichsoperator, string tabellenfeld, object wert)
        {
            return new Filterkriterium { Filtertyp = filtertyp, Operator = vergleichsoperator, Tabellenfeld = tabellenfeld, Wert = wert };
        }

        public static Filterkriterium FilterkriteriumFuer<T>(Filtertyp filtertyp, string vergleichsoperator, Expression<Func<T, object>> feld, object wert)
        {
            // For x => x.Name this gives "Name". A value-type member boxed to object is unwrapped
            // first.
            return FilterkriteriumFuer(filtertyp, vergleichsoperator, Globs.ErmittleName(feld), wert);
        }

        /// <summary>
        /// Two criteria are equal when all four parts are, so the macros that compare their filter
        /// lists with Contains compare contents, also after transfer.
        /// </summary>
        public bool Equals(Filterkriterium other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Wert uses object.Equals, so boxed numbers compare by value. Two null values count as
            // equal.
            return Filtertyp == other.Filtertyp && string.Equals(Operator, other.Operator) && string.Equals(Tabellenfeld, other.Tabellenfeld) && Equals(Wert, other.Wert);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An instance of a derived type never equals a base instance, even with the same four
            // parts.
            if (obj.GetType() != GetType()) return false;
            return Equals((Filterkriterium)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 397 and XORs the next part, and a null part adds 0.
                // Unchecked lets overflow wrap instead of throwing.
                int hashCode = (int)Filtertyp;
                hashCode = (hashCode * 397) ^ (Operator != null ? Operator.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Tabellenfeld != null ? Tabellenfeld.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Wert != null ? Wert.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
