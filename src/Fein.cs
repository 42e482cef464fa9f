/*
 * Represents one Fein record whose setters each hand the assignment, together with its property
 * name, to the inherited CheckPropertyChanged. Validation goes through a single FeinPruefung
 * instance shared by every object. Error queries it for the whole object and the indexer for one
 * column, both through ErmittleFehlermeldung. Value equality and GetHashCode use the same eleven
 * backing fields. _ErmittleID builds the identity from fein_key_fein and fein_listentyp instead.
 */
using GlobaleDefinitionen.Basis;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Fein : AbbildungBasis, IEquatable<Fein>, IAbbildung
  {
    private byte _fein_mandant;
    private string _fein_key_fein;
    private string _fein_kategorie;
    private int _fein_reihenfolge;
    private string _fein_controltyp;
    private string _fein_datentyp;
    private bool _fein_aktiv;
    private string _fein_operator;
    private string _fein_resourcekey;
    private short _fein_editor;
    private DateTime _fein_editdat;
    private string _fein_listentyp;

    /// <summary>
    /// Static and readonly, so one validator serves every instance, and any state it keeps is
    /// shared across all of them.
    /// </summary>
    private static readonly IPruefung _Pruefung = new FeinPruefung();

    /// <summary>
    /// Goes through the fein_mandant property, so CheckPropertyChanged receives the name
    /// "fein_mandant" rather than "Mandant".
    /// </summary>
    public byte Mandant
    {
      get { return fein_mandant; }
      set { fein_mandant = value; }
    }

    public byte fein_mandant
    {
      get { return _fein_mandant; }
      set { CheckPropertyChanged("fein_mandant", ref _fein_mandant, ref value); }
    }

    /// <summary>
    /// StringLaenge declares a maximum length for the string; the setter itself does not enforce
    /// it.
    /// </summary>
    [StringLaenge(100)]
    public string fein_key_fein
    {
      get { return _fein_key_fein; }
      set { CheckPropertyChanged("fein_key_fein", ref _fein_key_fein, ref value); }
    }

    [StringLaenge(100)]
    public string fein_kategorie
    {
      get { return _fein_kategorie; }
      set { CheckPropertyChanged("fein_kategorie", ref _fein_kategorie, ref value); }
    }

    public int fein_reihenfolge
    {
      get { return _fein_reihenfolge; }
      set { CheckPropertyChanged("fein_reihenfolge", ref _fein_reihenfolge, ref value); }
    }

    [StringLaenge(10)]
    public string fein_controltyp
    {
      get { return _fein_controltyp; }
      set { CheckPropertyChanged("fein_controltyp", ref _fein_controltyp, ref value); }
    }

    [StringLaenge(10)]
    public string fein_datentyp
    {
      get { return _fein_datentyp; }
      set { CheckPropertyChanged("fein_datentyp", ref _fein_datentyp, ref value); }
    }

    public bool fein_aktiv
    {
      get { return _fein_aktiv; }
      set { CheckPropertyChanged("fein_aktiv", ref _fein_aktiv, ref value); }
    }

    [StringLaenge(20)]
    public string fein_operator
    {
      get { return _fein_operator; }
      set { CheckPropertyChanged("fein_operator", ref _fein_operator, ref value); }
    }

    [StringLaenge(100)]
    public string fein_resourcekey
    {
      get { return _fein_resourcekey; }
      set { CheckPropertyChanged("fein_resourcekey", ref _fein_resourcekey, ref value); }
    }

    public short fein_editor
    {
      get { return _fein_editor; }
      set { CheckPropertyChanged("fein_editor", ref _fein_editor, ref value); }
    }

    public DateTime fein_editdat
    {
      get { return _fein_editdat; }
      set { CheckPropertyChanged("fein_editdat", ref _fein_editdat, ref value); }
    }

    [StringLaenge(10)]
    public string fein_listentyp
    {
      get { return _fein_listentyp; }
      set { CheckPropertyChanged("fein_listentyp", ref _fein_listentyp, ref value); }
    }

    [IgnoreDataMember]
    public override IComparable Kennzeichen { get { return String.Empty; } }

    [IgnoreDataMember]
    public override object Schluessel { get { return String.Empty; } }

    [IgnoreDataMember]
    public override string Bezeichnung { get { return String.Empty; } }

    /// <summary>
    /// Passes String.Empty as the column name where the indexer passes the requested one; both use
    /// the shared validator and this instance.
    /// </summary>
    public string Error
    {
      get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
    }

    public string this[string columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }

    /// <summary>
    /// Lists eight fields in a fixed order. fein_mandant, fein_editor, fein_editdat and
    /// fein_listentyp do not appear.
    /// </summary>
    public override string ToString()
    {
      return String.Format("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", fein_key_fein, fein_kategorie, fein_reihenfolge, 
        fein_controltyp, fein_datentyp, fein_aktiv, fein_operator, fein_resourcekey);
    }

    public bool Equals(Fein other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Compares the backing fields directly. _fein_listentyp is not among them, so two objects
      // that differ only in fein_listentyp are equal, even though _ErmittleID includes it.
      return _fein_mandant == other._fein_mandant && string.Equals(_fein_key_fein, other._fein_key_fein) && string.Equals(_fein_kategorie, other._fein_kategorie) && _fein_reihenfolge == other._fein_reihenfolge && string.Equals(_fein_controltyp, other._fein_controltyp) && string.Equals(_fein_datentyp, other._fein_datentyp) && _fein_aktiv.Equals(other._fein_aktiv) && string.Equals(_fein_operator, other._fein_operator) && string.Equals(_fein_resourcekey, other._fein_resourcekey) && _fein_editor == other._fein_editor && _fein_editdat.Equals(other._fein_editdat);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The exact type check means a derived-class instance never equals a Fein, even with
      // identical fields.
      if (obj.GetType() != GetType()) return false;
      return Equals((Fein)obj);
    }

    public override int GetHashCode()
    {
      // Mixes the same eleven fields as Equals using multiply-by-397 and XOR, wrapping on
      // overflow. Any setter call changes the hash, so an instance should not be modified while it
      // is a key in a hash-based collection.
      unchecked
      {
        var hashCode = _fein_mandant.GetHashCode();
        hashCode = (hashCode*397) ^ (_fein_key_fein != null ? _fein_key_fein.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ (_fein_kategorie != null ? _fein_kategorie.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ _fein_reihenfolge;
        hashCode = (hashCode*397) ^ (_fein_controltyp != null ? _fein_controltyp.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ (_fein_datentyp != null ? _fein_datentyp.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ _fein_aktiv.GetHashCode();
        hashCode = (hashCode*397) ^ (_fein_operator != null ? _fein_operator.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ (_fein_resourcekey != null ? _fein_resourcekey.GetHashCode() : 0);
        hashCode = (hashCode*397) ^ _fein_editor.GetHashCode();
        hashCode = (hashCode*397) ^ _fein_editdat.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Fein left, Fein right)
    {
      // The static object.Equals handles nulls on either side before calling the overridden
      // Equals(object).
      return Equals(left, right);
    }

    public static bool operator !=(Fein left, Fein right)
    {
      return !Equals(left, right);
    }

    protected override Dictionary<String, Object> _ErmittleID()
    {
      // Alternating name/value array: each field name is followed by its current value, giving
      // ErzeugeID the two parts of the identity.
      return ErzeugeID(new object[] { "fein_key_fein", fein_key_fein, "fein_listentyp", fein_listentyp });
    }
  }
}
