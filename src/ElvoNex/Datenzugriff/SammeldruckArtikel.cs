/*
 * Carries one article line for a collective print as a data contract of keys, quantities, a
 * delivery note and order numbers, with no change notification. Equality is value based over all
 * thirteen serialized properties, and GetHashCode combines the same thirteen so equal objects hash
 * alike. The identity, key and label members inherited from the base class return empty values, so
 * rows cannot be told apart through them.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Interfaces;

namespace ElvoNex.Datenzugriff
{
    [DataContract]
    public class SammeldruckArtikel : AbbildungBasis, IAbbildung, IEquatable<SammeldruckArtikel>
    {
        [DataMember]
        public int KeyAgru { get; set; }

        [DataMember]
        public byte KeyAaus { get; set; }

        [DataMember]
        public byte PosRef { get; set; }

        [DataMember]
        public int KeyFili { get; set; }

        /// <summary>
        /// Decimal quantities compare by value in Equals, so 1.0 and 1.00 count as equal.
        /// </summary>
        [DataMember]
        public decimal BpagMenge { get; set; }

        [DataMember]
        public decimal BpagEingMenge { get; set; }

        [DataMember]
        public int WpagMenge { get; set; }

        [DataMember]
        public string Lieferschein { get; set; }

        [DataMember]
        public int BestNr { get; set; }

        [DataMember]
        public short LfdNr { get; set; }

        [DataMember]
        public int KeyWkop { get; set; }

        [DataMember]
        public int KeyWpag { get; set; }

        /// <summary>
        ///     Ermittelt den ID-Wert.
        /// </summary>
        /// <returns></returns>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // A new empty dictionary on each call: the base class receives no ID columns for this
            // type.
            return new System.Collections.Generic.Dictionary<string, object>();
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung return an empty string and are excluded from
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

         /// <summary>
         /// Mandant is serialized and, unlike the base identity members, takes part in equality and
         /// hashing.
         /// </summary>
         [DataMember]
        public byte Mandant { get; set; }

        public bool Equals(SammeldruckArtikel other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Lieferschein compares ordinally with null equal to null; all other members are value
            // types compared directly.
            return KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef && KeyFili == other.KeyFili && BpagMenge == other.BpagMenge && BpagEingMenge == other.BpagEingMenge && WpagMenge == other.WpagMenge && string.Equals(Lieferschein, other.Lieferschein) && BestNr == other.BestNr && LfdNr == other.LfdNr && KeyWkop == other.KeyWkop && KeyWpag == other.KeyWpag && Mandant == other.Mandant;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check: instances of derived types never equal an instance of this type.
            if (obj.GetType() != GetType()) return false;
            return Equals((SammeldruckArtikel) obj);
        }

        public override int GetHashCode()
        {
            // Int members are XORed in directly since an int hashes to itself; unchecked lets the
            // 397 multiplications wrap on overflow. Setting any property after the object went
            // into a hash-based collection changes its hash.
            unchecked
            {
                int hashCode = KeyAgru;
                hashCode = (hashCode*397) ^ KeyAaus.GetHashCode();
                hashCode = (hashCode*397) ^ PosRef.GetHashCode();
                hashCode = (hashCode*397) ^ KeyFili;
                hashCode = (hashCode*397) ^ BpagMenge.GetHashCode();
                hashCode = (hashCode*397) ^ BpagEingMenge.GetHashCode();
                hashCode = (hashCode*397) ^ WpagMenge;
                hashCode = (hashCode*397) ^ (Lieferschein != null ? Lieferschein.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ BestNr;
                hashCode = (hashCode*397) ^ LfdNr.GetHashCode();
                hashCode = (hashCode*397) ^ KeyWkop;
                hashCode = (hashCode*397) ^ KeyWpag;
                hashCode = (hashCode*397) ^ Mandant.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals covers null on either side before the overridden Equals runs.
        /// </summary>
        public static bool operator ==(SammeldruckArtikel left, SammeldruckArtikel right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(SammeldruckArtikel left, SammeldruckArtikel right)
        {
            return !Equals(left, right);
        }
    }
}
