/*
 * Holds one Grps record, one position within a group identified by grps_gg. The ID handed to the
 * base class pairs grps_gg with grps_pos_ref. Value equality and hashing cover all nine fields.
 * Kennzeichen, Schluessel and Bezeichnung each draw on a different field: size, position reference
 * and print size. Every field is set through CheckPropertyChanged, and validation text comes from
 * a shared GrpsPruefung.
 */
using ElvoNex.Basis.Backend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Grps overrides Equals but not ==, so == still compares references while Equals compares
  /// values.
  /// </summary>
  public class Grps : AbbildungBasis, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _grps_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grps_gg;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _grps_pos_ref;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _grps_int_pos;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grps_groesse;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grps_druck;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _grps_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _grps_editdat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grps_originalgroesse;
    #endregion

    public override string ToString()
    {
      // ToString reads the backing fields directly, skipping the properties.
      return $"GG {_grps_gg}, PosRef {_grps_pos_ref} IntPos {_grps_int_pos} Groesse {_grps_groesse} Druckgroesse {_grps_druck}";
    }

    protected bool Equals(Grps other)
    {
      // There is no null check here. It is reached only from Equals(object), which has already
      // rejected null and other runtime types, so all nine fields are compared safely.
      return _grps_mandant == other._grps_mandant && string.Equals(_grps_gg, other._grps_gg)
        && _grps_pos_ref == other._grps_pos_ref && _grps_int_pos == other._grps_int_pos && string.Equals(_grps_groesse, other._grps_groesse)
          && string.Equals(_grps_druck, other._grps_druck) && _grps_editor == other._grps_editor && _grps_editdat.Equals(other._grps_editdat)
            && string.Equals(_grps_originalgroesse, other._grps_originalgroesse);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The runtime types must match exactly, so a derived-class instance never equals a Grps.
      if (obj.GetType() != GetType()) return false;
      return Equals((Grps)obj);
    }

    public override int GetHashCode()
    {
      // unchecked lets the multiply-by-397 chain over nine fields wrap rather than throw, and a
      // null string adds 0. With mandant 1 and a null grps_gg, the second value is 397.
      unchecked
      {
        var hashCode = _grps_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_grps_gg != null ? _grps_gg.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _grps_pos_ref.GetHashCode();
        hashCode = (hashCode * 397) ^ _grps_int_pos.GetHashCode();
        hashCode = (hashCode * 397) ^ (_grps_groesse != null ? _grps_groesse.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_grps_druck != null ? _grps_druck.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _grps_editor.GetHashCode();
        hashCode = (hashCode * 397) ^ _grps_editdat.GetHashCode();
        hashCode = (hashCode * 397) ^ (_grps_originalgroesse != null ? _grps_originalgroesse.GetHashCode() : 0);
        return hashCode;
      }
    }

    /// <summary>
    /// Kennzeichen is the size string, Schluessel is the pos_ref byte and Bezeichnung is the print
    /// size. None of them alone is the full ID.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen => grps_groesse;
    [IgnoreDataMember]
    public override object Schluessel => grps_pos_ref;
    [IgnoreDataMember]
    public override string Bezeichnung => grps_druck;

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID is two-part, so one grps_gg can hold several rows that differ only in grps_pos_ref
      // (0–255).
      return ErzeugeID("grps_gg", grps_gg, "grps_pos_ref", grps_pos_ref);
    }

    public byte Mandant
    {
      get => grps_mandant;
      set => grps_mandant = value;
    }

    public byte grps_mandant
    {
      get => _grps_mandant;
      // The setter passes the field and the value by reference to CheckPropertyChanged and never
      // assigns them itself.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_mandant), ref _grps_mandant, ref value);
    }

    public string grps_gg
    {
      get => _grps_gg;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_gg), ref _grps_gg, ref value);
    }

    public byte grps_pos_ref
    {
      get => _grps_pos_ref;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_pos_ref), ref _grps_pos_ref, ref value);
    }

    public byte grps_int_pos
    {
      get => _grps_int_pos;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_int_pos), ref _grps_int_pos, ref value);
    }

    public string grps_groesse
    {
      get => _grps_groesse;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_groesse), ref _grps_groesse, ref value);
    }

    public string grps_druck
    {
      get => _grps_druck;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_druck), ref _grps_druck, ref value);
    }

    public short grps_editor
    {
      get => _grps_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_editor), ref _grps_editor, ref value);
    }

    public DateTime grps_editdat
    {
      get => _grps_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_editdat), ref _grps_editdat, ref value);
    }

    public string grps_originalgroesse
    {
      get => _grps_originalgroesse;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grps_originalgroesse), ref _grps_originalgroesse, ref value);
    }

    /// <summary>
    /// Error passes an empty column name and the indexer passes the requested one to the same
    /// static GrpsPruefung.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new GrpsPruefung();
  }
}
