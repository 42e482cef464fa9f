/*
 * Holds one Furn record keyed by the byte furn_furnitur, together with description, nullable key
 * and date fields, an edit stamp and a service flag. Each field is written only through
 * CheckPropertyChanged. Kennzeichen and Schluessel both yield the furnitur byte boxed as an
 * object, and Bezeichnung yields furn_bez. Validation text comes from one shared FurnPruefung.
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
  /// No Equals override exists here, so two Furn instances compare by reference.
  /// </summary>
  public class Furn : AbbildungBasis, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _furn_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _furn_furnitur;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _furn_bez;
    /// <summary>
    /// furn_key_mwkz and furn_praedat are nullable. Unlike the other fields they can hold no value
    /// at all.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short? _furn_key_mwkz;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _furn_praemie;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime? _furn_praedat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _furn_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _furn_editdat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private bool _furn_service;
    #endregion

    /// <summary>
    /// Kennzeichen reads the property and Schluessel reads the backing field directly. Both return
    /// the same byte value boxed.
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen => furn_furnitur;
    [IgnoreDataMember]
    public override object Schluessel => _furn_furnitur;
    [IgnoreDataMember]
    public override string Bezeichnung => furn_bez;

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID is the single byte furn_furnitur, so it ranges from 0 to 255. mandant is not part
      // of it.
      return ErzeugeID("furn_furnitur", furn_furnitur);
    }

    public byte Mandant
    {
      get => furn_mandant;
      // Mandant forwards to furn_mandant, so its writes go through CheckPropertyChanged.
      set => furn_mandant = value;
    }

    public byte furn_mandant
    {
      get => _furn_mandant;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_mandant), ref _furn_mandant, ref value);
    }

    public byte furn_furnitur
    {
      get => _furn_furnitur;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_furnitur), ref _furn_furnitur, ref value);
    }

    [StringLaenge(25)]
    public string furn_bez
    {
      get => _furn_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_bez), ref _furn_bez, ref value);
    }

    public short? furn_key_mwkz
    {
      get => _furn_key_mwkz;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_key_mwkz), ref _furn_key_mwkz, ref value);
    }

    [StringLaenge(3)]
    public string furn_praemie
    {
      get => _furn_praemie;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_praemie), ref _furn_praemie, ref value);
    }

    public DateTime? furn_praedat
    {
      get => _furn_praedat;
      // Nullable values reach CheckPropertyChanged by reference just like the plain ones, so
      // setting null takes the same path.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_praedat), ref _furn_praedat, ref value);
    }

    public short furn_editor
    {
      get => _furn_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_editor), ref _furn_editor, ref value);
    }

    public DateTime furn_editdat
    {
      get => _furn_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_editdat), ref _furn_editdat, ref value);
    }

    public bool furn_service
    {
      get => _furn_service;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => furn_service), ref _furn_service, ref value);
    }

    /// <summary>
    /// Both IDataErrorInfo members use the one static FurnPruefung. Error passes an empty column
    /// name.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new FurnPruefung();
  }
}
