/*
 * Pairs a BonNr string with a BonText string and gives the pair value equality, a hash over both
 * strings and a readable ToString.
 */
using System;

namespace GlobaleDefinitionen
{
  public class KassBonDruckDaten : IEquatable<KassBonDruckDaten>
  {
    public string BonNr { get; set; }

    public string BonText { get; set; }

    public override string ToString()
    {
      return String.Format("Nr: '{0}', Text '{1}'", BonNr, BonText);
    }

    public bool Equals(KassBonDruckDaten other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return string.Equals(BonNr, other.BonNr) && string.Equals(BonText, other.BonText);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type check keeps a derived instance from equaling this type.
      if (obj.GetType() != GetType()) return false;
      return Equals((KassBonDruckDaten)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Null parts hash as 0. BonNr is multiplied by 397 before the XOR, so swapping the two
        // strings usually yields a different hash.
        return ((BonNr != null ? BonNr.GetHashCode() : 0)*397) ^ (BonText != null ? BonText.GetHashCode() : 0);
      }
    }
  }
}
