/*
 * Holds one Form record: six backing fields, each exposed through a property whose setter hands
 * the field and the new value to CheckPropertyChanged instead of assigning them. The derived
 * members Kennzeichen, Schluessel, Bezeichnung and the two helpers read only form_form or
 * form_bez, and [IgnoreDataMember] keeps them out of data-contract serialization. Equality and
 * hashing use every field. The ID given to the base class uses form_form alone. IDataErrorInfo
 * messages come from one FormPruefung shared by all instances.
 */
using ElvoNex.Basis.Backend;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  public class Form : AbbildungBasis, IEquatable<Form>, IAbbildung, IDataErrorInfo
  {
    #region Properties
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private byte _form_mandant;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _form_form;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _form_zisgrp;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private string _form_bez;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private short _form_editor;
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    private DateTime _form_editdat;
    #endregion

    [IgnoreDataMember]
    public override IComparable Kennzeichen => form_form;
    [IgnoreDataMember]
    public string KennzeichenStr => form_form;
    [IgnoreDataMember]
    public int KennzeichenInt => Convert.ToInt32(form_form);
    [IgnoreDataMember]
    public bool IstString => form_form?.GetType() == typeof(string);
    [IgnoreDataMember]
    public override object Schluessel => form_form;
    [IgnoreDataMember]
    public override string Bezeichnung => form_bez;

    public override string ToString()
    {
      return $"Kennz {form_form}, Bez {form_bez}";
    }

    public bool Equals(Form other)
    {
      // Two instances are equal only if all six fields match. Records with the same form_form but
      // a different editor or edit timestamp compare unequal.
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return _form_mandant == other._form_mandant && string.Equals(_form_form, other._form_form)
        && string.Equals(_form_zisgrp, other._form_zisgrp) && string.Equals(_form_bez, other._form_bez)
          && _form_editor == other._form_editor && _form_editdat.Equals(other._form_editdat);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // The runtime types must match exactly, so an instance of a derived class never equals a
      // plain Form.
      if (obj.GetType() != GetType()) return false;
      return Equals((Form)obj);
    }

    public override int GetHashCode()
    {
      // unchecked lets each multiply-by-397 step wrap on overflow instead of throwing, and a null
      // string adds 0. With mandant 1 the first value is 1, and the next is 397 XOR the hash of
      // form_form.
      unchecked
      {
        var hashCode = _form_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_form_form != null ? _form_form.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_form_zisgrp != null ? _form_zisgrp.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_form_bez != null ? _form_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _form_editor.GetHashCode();
        hashCode = (hashCode * 397) ^ _form_editdat.GetHashCode();
        return hashCode;
      }
    }

    public static bool operator ==(Form left, Form right)
    {
      // object.Equals gives true for two nulls and false if only one side is null. Otherwise it
      // calls the Equals(object) override.
      return Equals(left, right);
    }

    public static bool operator !=(Form left, Form right)
    {
      return !Equals(left, right);
    }

    protected override Dictionary<string, object> _ErmittleID()
    {
      // The ID is keyed on form_form only, although Equals also compares mandant, zisgrp,
      // description and the edit stamp.
      return ErzeugeID("form_form", form_form);
    }

    public byte Mandant
    {
      // Mandant forwards to form_mandant, so its writes take the same CheckPropertyChanged path.
      get => form_mandant;
      set => form_mandant = value;
    }

    public byte form_mandant
    {
      get => _form_mandant;
      // The setter never writes the field itself. CheckPropertyChanged gets the name taken from
      // the lambda, plus the field and the value by reference.
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_mandant), ref _form_mandant, ref value);
    }

    [StringLaenge(3)]
    public string form_form
    {
      get => _form_form;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_form), ref _form_form, ref value);
    }

    [StringLaenge(3)]
    public string form_zisgrp
    {
      get => _form_zisgrp;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_zisgrp), ref _form_zisgrp, ref value);
    }

    [StringLaenge(25)]
    public string form_bez
    {
      get => _form_bez;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_bez), ref _form_bez, ref value);
    }

    public short form_editor
    {
      get => _form_editor;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_editor), ref _form_editor, ref value);
    }

    public DateTime form_editdat
    {
      get => _form_editdat;
      set => CheckPropertyChanged(Globs.GetPropertyName(() => form_editdat), ref _form_editdat, ref value);
    }

    /// <summary>
    /// Error passes an empty column name and the indexer passes the requested one. Both use the
    /// same static rule object.
    /// </summary>
    public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

    public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

    private static readonly IPruefung _Pruefung = new FormPruefung();
  }
}
