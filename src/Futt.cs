/*
 * Holds one Futt record: mandant, a string code futt_futter, a description and an edit stamp. Each
 * is set through CheckPropertyChanged. Kennzeichen, Schluessel and the string/int helpers read
 * futt_futter, and [IgnoreDataMember] keeps them out of serialization. Equality and hashing cover
 * all five fields, while the base-class ID uses futt_futter alone. Validation text comes from a
 * shared FuttPruefung.
 */
using ElvoNex.Basis.Backend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Futt : AbbildungBasis, IEquatable<Futt>, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _futt_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _futt_futter;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _futt_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _futt_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _futt_editdat;
    #endregion
    [IgnoreDataMember]
    public override IComparable Kennzeichen => futt_futter;
    [IgnoreDataMember]
    public string KennzeichenStr => futt_futter;
    /// <summary>
    /// Convert.ToInt32 maps a null futt_futter to 0 and throws FormatException on non-digits. "007"
    /// yields 7, while "AB" throws.
    /// </summary>
    [IgnoreDataMember]
    public int KennzeichenInt => Convert.ToInt32(futt_futter);
    /// <summary>
    /// futt_futter is typed string, so this is true whenever it is non-null and false only when it
    /// is null.
    /// </summary>
    [IgnoreDataMember]
    public bool IstString => futt_futter?.GetType() == typeof(string);
    [IgnoreDataMember]
    public override object Schluessel => futt_futter;
    [IgnoreDataMember]
    public override string Bezeichnung => futt_bez;

    public override string ToString()
    {
      return $"Kennz {futt_futter}, Bez {futt_bez}";
    }

    public bool Equals(Futt other)
    {
      // Equality requires all five fields to match, including editor and edit timestamp. A copy
      // saved at a different time is therefore unequal.
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return _futt_mandant == other._futt_mandant && string.Equals(_futt_futter, other._futt_futter)
        && string.Equals(_futt_bez, other._futt_bez) && _futt_editor == other._futt_editor && _futt_editdat.Equals(other._futt_editdat);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The runtime types must match exactly, so a derived-class instance never equals a Futt.
      if (obj.GetType() != GetType()) return false;
      return Equals((Futt)obj);
    }

    public override int GetHashCode()
    {
      // unchecked lets the multiply-by-397 steps wrap instead of throwing, and a null string adds
      // 0. With mandant 2 the start value is 2, and the next step is 794 XOR the hash of
      // futt_futter.
      unchecked
      {
        var hashCode = _futt_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_futt_futter != null ? _futt_futter.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_futt_bez != null ? _futt_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _futt_editor.GetHashCode();
        hashCode = (hashCode * 397) ^ _futt_editdat.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Futt left, Futt right)
    {
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls the
      // Equals(object) override.
      return Equals(left, right);
    }

    public static bool operator !=(Futt left, Futt right)
    {
      return !Equals(left, right);
    }

    protected override Dictionary<string, object> _ErmittleID()
    {
      // Only futt_futter makes up the ID, not the fields Equals compares.
      return ErzeugeID("futt_futter", futt_futter);
    }

    public byte Mandant
    {
      get => futt_mandant;
      // Mandant forwards to futt_mandant, so its writes go through CheckPropertyChanged.
      set => futt_mandant = value;
    }

    public byte futt_mandant
    {
      get => _futt_mandant;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => futt_mandant), ref _futt_mandant, ref value);
    }

    [StringLaenge(3)]
    public string futt_futter
    {
      get => _futt_futter;
      // CheckPropertyChanged receives the field and the value by reference, and the setter assigns
      // nothing itself.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => futt_futter), ref _futt_futter, ref value);
    }

    [StringLaenge(25)]
    public string futt_bez
    {
      get => _futt_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => futt_bez), ref _futt_bez, ref value);
    }

    public short futt_editor
    {
      get => _futt_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => futt_editor), ref _futt_editor, ref value);
    }

    public DateTime futt_editdat
    {
      get => _futt_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => futt_editdat), ref _futt_editdat, ref value);
    }

    /// <summary>
    /// Error passes an empty column name and the indexer passes the requested one. Both consult the
    /// one static FuttPruefung.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new FuttPruefung();
  }
}
