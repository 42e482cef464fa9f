/*
 * Holds one Grga record keyed by the string grga_gg, with a description, a reference code, a
 * nullable flag, an edit stamp and two further strings. Each is set through CheckPropertyChanged.
 * Kennzeichen and Schluessel return grga_gg, Bezeichnung returns grga_bez, and GGBez joins the two
 * for display. Validation text comes from a shared GrgaPruefung.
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
  /// No Equals override exists here, so two Grga instances compare by reference.
  /// </summary>
  public class Grga : AbbildungBasis, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _grga_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grga_gg;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grga_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grga_ref_gg;
    /// <summary>
    /// grga_aenderbar is a bool?, so it has three states: true, false or unset.
    /// </summary>
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private bool? _grga_aenderbar;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _grga_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _grga_editdat;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grga_kurz;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _grga_gg_herkunft;
    #endregion

    [IgnoreDataMember]
    public override IComparable Kennzeichen => grga_gg;
    [IgnoreDataMember]
    public override object Schluessel => grga_gg;
    [IgnoreDataMember]
    public override string Bezeichnung => grga_bez;
    [IgnoreDataMember]
    public string GGBez => $"{grga_gg} {grga_bez}";

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID is grga_gg only. grga_ref_gg and grga_gg_herkunft play no part in identity.
      return ErzeugeID("grga_gg", grga_gg);
    }

    public byte Mandant
    {
      // Mandant forwards to grga_mandant, so its writes go through CheckPropertyChanged.
      get => grga_mandant;
      set => grga_mandant = value;
    }

    public byte grga_mandant
    {
      get => _grga_mandant;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_mandant), ref _grga_mandant, ref value);
    }

    public string grga_gg
    {
      get => _grga_gg;
      // CheckPropertyChanged gets the field and the value by reference, and the setter itself
      // assigns nothing.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_gg), ref _grga_gg, ref value);
    }

    public string grga_bez
    {
      get => _grga_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_bez), ref _grga_bez, ref value);
    }

    public string grga_ref_gg
    {
      get => _grga_ref_gg;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_ref_gg), ref _grga_ref_gg, ref value);
    }

    public bool? grga_aenderbar
    {
      get => _grga_aenderbar;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_aenderbar), ref _grga_aenderbar, ref value);
    }

    public short grga_editor
    {
      get => _grga_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_editor), ref _grga_editor, ref value);
    }

    public DateTime grga_editdat
    {
      get => _grga_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_editdat), ref _grga_editdat, ref value);
    }

    public string grga_kurz
    {
      get => _grga_kurz;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_kurz), ref _grga_kurz, ref value);
    }

    public string grga_gg_herkunft
    {
      get => _grga_gg_herkunft;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => grga_gg_herkunft), ref _grga_gg_herkunft, ref value);
    }

    /// <summary>
    /// Both IDataErrorInfo members use the one static GrgaPruefung. Error passes an empty column
    /// name.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new GrgaPruefung();
  }
}
