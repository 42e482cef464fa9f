/*
 * Holds one article's record: identifiers, keys, supplier and model texts, two dates and a
 * collection of VorgangBestand rows. It adds totals over those rows and value equality.
 * SummeBestand and SummeDispo read Bestaende on every access, so they follow later changes to the
 * collection. Equals and GetHashCode cover every field and property except the two computed
 * totals.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen.Abbildungen.Wareneingang
{
   public class WeArtikeldaten : IEquatable<WeArtikeldaten>
   {
      /// <summary>
      /// Groesse, Bestand and Dispo are plain public fields marked IgnoreDataMember, yet Equals and
      /// GetHashCode still include them.
      /// </summary>
      [IgnoreDataMember]
      public string Groesse;
      [IgnoreDataMember]
      public decimal Bestand;
      [IgnoreDataMember]
      public decimal Dispo;

      [DataMember]
      public int Identnr { get; set; }

      [DataMember]
      public string Artikelnummer { get; set; }

      [DataMember]
      public decimal? FiliFili { get; set; }

      [DataMember]
      public string Filiale { get; set; }

      [DataMember]
      public string Hersteller { get; set; }

      [DataMember]
      public string Handelsmarke { get; set; }

      [DataMember]
      public string Herstellerartnr { get; set; }

      [DataMember]
      public string Modell { get; set; }

      [DataMember]
      public DateTime Liefertermin { get; set; }

      [DataMember]
      public DateTime LetzterWe { get; set; }

      /// <summary>
      /// Each row carries its own Menge and Dispo, and the two sums below total them across all
      /// rows.
      /// </summary>
      [DataMember]
      public ObservableCollection<VorgangBestand> Bestaende { get; set; }

      [DataMember]
      public int KeyAgru { get; set; }
      [DataMember]
      public byte KeyAaus { get; set; }
      [DataMember]
      public byte PosRef { get; set; }
      [DataMember]
      public int KeyFili { get; set; }

      /// <summary>
      /// Sums Menge over all rows; for example, rows with 3 and 5 give 8. The result is 0 unless
      /// HatElemente() is true for the collection. Enumerable.Sum over int is checked, so a total
      /// above int.MaxValue throws OverflowException.
      /// </summary>
      public int SummeBestand { get { return Bestaende.HatElemente() ? Bestaende.Sum(x => x.Menge) : 0; } }
      public int SummeDispo { get { return Bestaende.HatElemente() ? Bestaende.Sum(x => x.Dispo) : 0; } }

      #region Equals und GetHashCode
      public bool Equals(WeArtikeldaten other)
      {
         if (ReferenceEquals(null, other)) return false;
         if (ReferenceEquals(this, other)) return true;
         // Bestaende is compared with object.Equals, which for ObservableCollection means the same
         // instance. Two records holding separate collections with identical rows are therefore
         // unequal.
         return string.Equals(Groesse, other.Groesse) && Bestand == other.Bestand && Dispo == other.Dispo && Identnr == other.Identnr && string.Equals(Artikelnummer, other.Artikelnummer) && FiliFili == other.FiliFili && string.Equals(Filiale, other.Filiale) && string.Equals(Hersteller, other.Hersteller) && string.Equals(Handelsmarke, other.Handelsmarke) && string.Equals(Herstellerartnr, other.Herstellerartnr) && string.Equals(Modell, other.Modell) && Liefertermin.Equals(other.Liefertermin) && LetzterWe.Equals(other.LetzterWe) && Equals(Bestaende, other.Bestaende) && KeyAgru == other.KeyAgru && KeyAaus == other.KeyAaus && PosRef == other.PosRef && KeyFili == other.KeyFili;
      }

      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj)) return false;
         if (ReferenceEquals(this, obj)) return true;
         // Requires an exact runtime type match, so an instance of a derived class never equals a
         // WeArtikeldaten.
         if (obj.GetType() != GetType()) return false;
         return Equals((WeArtikeldaten)obj);
      }

      public override int GetHashCode()
      {
         unchecked
         {
            // Multiply-by-397 and XOR fold over the same members Equals compares, in its order,
            // and unchecked lets the product wrap instead of throwing. A null string contributes
            // 0: with Groesse null the seed is 0, and the next step is just Bestand's hash.
            var hashCode = Groesse != null ? Groesse.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ Bestand.GetHashCode();
            hashCode = (hashCode * 397) ^ Dispo.GetHashCode();
            hashCode = (hashCode * 397) ^ Identnr;
            hashCode = (hashCode * 397) ^ (Artikelnummer != null ? Artikelnummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ FiliFili.GetHashCode();
            hashCode = (hashCode * 397) ^ (Filiale != null ? Filiale.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Hersteller != null ? Hersteller.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Handelsmarke != null ? Handelsmarke.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Herstellerartnr != null ? Herstellerartnr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (Modell != null ? Modell.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Liefertermin.GetHashCode();
            hashCode = (hashCode * 397) ^ LetzterWe.GetHashCode();
            // Uses the collection's reference hash, in line with the instance comparison in
            // Equals.
            hashCode = (hashCode * 397) ^ (Bestaende != null ? Bestaende.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ KeyAgru;
            hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
            hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
            hashCode = (hashCode * 397) ^ KeyFili;
            return hashCode;
         }
      }
      #endregion Equals und GetHashCode
   }
}
