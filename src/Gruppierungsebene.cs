using System;

namespace GlobaleDefinitionen
{
   /// <summary>
   /// Gruppierungsebene im Tree (entweder Hauptgruppierung, Sekundaergruppierung, Tertiärgruppierung)
   /// </summary>
   public class Gruppierungsebene : IGruppierungsebene, IEquatable<Gruppierungsebene>
   {
      /// <summary>
      /// Bezeichnung der Gruppierung (Nummer oder Name)
      /// </summary>
      public string Bezeichnung {get; set;}

      /// <summary>
      /// Ebenen-Typ (Haupt, Sekundaer, Tertiaer)
      /// </summary>
      public GruppierungsebeneTyp EbenenTyp { get; set; }

      /// <summary>
      /// SPaltemnnamen bei Ebene 3 ({0} werden durch Art und Groesse ersetzt, bei anderen Ebenen "")
      /// </summary>
      public string Spaltentyp { get; set; }


      /// <summary>
      /// Zum Filtern, ab welche Hierarchiehöhe gefilterte Eintrage sichtbar sind
      /// </summary>
      public GruppierungsebeneTyp FilterEbene {get; set; }
   
      /// <summary>
      /// Gibt true bei Äquivalenz
      /// </summary>
      /// <param name="vergleichsobjekt">Das Vergleichsobjekt</param>
      /// <returns></returns>
      public bool IstGleich(IGruppierungsebene vergleichsobjekt)
      {
        // Unlike Equals, a null argument throws here instead of returning false.
        if (vergleichsobjekt == null)
        {
            throw new ArgumentNullException(nameof(vergleichsobjekt));
        }

        // The argument is an interface type, so this goes to Equals(object); an implementation of
        // another type never counts as equal.
        return Equals(vergleichsobjekt);
      }

        public bool Equals(Gruppierungsebene other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // All four properties take part; keep this in step with GetHashCode.
            return Equals(other.Bezeichnung, Bezeichnung) && Equals(other.EbenenTyp, EbenenTyp) && Equals(other.Spaltentyp, Spaltentyp) && Equals(other.FilterEbene, FilterEbene);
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
            // Exact type check, so subclasses never compare equal to a Gruppierungsebene.
            if (obj.GetType() != typeof(Gruppierungsebene))
            {
                return false;
            }
            return Equals((Gruppierungsebene) obj);
        }

        public override int GetHashCode()
        {
            // Multiplying by 397 may overflow; unchecked lets it wrap around instead of throwing.
            unchecked
            {
                var hashCode = (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ EbenenTyp.GetHashCode();
                hashCode = (hashCode * 397) ^ (Spaltentyp != null ? Spaltentyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ FilterEbene.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Gruppierungsebene left, Gruppierungsebene right)
        {
            // Static Equals handles null on either side before calling the override.
            return Equals(left, right);
        }

        public static bool operator !=(Gruppierungsebene left, Gruppierungsebene right)
        {
            return !Equals(left, right);
        }
    }
}
