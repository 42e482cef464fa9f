/*
 * Carries report settings as thirteen settable auto-properties, with value equality across all of
 * them. Equals compares scalars and strings directly and compares the three lists through
 * IstGleich. GetHashCode mixes the same thirteen values, with the lists reduced to their counts,
 * and ToString prints nine of them.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    public class AuswertungReportParameter : IEquatable<AuswertungReportParameter>
    {
        /// <summary>
        /// Every property is settable and feeds GetHashCode, so changing one while the object sits
        /// in a hash-based collection leaves it filed under its old hash.
        /// </summary>
        public BruttoNettoEnum EkWerte { get; set; }
        public BruttoNettoEnum VkWerte { get; set; }
        public IList<Filterkriterium> FilterListe { get; set; }
        public int KeyFerg { get; set; }
        public string Sortierung { get; set; }
        public string Listentyp { get; set; }
        public string ReportLayout { get; set; }        
        public IList<string> ZusaetzlicheFelder { get; set; }
        public bool FilterZusammenfassunganzeigen { get; set; }
        public bool InklusiveEinkaufsKonditionen { get; set; }
        public string EingeschlosseneFilterkriterien { get; set; }
        public string AusgeschlosseneFilterkriterien { get; set; }
        public IList<BLSortiment> BlArtikelSortimente { get; set; }

        /// <summary>
        /// The two flags and the two Filterkriterien strings are left out, and each list is
        /// formatted by its own ToString rather than element by element.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Listentyp {0}, ReportLayout {1}, Sortierung {2}, KeyFerg {3}, EkWerte {4}, VkWerte {5}, FilterListe {6}, Zusaetzliche Felder {7}, BL ArtikelSortimente {8}", Listentyp, ReportLayout, Sortierung, KeyFerg, EkWerte, VkWerte, FilterListe, ZusaetzlicheFelder, BlArtikelSortimente);
        }

        public bool Equals(AuswertungReportParameter other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Every property takes part; strings compare ordinally through string.Equals, under
            // which two nulls are equal.
            return EkWerte == other.EkWerte && VkWerte == other.VkWerte && FilterListe.IstGleich(other.FilterListe) && KeyFerg == other.KeyFerg && string.Equals(Sortierung, other.Sortierung) && string.Equals(Listentyp, other.Listentyp) && string.Equals(ReportLayout, other.ReportLayout) && ZusaetzlicheFelder.IstGleich(other.ZusaetzlicheFelder) && FilterZusammenfassunganzeigen == other.FilterZusammenfassunganzeigen && InklusiveEinkaufsKonditionen == other.InklusiveEinkaufsKonditionen && string.Equals(EingeschlosseneFilterkriterien, other.EingeschlosseneFilterkriterien) && string.Equals(AusgeschlosseneFilterkriterien, other.AusgeschlosseneFilterkriterien) && BlArtikelSortimente.IstGleich(other.BlArtikelSortimente);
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
            // Requires the exact runtime type, so a subclass with the same values is not equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((AuswertungReportParameter)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Enums enter as their integer value; each later step multiplies by 397 and xors
                // in the next part, and the result wraps on overflow inside unchecked.
                var hashCode = (int)EkWerte;
                hashCode = (hashCode * 397) ^ (int)VkWerte;
                // The list fields add only their entry count, so parameters whose lists Equals
                // finds equal by content hash alike.
                hashCode = (hashCode * 397) ^ (FilterListe != null ? FilterListe.Count : 0);
                hashCode = (hashCode * 397) ^ KeyFerg;
                hashCode = (hashCode * 397) ^ (Sortierung != null ? Sortierung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Listentyp != null ? Listentyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ReportLayout != null ? ReportLayout.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ZusaetzlicheFelder != null ? ZusaetzlicheFelder.Count : 0);
                // bool.GetHashCode gives 1 for true and 0 for false, so each flag still changes
                // the hash.
                hashCode = (hashCode * 397) ^ FilterZusammenfassunganzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ InklusiveEinkaufsKonditionen.GetHashCode();
                hashCode = (hashCode * 397) ^ (EingeschlosseneFilterkriterien != null ? EingeschlosseneFilterkriterien.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (AusgeschlosseneFilterkriterien != null ? AusgeschlosseneFilterkriterien.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BlArtikelSortimente != null ? BlArtikelSortimente.Count : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals handles nulls on either side before it calls the virtual Equals(object),
        /// so two null operands compare equal.
        /// </summary>
        public static bool operator ==(AuswertungReportParameter left, AuswertungReportParameter right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AuswertungReportParameter left, AuswertungReportParameter right)
        {
            return !Equals(left, right);
        }
    }

}
