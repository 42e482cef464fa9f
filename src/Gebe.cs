/*
 * Holds one Gebe record keyed by the byte gebe_key_gebe, with mandant, two nullable settings, a
 * description and an edit stamp. Each property setter routes through CheckPropertyChanged.
 * Kennzeichen, Schluessel and Bezeichnung read no field and are the same for all instances.
 * Validation text comes from one shared GebePruefung.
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
  /// There is no Equals override, so instances compare by reference.
  /// </summary>
  public class Gebe : AbbildungBasis, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _gebe_key_gebe;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _gebe_mandant;
    /// <summary>
    /// gebe_fedas and gebe_len_wgru are nullable. Either can be unset as well as true/false or
    /// 0–255.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private bool? _gebe_fedas;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte? _gebe_len_wgru;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _gebe_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _gebe_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _gebe_editdat;
    #endregion

    /// <summary>
    /// These three members return string.Empty regardless of field values, so sorting or display by
    /// them does not separate Gebe records.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen => string.Empty;
    [IgnoreDataMember]
    public override object Schluessel => string.Empty;
    [IgnoreDataMember]
    public override string Bezeichnung => string.Empty;

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID is the byte gebe_key_gebe alone, so it ranges from 0 to 255.
      return ErzeugeID("gebe_key_gebe", gebe_key_gebe);
    }

    public byte Mandant
    {
      // Mandant forwards to gebe_mandant, so its writes go through CheckPropertyChanged.
      get => gebe_mandant;
      set => gebe_mandant = value;
    }

    public byte gebe_key_gebe
    {
      get => _gebe_key_gebe;
      // The setter hands the field and the value to CheckPropertyChanged by reference instead of
      // assigning them.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_key_gebe), ref _gebe_key_gebe, ref value);
    }

    public byte gebe_mandant
    {
      get => _gebe_mandant;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_mandant), ref _gebe_mandant, ref value);
    }

    public bool? gebe_fedas
    {
      get => _gebe_fedas;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_fedas), ref _gebe_fedas, ref value);
    }

    public byte? gebe_len_wgru
    {
      get => _gebe_len_wgru;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_len_wgru), ref _gebe_len_wgru, ref value);
    }

    public string gebe_bez
    {
      get => _gebe_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_bez), ref _gebe_bez, ref value);
    }

    public short gebe_editor
    {
      get => _gebe_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_editor), ref _gebe_editor, ref value);
    }

    public DateTime gebe_editdat
    {
      get => _gebe_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => gebe_editdat), ref _gebe_editdat, ref value);
    }

    /// <summary>
    /// Error passes an empty column name and the indexer passes the requested one to the same
    /// static GebePruefung.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new GebePruefung();
  }
}
