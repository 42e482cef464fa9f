// ReSharper disable CheckNamespace

using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Bundles filter values as public fields with value equality, so two instances holding the same
  /// compared values are equal and hash alike.
  /// </summary>
  [DataContract]
  public class KonditionFilterParameter : IEquatable<KonditionFilterParameter>
  {
    /// <summary>
    /// IgnoreDataMember keeps this out of serialization, but it still counts in Equals and the
    /// hash; KeyFili behaves the same.
    /// </summary>
    [IgnoreDataMember]
    public bool ZeigeAuftragsrabatt;

    [IgnoreDataMember]
    public int? KeyFili;

    [DataMember]
    public string   Bestelleigenschaft;
    [DataMember]
    public int      KeyLief;
    [DataMember]
    public int      KeyAgru;
    [DataMember]
    public int      BestellNr;
    [DataMember]
    public int      AktuelleSaison;
    [DataMember]
    public string   Warengruppe;
    [DataMember]
    public DateTime? Liefertermin;
    [DataMember]
    public int      Auftragssaison;
    [DataMember]
    public bool     AuftragsrabatteGeaendert;
    /// <summary>
    /// KeyKonditionsgruppe, KonditionsgruppenProzent and MussKonditionsgruppeAngepasstWerden are
    /// serialized but left out of Equals and GetHashCode, so instances differing only in these
    /// compare equal.
    /// </summary>
    [DataMember]
    public int? KeyKonditionsgruppe;
    [DataMember]
    public decimal KonditionsgruppenProzent;
    [DataMember]
    public bool MussKonditionsgruppeAngepasstWerden;
    /// <summary>
    /// Bestelleigenschaft, Auftragssaison and AuftragsrabatteGeaendert are not printed; a null
    /// KeyFili or Liefertermin shows as empty text.
    /// </summary>
    public override string ToString()
    {
      return string.Format("KeyLief: {0}, KeyAgru: {1}, BestellNr: {2}, AktuelleSaison: {3}, Warengruppe: {4}, Liefertermin: {5}, KeyFili: {6}",
                           KeyLief, KeyAgru, BestellNr, AktuelleSaison, Warengruppe, Liefertermin, KeyFili);
    }

    #region IEquatable
    public bool Equals(KonditionFilterParameter other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;

      // Lifted == on KeyFili and Nullable.Equals on Liefertermin treat two nulls as equal, and a
      // null against a value as unequal.
      return ZeigeAuftragsrabatt.Equals(other.ZeigeAuftragsrabatt)
             && KeyFili == other.KeyFili
             && String.Equals(Bestelleigenschaft, other.Bestelleigenschaft)
             && KeyLief == other.KeyLief
             && KeyAgru == other.KeyAgru
             && BestellNr == other.BestellNr
             && AktuelleSaison == other.AktuelleSaison
             && String.Equals(Warengruppe, other.Warengruppe)
             && Liefertermin.Equals(other.Liefertermin)
             && Auftragssaison == other.Auftragssaison
             && AuftragsrabatteGeaendert.Equals(other.AuftragsrabatteGeaendert);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;

      return obj.GetType() == GetType()
             && Equals((KonditionFilterParameter)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int result = ZeigeAuftragsrabatt.GetHashCode();
        // Nullable GetHashCode returns 0 when there is no value, so a null KeyFili needs no
        // explicit check here.
        result = (result * 397) ^ KeyFili.GetHashCode();
        result = (result * 397) ^ (Bestelleigenschaft != null ? Bestelleigenschaft.GetHashCode() : 0);
        result = (result * 397) ^ KeyLief;
        result = (result * 397) ^ KeyAgru;
        result = (result * 397) ^ BestellNr;
        result = (result * 397) ^ AktuelleSaison;
        result = (result * 397) ^ (Warengruppe != null ? Warengruppe.GetHashCode() : 0);
        // Each field is folded in the same order as Equals, so equal instances produce equal
        // hashes.
        result = (result * 397) ^ (Liefertermin != null ? Liefertermin.GetHashCode() : 0);
        result = (result * 397) ^ Auftragssaison;
        result = (result * 397) ^ AuftragsrabatteGeaendert.GetHashCode();
        return result;
      }
    }

    /// <summary>
    /// Static object.Equals handles null operands before calling Equals, so this operator does not
    /// recurse.
    /// </summary>
    public static bool operator ==(KonditionFilterParameter left, KonditionFilterParameter right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(KonditionFilterParameter left, KonditionFilterParameter right)
    {
      return !Equals(left, right);
    }
    #endregion IEquatable
  }
}
