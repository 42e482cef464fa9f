/*
 * Holds three decimal amounts and two texts and compares instances by content: two instances are
 * equal when all five properties match, and GetHashCode mixes the same five values so that equal
 * instances hash alike.
 */
using System;

namespace GlobaleDefinitionen
{
   public class GwvMandantendaten : IEquatable<GwvMandantendaten>
   {
      public decimal GwvBetrag
      {
         get;
         set;
      }

      public decimal GwvRabattProzent
      {
         get;
         set;
      }

      public decimal GwvRabattReduziertProzent
      {
         get;
         set;
      }

      public string GwvRedgru
      {
         get;
         set;
      }

      public string GwvReduzierungsgrundBezeichnung
      {
         get;
         set;
      }

      public bool Equals(GwvMandantendaten other)
      {
         if (ReferenceEquals(null, other))
         {
            return false;
         }

         if (ReferenceEquals(this, other))
         {
            return true;
         }

         // Decimals compare by value, so 1.0m equals 1.00m; static string.Equals compares
         // ordinally and case-sensitively and treats two nulls as equal.
         return GwvBetrag == other.GwvBetrag &&
                GwvRabattProzent == other.GwvRabattProzent &&
                GwvRabattReduziertProzent == other.GwvRabattReduziertProzent && string.Equals(GwvRedgru, other.GwvRedgru) && string.Equals(GwvReduzierungsgrundBezeichnung, other.GwvReduzierungsgrundBezeichnung);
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

         // Exact type check: an instance of a derived class never equals a base instance, even
         // when all values match.
         if (obj.GetType() != GetType())
         {
            return false;
         }

         return Equals((GwvMandantendaten)obj);
      }

      public override int GetHashCode()
      {
         // unchecked lets the multiplication by 397 wrap on overflow instead of throwing, and null
         // texts contribute 0. The properties are settable, so changing one after the object is
         // stored as a dictionary key or set member changes its hash.
         unchecked
         {
            int hashCode = GwvBetrag.GetHashCode();
            hashCode = (hashCode * 397) ^ GwvRabattProzent.GetHashCode();
            hashCode = (hashCode * 397) ^ GwvRabattReduziertProzent.GetHashCode();
            hashCode = (hashCode * 397) ^ (GwvRedgru != null ? GwvRedgru.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (GwvReduzierungsgrundBezeichnung != null ? GwvReduzierungsgrundBezeichnung.GetHashCode() : 0);
            return hashCode;
         }
      }

      public static bool operator ==(GwvMandantendaten left, GwvMandantendaten right)
      {
         // Static object.Equals returns true for two nulls and false when only one is null, and
         // otherwise calls the override above, so == does not throw on null operands.
         return Equals(left, right);
      }

      public static bool operator !=(GwvMandantendaten left, GwvMandantendaten right)
      {
         return !Equals(left, right);
      }
   }
}
