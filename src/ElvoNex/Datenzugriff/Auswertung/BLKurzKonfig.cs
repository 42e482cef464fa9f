/*
 * Describes one configured column: whether it shows a label, the label text, the key under which
 * BLKurzPosition stores its string value, and a grouping text. It provides value equality over
 * these four properties through IEquatable, the Equals override, a matching hash and the == and !=
 * operators.
 */
using System;
using System.Runtime.Serialization;
using GlobaleDefinitionen;

namespace ElvoNex.Datenzugriff.Auswertung
{
    [DataContract]
    public class BLKurzKonfig : IFeldlisteKonfig, IEquatable<BLKurzKonfig>
    {
        [DataMember]
        public bool HatLabel { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Bereich { get; set; }

        public override string ToString()
        {
            return string.Format("HatLabel {0} Label {1} Key {2} Bereich {3}", HatLabel, Label, Key, Bereich);
        }


        public bool Equals(BLKurzKonfig other)
        {
            if ( ReferenceEquals(null, other) )
            {
                return false;
            }

            if ( ReferenceEquals(this, other) )
            {
                return true;
            }

            // Strings compare ordinally and case-sensitively, and null equals only null.
            return HatLabel.Equals(other.HatLabel) && string.Equals(Label, other.Label) && string.Equals(Key, other.Key)
                   && string.Equals(Bereich, other.Bereich);
        }

        public override bool Equals(object obj)
        {
            if ( ReferenceEquals(null, obj) )
            {
                return false;
            }

            if ( ReferenceEquals(this, obj) )
            {
                return true;
            }

            if ( obj.GetType() != GetType() )
            {
                return false;
            }

            return Equals((BLKurzKonfig)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same four properties Equals compares, so equal configs hash alike; as
                // all four are settable, a config must not change while it is a key in a
                // hash-based collection.
                int hashCode = HatLabel.GetHashCode();
                hashCode = (hashCode * 397) ^ (Label != null ? Label.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Key != null ? Key.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bereich != null ? Bereich.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Calls the static object.Equals, which returns true for two nulls, false when only one is
        /// null, and otherwise calls the Equals override; the comparison never reaches == again, so
        /// it cannot recurse.
        /// </summary>
        public static bool operator ==(BLKurzKonfig left, BLKurzKonfig right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(BLKurzKonfig left, BLKurzKonfig right)
        {
            return !Equals(left, right);
        }
    }
}
