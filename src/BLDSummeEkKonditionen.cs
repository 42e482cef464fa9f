/*
 * Holds one row of fifteen settable values, among them a Von date, an optional Bis date and the
 * decimals Rabatt and StaffelBisTage, and compares two rows field by field through IEquatable.
 */
using System;

namespace GlobaleDefinitionen
{
    public class BLDSummeEkKonditionen : IEquatable<BLDSummeEkKonditionen>
    {
        #region Properties
        public int KeyLief { get; set; }

        public string Filiale { get; set; }

        public bool Aktiv { get; set; }

        public string AdditivOderKette { get; set; }

        public int LaufendeNummer { get; set; }

        public string Art { get; set; }

        public string BestellEigenschaft { get; set; }

        public string Warengruppe { get; set; }

        public string Disposaison { get; set; }

        public DateTime Von { get; set; }

        /// <summary>
        /// Bis is nullable. In Equals two nulls count as equal, while null against any date does
        /// not.
        /// </summary>
        public DateTime? Bis { get; set; }

        public DateTime LetzeBearbeitung { get; set; }

        public decimal Rabatt { get; set; }

        public decimal StaffelBisTage { get; set; }

        public string Lieferant { get; set; }
        #endregion

        #region Methods
        public bool Equals(BLDSummeEkKonditionen other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // DateTime.Equals compares ticks only, so the same instant with a different Kind still
            // matches. Decimal == compares numerically, so a Rabatt of 5.0m equals 5.00m. Strings
            // compare ordinally, with null matching only null.
            return KeyLief == other.KeyLief && string.Equals(Filiale, other.Filiale) && Aktiv == other.Aktiv && string.Equals(AdditivOderKette, other.AdditivOderKette) && LaufendeNummer == other.LaufendeNummer && string.Equals(Art, other.Art) && string.Equals(BestellEigenschaft, other.BestellEigenschaft) && string.Equals(Warengruppe, other.Warengruppe) && string.Equals(Disposaison, other.Disposaison) && Von.Equals(other.Von) && Bis.Equals(other.Bis) && LetzeBearbeitung.Equals(other.LetzeBearbeitung) && Rabatt == other.Rabatt && StaffelBisTage == other.StaffelBisTage && string.Equals(Lieferant, other.Lieferant);
        }
        #endregion
    }
}
