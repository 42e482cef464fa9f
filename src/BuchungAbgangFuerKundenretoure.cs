/*
 * Serializable record of an outgoing booking for a customer return, with value equality over its
 * eleven own data members. The inherited server parameters and print flags take no part in Equals
 * or GetHashCode, so two instances that differ only in those compare equal. The typed Equals, the
 * object override, the hash and both operators all use the same field set, so instances that
 * compare equal also hash equal.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class BuchungAbgangFuerKundenretoure : Buchung, IBuchungAbgangFuerKundenretoure, IEquatable<BuchungAbgangFuerKundenretoure>
  {
    [DataMember]
    public int KeyAgru { get; set; }
    
    [DataMember]
    public byte KeyAaus { get; set; }

    [DataMember]
    public int KeyFili { get; set; }

    [DataMember]
    public byte PosRef { get; set; }

    [DataMember]
    public int Menge { get; set; }

    [DataMember]
    public decimal VkIst { get; set; }

    [DataMember]
    public decimal EkNetto { get; set; }

    [DataMember]
    public decimal EkBrutto { get; set; }

    [DataMember]
    public int KeyPers { get; set; }

    [DataMember]
    public int KeyKund { get; set; }

    [DataMember]
    public string BonNr { get; set; }

    public override string ToString()
    {
      return $"KeyAgru {KeyAgru} KeyAaus {KeyAaus} KeyFili {KeyFili} PosRef {PosRef} Menge {Menge} VkIst {VkIst} EkNetto {EkNetto} EkBrutto {EkBrutto} KeyPers {KeyPers} KeyKund {KeyKund} BonNr {BonNr}";
    }

    public bool Equals(BuchungAbgangFuerKundenretoure other)
    {
      // A null argument is never equal; the same reference short-circuits to true before the field
      // comparison.
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return KeyAgru == other.KeyAgru 
        && KeyAaus == other.KeyAaus 
        && KeyFili == other.KeyFili 
        && PosRef == other.PosRef 
        && Menge == other.Menge 
        && VkIst == other.VkIst 
        && EkNetto == other.EkNetto 
        && EkBrutto == other.EkBrutto 
        && KeyPers == other.KeyPers 
        && KeyKund == other.KeyKund 
        && string.Equals(BonNr, other.BonNr);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact runtime types must match, so a subclass instance never equals a base instance
      // through this path, even with identical fields.
      if (obj.GetType() != this.GetType()) return false;
      return Equals((BuchungAbgangFuerKundenretoure) obj);
    }

    public override int GetHashCode()
    {
      // Overflow wraps instead of throwing, which the multiply-by-397 and XOR chain depends on.
      unchecked
      {
        var hashCode = KeyAgru;
        hashCode = (hashCode * 397) ^ KeyAaus.GetHashCode();
        hashCode = (hashCode * 397) ^ KeyFili;
        hashCode = (hashCode * 397) ^ PosRef.GetHashCode();
        hashCode = (hashCode * 397) ^ Menge;
        hashCode = (hashCode * 397) ^ VkIst.GetHashCode();
        hashCode = (hashCode * 397) ^ EkNetto.GetHashCode();
        hashCode = (hashCode * 397) ^ EkBrutto.GetHashCode();
        hashCode = (hashCode * 397) ^ KeyPers;
        hashCode = (hashCode * 397) ^ KeyKund;
        // A null BonNr contributes 0, which matches Equals treating two nulls as equal.
        hashCode = (hashCode * 397) ^ (BonNr != null ? BonNr.GetHashCode() : 0);
        return hashCode;
      }
    }

    public static bool operator ==(BuchungAbgangFuerKundenretoure left, BuchungAbgangFuerKundenretoure right)
    {
      // This resolves to object.Equals, which returns true when both sides are null and false when
      // only one is. Otherwise it calls the Equals(object) override.
      return Equals(left, right);
    }

    public static bool operator !=(BuchungAbgangFuerKundenretoure left, BuchungAbgangFuerKundenretoure right)
    {
      return !Equals(left, right);
    }
  }
}
