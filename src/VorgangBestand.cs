/*
 * Holds one quantity row (Menge, Umsatz, Dispo) identified by KeyFili, PosRef and Groesse. It has
 * value equality over all six properties and == and != operators built on it.
 */
using System;

namespace GlobaleDefinitionen
{
   public class VorgangBestand : IEquatable<VorgangBestand>
   {
      public int KeyFili { get; set; }

      public byte PosRef { get; set; }

      public string Groesse { get; set; }

      public int Menge { get; set; }

      public int Umsatz { get; set; }

      public int Dispo { get; set; }


      #region Equals und GetHashCode
      public bool Equals(VorgangBestand other)
      {
         // ReferenceEquals keeps these checks from going through the overloaded == operator.
         if (ReferenceEquals(null, other)) return false;
         if (ReferenceEquals(this, other)) return true;
         return KeyFili == other.KeyFili && PosRef == other.PosRef && string.Equals(Groesse, other.Groesse) && Menge == other.Menge && Umsatz == other.Umsatz && Dispo == other.Dispo;
      }

      public override bool Equals(object obj)
      {
         if (ReferenceEquals(null, obj)) return false;
         if (ReferenceEquals(this, obj)) return true;
         if (obj.GetType() != GetType()) return false;
         return Equals((VorgangBestand)obj);
      }

      public override int GetHashCode()
      {
         unchecked
         {
            // Seeds with KeyFili, then folds in the other members in Equals order by multiplying
            // by 397 and XOR-ing, with unchecked wrapping. For example, KeyFili 1 and PosRef 2
            // give 1*397 ^ 2 = 399.
            int hashCode = KeyFili;
            hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
            hashCode = (hashCode * 397) ^ (Groesse != null ? Groesse.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ Menge;
            hashCode = (hashCode * 397) ^ Umsatz;
            hashCode = (hashCode * 397) ^ Dispo;
            return hashCode;
         }
      }
      public static bool operator ==(VorgangBestand left, VorgangBestand right)
      {
         // Static object.Equals treats two nulls as equal and one null as unequal before calling
         // the Equals override, so both operators accept null operands.
         return Equals(left, right);
      }

      public static bool operator !=(VorgangBestand left, VorgangBestand right)
      {
         return !Equals(left, right);
      }
      #endregion Equals und GetHashCode
   }
}
