/*
 * Holds one Acod row, keyed by the integer acod_aktionscode. Kennzeichen, KennzeichenInt and
 * Schluessel return that key directly, and KennzeichenStr returns it as text. Setters pass their
 * values to CheckPropertyChanged, and the ID comes from the code alone. A shared AcodPruefung
 * supplies the IDataErrorInfo messages. Equality and hashing use four fields and leave acod_editor
 * out.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Akionscodetabelle
  /// </summary>
  public class Acod : AbbildungBasis, IEquatable<Acod>, IDataErrorInfo
  {
    private static readonly IPruefung _Pruefung = new AcodPruefung();

    private Int32 _acod_aktionscode;
    private Byte  _acod_mandant;
    private String _acod_bez;
    private Int16 _acod_editor;
    private DateTime _acod_editdat;


    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      // Returns the boxed Int32, so IComparable compares the codes as numbers: 9 sorts before 10.
      get { return acod_aktionscode; }
    }


    [IgnoreDataMember]
    public String KennzeichenStr
    {
      // Formats with the current culture, whereas ToString below uses the invariant culture.
      get { return acod_aktionscode.ToString(); }
    }


    [IgnoreDataMember]
    public Int32 KennzeichenInt
    {
      get { return acod_aktionscode; }
    }


    [IgnoreDataMember]
    public Boolean IstString
    {
      // acod_aktionscode is an Int32, so this check is always false.
      get { return acod_aktionscode.GetType() == typeof(String); }
    }


    [IgnoreDataMember]
    public override Object Schluessel
    {
      get { return acod_aktionscode; }
    }


    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return acod_bez; }
    }


    public override string ToString()
    {
      return String.Format("Kennz {0}, Bez {1}", acod_aktionscode.ToString(CultureInfo.InvariantCulture), acod_bez);
    }


    public Boolean Equals(Acod other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // acod_editor is not compared, so two rows that differ only in that field are equal;
      // acod_editdat still counts.
      return _acod_aktionscode == other._acod_aktionscode && _acod_mandant == other._acod_mandant && String.Equals(_acod_bez, other._acod_bez) && _acod_editdat.Equals(other._acod_editdat);
    }


    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((Acod)obj);
    }


    public override int GetHashCode()
    {
      unchecked
      {
        // Seeds the hash with the code itself, then mixes in the same four fields Equals compares,
        // so equal objects hash alike; unchecked lets the multiplications wrap.
        int hashCode = _acod_aktionscode;
        hashCode = (hashCode * 397) ^ _acod_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_acod_bez != null ? _acod_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _acod_editdat.GetHashCode();
        return hashCode;
      }
    }


    public static bool operator ==(Acod left, Acod right)
    {
      // Static object.Equals deals with null on either side before it reaches the override.
      return Equals(left, right);
    }


    public static bool operator !=(Acod left, Acod right)
    {
      return !Equals(left, right);
    }


    protected override Dictionary<String, Object> _ErmittleID()
    {
      // The ID rests on acod_aktionscode alone; the mandant and the description do not take part.
      return ErzeugeID(nameof(acod_aktionscode), acod_aktionscode);
    }


    /// <summary>
    /// Alias for acod_mandant that reuses its setter and its change handling.
    /// </summary>
    public Byte Mandant
    {
      get
      {
        return acod_mandant;
      }
      set
      {
        acod_mandant = value;
      }
    }


    public Int32 acod_aktionscode
    {
      get { return _acod_aktionscode; }
      set { CheckPropertyChanged(nameof(acod_aktionscode), ref _acod_aktionscode, ref value); }
    }


    public Byte acod_mandant
    {
      get { return _acod_mandant; }
      set { CheckPropertyChanged(nameof(acod_mandant), ref _acod_mandant, ref value); }
    }


    [StringLaenge(25)]
    public String acod_bez
    {
      get { return _acod_bez; }
      set { CheckPropertyChanged(nameof(acod_bez), ref _acod_bez, ref value); }
    }


    public Int16 acod_editor
    {
      get { return _acod_editor; }
      set { CheckPropertyChanged(nameof(acod_editor), ref _acod_editor, ref value); }
    }


    public DateTime acod_editdat
    {
      get { return _acod_editdat; }
      set { CheckPropertyChanged(nameof(acod_editdat), ref _acod_editdat, ref value); }
    }


    #region IDataErrorInfo Member

    public String Error
    {
      // An empty column name asks for the message about the whole object; the indexer asks for one
      // column.
      get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
    }


    public String this[String columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }

    #endregion IDataErrorInfo Member

  }  // class Acod

}  // Namespace
