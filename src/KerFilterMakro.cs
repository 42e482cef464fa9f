/*
 * Extends FilterMakro with output options and a KeyFerg key, and gives macros value equality in
 * which the filter list counts as a set. Equality covers the macro name, _FedasMitUntergruppen,
 * the filter contents, KeyFerg and Mandant. KerFilterAusgabeoptionen is not compared, so two
 * macros that differ only in their output options are equal.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class KerFilterMakro : FilterMakro, IEquatable<KerFilterMakro>
  {
    [DataMember]
    public KerFilterAusgabeoptionen KerFilterAusgabeoptionen { get; set; }

    private int _KeyFerg;
    /// <summary>
    /// The setter goes through CheckPropertyChanged with the name "KeyFerg"; the value is stored in
    /// _KeyFerg.
    /// </summary>
    [DataMember]
    public int KeyFerg { get { return _KeyFerg; }
      set { CheckPropertyChanged("KeyFerg", ref _KeyFerg, ref value); }
    }

    public bool Equals(KerFilterMakro other)
    {
      if (ReferenceEquals(null, other)) return false;
      return string.Equals(_MakroBezeichnung, other._MakroBezeichnung) 
             && _FedasMitUntergruppen.Equals(other._FedasMitUntergruppen)
             && _SindDieListenIdentisch(other)
             && _KeyFerg == other._KeyFerg
             && Mandant == other.Mandant;
    }

    private bool _SindDieListenIdentisch(KerFilterMakro other)
    {
      // These two checks treat null and empty alike. A non-empty list never matches a null or
      // empty one, while two lists that are each null or empty fall through to true.
      if (Filter != null && Filter.Count > 0)
      {
        if (other.Filter == null || other.Filter.Count == 0)
          return false;
      }

      if (other.Filter != null && other.Filter.Count > 0)
      {
        if (Filter == null || Filter.Count == 0)
          return false;
      }

      var result = true;
      // Mutual containment ignores order and duplicates, so [A, A, B] and [B, A] count as
      // identical. Contains relies on the element type's Equals.
      if (Filter != null && Filter.Count > 0)
        result = Filter.All(other.Filter.Contains) && other.Filter.All(Filter.Contains);

      return result;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((KerFilterMakro)obj);
    }

    /// <summary>
    /// Hashes the distinct Filter elements independent of order, matching how Equals compares contents.
    /// </summary>
    public override int GetHashCode()
    {
      // Mixes the same five parts that Equals compares, in the same multiply-by-397 and XOR
      // pattern, wrapping on overflow.
      unchecked
      {
        var hashCode = _MakroBezeichnung != null ? _MakroBezeichnung.GetHashCode() : 0;
        hashCode = (hashCode*397) ^ _FedasMitUntergruppen.GetHashCode();
        hashCode = (hashCode*397) ^ _Filter.ErmittleInhaltsHash();
        hashCode = (hashCode*397) ^ _KeyFerg;
        hashCode = (hashCode*397) ^ Mandant.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(KerFilterMakro left, KerFilterMakro right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(KerFilterMakro left, KerFilterMakro right)
    {
      return !Equals(left, right);
    }
  }
}
