/*
 * A data contract result holding a configuration list, a position list, a print list and a list
 * type string. Equality requires all three lists to match through the IstGleich extension and the
 * type string to match ordinally. The hash uses the list counts and the type string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace ElvoNex.Datenzugriff.Auswertung
{
    [DataContract]
    public class BLKurzErgebnis : IEquatable<BLKurzErgebnis>
    {
        [DataMember]
        public IList<BLKurzKonfig> Konfig { get; set; }

        [DataMember]
        public IList<BLKurzPosition> Liste { get; set; }

        [DataMember]
        public IList<BLD> ListeFuerDruck { get; set; }

        [DataMember]
        public string Listentyp { get; set; }

        #region Equals
        
        public bool Equals(BLKurzErgebnis other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All four members must match. Each list is compared through IstGleich on this
            // instance's list.
            return Konfig.IstGleich(other.Konfig) && Liste.IstGleich(other.Liste) && ListeFuerDruck.IstGleich(other.ListeFuerDruck) && string.Equals(Listentyp, other.Listentyp);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // GetType is compared exactly, so a derived instance never equals a BLKurzErgebnis.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((BLKurzErgebnis)obj);
        }

        /// <summary>
        /// Hashes only the entry counts of the lists, so two equal results with distinct list
        /// instances get the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // For example, with Konfig at 2 entries, Liste at 5, and ListeFuerDruck and
                // Listentyp null: 2*397 ^ 5 = 799, then 799*397 = 317203, then 317203*397 =
                // 125929591.
                int hashCode = Konfig != null ? Konfig.Count : 0;
                hashCode = (hashCode * 397) ^ (Liste != null ? Liste.Count : 0);
                hashCode = (hashCode * 397) ^ (ListeFuerDruck != null ? ListeFuerDruck.Count : 0);
                hashCode = (hashCode * 397) ^ (Listentyp != null ? Listentyp.GetHashCode() : 0);
                return hashCode;
            }
        }

        #endregion
    }
}
