/*
 * Holds one line with a Bezeichnung, a Gesamtsumme and twelve slots, SummeMonat1 to SummeMonat12,
 * all as strings, and compares two lines field by field through IEquatable.
 */
using System;

namespace GlobaleDefinitionen
{
    public class BLDSummeMonatsUebersichtEintrag : IEquatable<BLDSummeMonatsUebersichtEintrag>
    {
        #region Properties
        public string Bezeichnung { get; set; }

        public string Gesamtsumme { get; set; }

        /// <summary>
        /// The twelve slots are independent strings, and nothing in this class checks that they add
        /// up to Gesamtsumme.
        /// </summary>
        public string SummeMonat1 { get; set; }
        public string SummeMonat2 { get; set; }
        public string SummeMonat3 { get; set; }
        public string SummeMonat4 { get; set; }
        public string SummeMonat5 { get; set; }
        public string SummeMonat6 { get; set; }
        public string SummeMonat7 { get; set; }
        public string SummeMonat8 { get; set; }
        public string SummeMonat9 { get; set; }
        public string SummeMonat10 { get; set; }
        public string SummeMonat11 { get; set; }
        public string SummeMonat12 { get; set; }
        #endregion

        #region Methods
        public bool Equals(BLDSummeMonatsUebersichtEintrag other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All fourteen strings compare ordinally and null-safely, so null matches only null
            // and "0" does not match "0,00". The chain stops at the first difference.
            return string.Equals(Bezeichnung, other.Bezeichnung) && string.Equals(Gesamtsumme, other.Gesamtsumme) && string.Equals(SummeMonat1, other.SummeMonat1) && string.Equals(SummeMonat2, other.SummeMonat2) && string.Equals(SummeMonat3, other.SummeMonat3) && string.Equals(SummeMonat4, other.SummeMonat4) && string.Equals(SummeMonat5, other.SummeMonat5) && string.Equals(SummeMonat6, other.SummeMonat6) && string.Equals(SummeMonat7, other.SummeMonat7) && string.Equals(SummeMonat8, other.SummeMonat8) && string.Equals(SummeMonat9, other.SummeMonat9) && string.Equals(SummeMonat10, other.SummeMonat10) && string.Equals(SummeMonat11, other.SummeMonat11) && string.Equals(SummeMonat12, other.SummeMonat12);
        }
        #endregion
    }
}
