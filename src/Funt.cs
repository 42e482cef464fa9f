/*
 * Holds one Funt record built from four string parts (fkat, ferl, fhpt, funt) plus a description
 * and edit stamp. Every part has a notifying setter except the mandant. Kennzeichen and Schluessel
 * expose only funt_funt. ZusammengesetzterSchluessel and ToString join all four parts, and the
 * base-class ID lists all four. Validation text comes from a shared FuntPruefung.
 */
using ElvoNex.Basis.Backend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Funt : AbbildungBasis, IFedasAbbildung, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _Mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _funt_funt;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _funt_fhpt;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _funt_ferl;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _funt_fkat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _funt_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _funt_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _funt_editdat;
    #endregion

    [IgnoreDataMember]
    public override IComparable Kennzeichen => funt_funt;
    [IgnoreDataMember]
    public override object Schluessel => funt_funt;
    [IgnoreDataMember]
    public override string Bezeichnung => funt_bez;

    [IgnoreDataMember]
    public string ZusammengesetzterSchluessel => $"{funt_fkat}{funt_ferl}{funt_fhpt}{funt_funt}";

    public override string ToString()
    {
      // With the parts above and bez "X" this gives "FEDAS 1234-X".
      return $"FEDAS {funt_fkat}{funt_ferl}{funt_fhpt}{funt_funt}-{funt_bez}";
    }

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID lists the parts from funt up to fkat, the reverse of the order in the concatenated
      // key.
      return ErzeugeID("funt_funt", funt_funt, "funt_fhpt", funt_fhpt, "funt_ferl", funt_ferl, "funt_fkat", funt_fkat);
    }

    /// <summary>
    /// Unlike the other properties, Mandant writes _Mandant directly and does not call
    /// CheckPropertyChanged. There is also no funt_mandant property.
    /// </summary>
    public byte Mandant
    {
      get => _Mandant;
      set => _Mandant = value;
    }

    public string funt_funt
    {
      get => _funt_funt;
      // The setter passes the field and the value by reference to CheckPropertyChanged and never
      // assigns the field itself.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_funt), ref _funt_funt, ref value);
    }

    public string funt_fhpt
    {
      get => _funt_fhpt;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_fhpt), ref _funt_fhpt, ref value);
    }

    public string funt_ferl
    {
      get => _funt_ferl;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_ferl), ref _funt_ferl, ref value);
    }

    public string funt_fkat
    {
      get => _funt_fkat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_fkat), ref _funt_fkat, ref value);
    }

    public string funt_bez
    {
      get => _funt_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_bez), ref _funt_bez, ref value);
    }

    public short funt_editor
    {
      get => _funt_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_editor), ref _funt_editor, ref value);
    }

    public DateTime funt_editdat
    {
      get => _funt_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => funt_editdat), ref _funt_editdat, ref value);
    }

    /// <summary>
    /// Error passes an empty column name, while the indexer passes the requested one to the same
    /// static FuntPruefung.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new FuntPruefung();
  }

}
