// ReSharper disable CheckNamespace

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Holds the serialized supplier key, Akek list, extra discounts and Filialauftrag flag, plus
  /// unserialized display switches and views derived from the list.
  /// </summary>
  [DataContract]
  public class ErweiterteRabattParameter : NotifyPropertyChangedBase, IEquatable<ErweiterteRabattParameter>
  {
    /// <summary>
    /// Has no DataMember under DataContract, so it is not serialized, and Equals ignores it; it
    /// only decides what AnzeigeKonditionen returns.
    /// </summary>
    public bool AllesAnzeigen { get; set; }

    private bool _ZeigeAuftragsrabatt;

    /// <summary>
    /// Not serialized, but still compared in Equals and mixed into the hash.
    /// </summary>
    [IgnoreDataMember]
    public bool ZeigeAuftragsrabatt
    {
      get { return _ZeigeAuftragsrabatt; }
      set
      {
        _ZeigeAuftragsrabatt = value;
        OnPropertyChanged(() => ZeigeAuftragsrabatt);
      }
    }

    private int _KeyLief;

    [DataMember]
    public int KeyLief
    {
      get { return _KeyLief; }
      set
      {
        _KeyLief = value;
        OnPropertyChanged(() => KeyLief);
      }
    }

    private List<Akek> _AkekListe;

    [DataMember]
    public List<Akek> AkekListe
    {
      get { return _AkekListe; }
      set
      {
        _AkekListe = value;
        OnPropertyChanged(() => AkekListe);
      }
    }

    /// <summary>
    /// Drops entries whose akek_key_raba is 1 or 2, the keys that Auftragsrabatt and Artikelrabatt
    /// read. Each call builds a new list and needs AkekListe to be non-null.
    /// </summary>
    [IgnoreDataMember]
    public List<Akek> KonditionenOhneZusatzRabatte => _AkekListe.Where(k => k.akek_key_raba != 1 && !(k.akek_key_raba == 2))
                                                                 .ToList();

    [IgnoreDataMember]
    public List<Akek> AnzeigeKonditionen
    {
      get
      {
        // Both branches return a new list, so callers can change the result without touching
        // AkekListe.
        if(AllesAnzeigen)
          return _AkekListe.ToList();

        return KonditionenOhneZusatzRabatte;
      }
    }

    /// <summary>
    /// First entry with akek_key_raba 1, or null if there is none; Artikelrabatt does the same for
    /// key 2.
    /// </summary>
    [IgnoreDataMember]
    public Akek Auftragsrabatt => _AkekListe.FirstOrDefault(k => k.akek_key_raba == 1);

    [IgnoreDataMember]
    public Akek Artikelrabatt => _AkekListe.FirstOrDefault(k => k.akek_key_raba == 2);

    private ErweiterteZusatzrabatte _Zusatzrabatte;

    [DataMember]
    public ErweiterteZusatzrabatte Zusatzrabatte
    {
      get { return _Zusatzrabatte; }
      set
      {
        _Zusatzrabatte = value;
        OnPropertyChanged(() => Zusatzrabatte);
      }
    }

    private bool _Filialauftrag;

    [DataMember]
    public bool Filialauftrag
    {
      get { return _Filialauftrag; }
      set
      {
        _Filialauftrag = value;
        OnPropertyChanged(() => Filialauftrag);
      }
    }

    public override string ToString()
    {
      // Reads AkekListe.Count, so the list must be set before ToString is called.
      return string.Format("Auftragsrabatt: {0}, Artikelrabatt: {1}, Anzahl-Konditionen {2}", Auftragsrabatt, Artikelrabatt, AkekListe.Count);
    }

    public bool Equals(ErweiterteRabattParameter other)
    {
      if(ReferenceEquals(null, other))
        return false;
      if(ReferenceEquals(this, other))
        return true;
      // AllesAnzeigen and Filialauftrag take no part; the list is compared through IstGleich and
      // the discounts through static Equals, which accepts null on both sides.
      return _ZeigeAuftragsrabatt.Equals(other._ZeigeAuftragsrabatt) &&
             _KeyLief == other._KeyLief &&
             AkekListe.IstGleich(other.AkekListe) &&
             Equals(_Zusatzrabatte, other._Zusatzrabatte);
    }


    public override bool Equals(object obj)
    {
      if(ReferenceEquals(null, obj))
        return false;
      if(ReferenceEquals(this, obj))
        return true;
      return obj.GetType() == GetType() && Equals((ErweiterteRabattParameter) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int hashCode = _ZeigeAuftragsrabatt.GetHashCode();
        hashCode = (hashCode * 397) ^ _KeyLief;
        // Only the list's element count enters the hash, so lists of equal length but different
        // entries share a hash and Equals decides.
        hashCode = (hashCode * 397) ^ (_AkekListe != null ? _AkekListe.Count : 0);
        hashCode = (hashCode * 397) ^ (_Zusatzrabatte != null ? _Zusatzrabatte.GetHashCode() : 0);
        return hashCode;
      }
    }
  }
}
