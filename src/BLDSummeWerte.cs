/*
 * Holds one line of counts and decimal amounts, tagged with a BLDSummeWerteEnum Art and a display
 * text, and compares two lines field by field.
 */
using System;

namespace GlobaleDefinitionen
{
    public class BLDSummeWerte : IEquatable<BLDSummeWerte>
    {
        #region Properties
        public BLDSummeWerteEnum Art { get; set; }

        public string AnzeigeArt { get; set; }

        public int AnzahlArtikel { get; set; }

        public int Menge { get; set; }

        public decimal EkWert { get; set; }

        public decimal Rabatt { get; set; }

        public decimal SollVkWert { get; set; }

        public decimal SollKalkulationsWert { get; set; }

        public decimal IstKalkulationsWert { get; set; }

        public decimal VkAktWert { get; set; }

        public decimal VkIstWert { get; set; }

        /// <summary>
        /// ReduMenge is a decimal while Menge is an int, so only ReduMenge can carry fractions.
        /// </summary>
        public decimal ReduMenge { get; set; }
        #endregion

        #region Methods
        public bool Equals(BLDSummeWerte other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Art uses the enum's Equals, which matches on the underlying value. Decimals compare
            // numerically, so an EkWert of 10.5m equals 10.50m, and AnzeigeArt compares ordinally.
            return Art.Equals(other.Art) && string.Equals(AnzeigeArt, other.AnzeigeArt) && AnzahlArtikel == other.AnzahlArtikel && Menge == other.Menge && EkWert == other.EkWert && Rabatt == other.Rabatt && SollVkWert == other.SollVkWert && SollKalkulationsWert == other.SollKalkulationsWert && IstKalkulationsWert == other.IstKalkulationsWert && VkAktWert == other.VkAktWert && VkIstWert == other.VkIstWert && ReduMenge == other.ReduMenge;
        }
        #endregion
    }
}
