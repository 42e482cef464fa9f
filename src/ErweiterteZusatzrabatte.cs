// ReSharper disable CheckNamespace

using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Groups the order-level and article-level extra discount settings: for each a rate, a summation
  /// mode and an at-start flag, plus the AufrufeVonAnb marker. All are serialized.
  /// </summary>
  [DataContract]
  public class ErweiterteZusatzrabatte : NotifyPropertyChangedBase, IEquatable<ErweiterteZusatzrabatte>
  {
    /// <summary>
    /// An auto-property, so unlike the other members it raises no PropertyChanged, yet it counts in
    /// Equals and in the hash.
    /// </summary>
    [DataMember]
    public bool AufrufeVonAnb { get; set; }

    private decimal _Auftragsrabatt;

    [DataMember]
    public decimal Auftragsrabatt
    {
      get { return _Auftragsrabatt; }
      set
      {
        // Each setter stores and notifies without comparing old and new values.
        _Auftragsrabatt = value;
        OnPropertyChanged(() => Auftragsrabatt);
      }
    }

    private decimal _Artikelrabatt;

    [DataMember]
    public decimal Artikelrabatt
    {
      get { return _Artikelrabatt; }
      set
      {
        _Artikelrabatt = value;
        OnPropertyChanged(() => Artikelrabatt);
      }
    }

    private RabattSummierungsArt _SummierungsArtAuftrag;

    [DataMember]
    public RabattSummierungsArt SummierungsArtAuftrag
    {
      get { return _SummierungsArtAuftrag; }
      set
      {
        _SummierungsArtAuftrag = value;
        OnPropertyChanged(() => SummierungsArtAuftrag);
      }
    }

    private RabattSummierungsArt _SummierungsArtArtikel;

    [DataMember]
    public RabattSummierungsArt SummierungsArtArtikel
    {
      get { return _SummierungsArtArtikel; }
      set
      {
        _SummierungsArtArtikel = value;
        OnPropertyChanged(() => SummierungsArtArtikel);
      }
    }

    private bool _AuftragsrabattAmAnfang;
    [DataMember]
    public bool AuftragsrabattAmAnfang
    {
      get { return _AuftragsrabattAmAnfang; }
      set
      {
        _AuftragsrabattAmAnfang = value;
        OnPropertyChanged(() => AuftragsrabattAmAnfang);
      }
    }

    private bool _ArtikelrabattAmAnfang;
    [DataMember]
    public bool ArtikelrabattAmAnfang
    {
      get { return _ArtikelrabattAmAnfang; }
      set
      {
        _ArtikelrabattAmAnfang = value;
        OnPropertyChanged(() => ArtikelrabattAmAnfang);
      }
    }
    
    public override string ToString()
    {
      // Prints the order triple, then the article triple; AufrufeVonAnb is left out.
      return string.Format("Auftragsrabatt: {0}, SummierungsArtAuftrag: {1}, AuftragsrabattAmAnfang {2},  Artikelrabatt {3}, SummierungsArtArtikel {4}, ArtikelrabattAmAnfang {5}"
                         , Auftragsrabatt, SummierungsArtAuftrag, AuftragsrabattAmAnfang, Artikelrabatt, SummierungsArtArtikel, ArtikelrabattAmAnfang);
    }

    public bool Equals(ErweiterteZusatzrabatte other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;

      // Value equality over all seven members; decimals compare numerically with ==, so 5.0 and
      // 5.00 count as equal.
      return _Auftragsrabatt == other._Auftragsrabatt
             && _Artikelrabatt == other._Artikelrabatt
             && _SummierungsArtAuftrag == other._SummierungsArtAuftrag
             && _SummierungsArtArtikel == other._SummierungsArtArtikel
             && _AuftragsrabattAmAnfang.Equals(other._AuftragsrabattAmAnfang)
             && _ArtikelrabattAmAnfang.Equals(other._ArtikelrabattAmAnfang)
             && AufrufeVonAnb.Equals(other.AufrufeVonAnb);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      return obj.GetType() == GetType() && Equals((ErweiterteZusatzrabatte)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Folds each member into the running value as (h * 397) ^ next, in the same order as
        // Equals; unchecked lets the products wrap instead of throwing.
        int hashCode = _Auftragsrabatt.GetHashCode();
        hashCode = (hashCode * 397) ^ _Artikelrabatt.GetHashCode();
        // Enum members enter the hash as their underlying int value.
        hashCode = (hashCode * 397) ^ (int)_SummierungsArtAuftrag;
        hashCode = (hashCode * 397) ^ (int)_SummierungsArtArtikel;
        hashCode = (hashCode * 397) ^ _AuftragsrabattAmAnfang.GetHashCode();
        hashCode = (hashCode * 397) ^ _ArtikelrabattAmAnfang.GetHashCode();
        hashCode = (hashCode * 397) ^ AufrufeVonAnb.GetHashCode();
        return hashCode;
      }
    }

    /// <summary>
    /// Delegates to static object.Equals, which handles null on either side before calling Equals.
    /// </summary>
    public static bool operator ==(ErweiterteZusatzrabatte left, ErweiterteZusatzrabatte right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(ErweiterteZusatzrabatte left, ErweiterteZusatzrabatte right)
    {
      return !Equals(left, right);
    }
  }
}
