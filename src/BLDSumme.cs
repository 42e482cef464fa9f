/*
 * Bundles one BLDSummeKennzahlen with lists of BLDSummeGG, BLDSummeEkKonditionen, BLDSummeWerte
 * and BLDSummeMonatsUebersichtEintrag rows, and compares two bundles part by part.
 */
using System;
using System.Collections.Generic;

using GlobaleDefinitionen.Auswertung.Listen;

namespace GlobaleDefinitionen
{
    public class BLDSumme : IEquatable<BLDSumme>
    {
        #region Properties
        public IList<BLDSummeGG> ListeGroessenGaenge { get; set; }

        public BLDSummeKennzahlen Kennzahlen { get; set; }

        public IList<BLDSummeEkKonditionen> EkKonditionen { get; set; }

        public IList<BLDSummeWerte> Werte { get; set; }

        public IList<BLDSummeMonatsUebersichtEintrag> MonatsUebersichtEintraege { get; set; }
        #endregion

        #region Methods
        public bool Equals(BLDSumme other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Each part goes through the static object.Equals, so two nulls match. Kennzahlen
            // compares by value, but each list is judged by the list object's own Equals rather
            // than item by item.
            return Equals(ListeGroessenGaenge, other.ListeGroessenGaenge) && Equals(Kennzahlen, other.Kennzahlen) && Equals(EkKonditionen, other.EkKonditionen) && Equals(Werte, other.Werte) && Equals(MonatsUebersichtEintraege, other.MonatsUebersichtEintraege);
        }
        #endregion
    }
}
