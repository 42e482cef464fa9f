/*
 * Holds one Ftext record. Its identity is four string parts plus mandant, description and
 * edit-stamp fields, all set through CheckPropertyChanged. Kennzeichen, Schluessel and Bezeichnung
 * are fixed and do not read any field. The record is identified only through the four-column ID
 * handed to the base class. Validation text comes from a single shared FtextPruefung.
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
  /// No Equals or operator overload exists here, so Equals and == compare references.
  /// </summary>
  public class Ftext : AbbildungBasis, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _ftext_funt;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _ftext_fhpt;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _ftext_ferl;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _ftext_fkat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _ftext_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _ftext_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _ftext_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _ftext_editdat;
    #endregion

    /// <summary>
    /// Kennzeichen, Schluessel and Bezeichnung return string.Empty for every instance, whatever the
    /// fields hold. Code that sorts or labels by them cannot tell Ftext records apart.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen => string.Empty;
    [IgnoreDataMember]
    public override object Schluessel => string.Empty;
    [IgnoreDataMember]
    public override string Bezeichnung => string.Empty;

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID pairs names with values in the order funt, fhpt, ferl, fkat. ftext_mandant,
      // ftext_bez and the edit fields are left out.
      return ErzeugeID("ftext_funt", ftext_funt, "ftext_fhpt", ftext_fhpt, "ftext_ferl", ftext_ferl, "ftext_fkat", ftext_fkat);
    }

    public byte Mandant
    {
      // Mandant forwards to ftext_mandant, so its writes go through CheckPropertyChanged.
      get => ftext_mandant;
      set => ftext_mandant = value;
    }

    public string ftext_funt
    {
      get => _ftext_funt;
      // The field and the value go to CheckPropertyChanged by reference. The setter itself assigns
      // nothing.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_funt), ref _ftext_funt, ref value);
    }

    public string ftext_fhpt
    {
      get => _ftext_fhpt;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_fhpt), ref _ftext_fhpt, ref value);
    }

    public string ftext_ferl
    {
      get => _ftext_ferl;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_ferl), ref _ftext_ferl, ref value);
    }

    public string ftext_fkat
    {
      get => _ftext_fkat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_fkat), ref _ftext_fkat, ref value);
    }

    public byte ftext_mandant
    {
      get => _ftext_mandant;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_mandant), ref _ftext_mandant, ref value);
    }

    public string ftext_bez
    {
      get => _ftext_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_bez), ref _ftext_bez, ref value);
    }

    public short ftext_editor
    {
      get => _ftext_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_editor), ref _ftext_editor, ref value);
    }

    public DateTime ftext_editdat
    {
      get => _ftext_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => ftext_editdat), ref _ftext_editdat, ref value);
    }

    /// <summary>
    /// Both IDataErrorInfo members use the one static FtextPruefung. Error passes an empty column
    /// name.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new FtextPruefung();
  }
}
