/*
 * Holds the fields of one Absa row, and every property setter hands the new value to
 * CheckPropertyChanged from AbbildungBasis. The text key absa_absa is exposed as Kennzeichen,
 * KennzeichenStr and Schluessel, and it alone builds the ID in _ErmittleID. Equality and hashing
 * cover all six stored fields. The IDataErrorInfo messages come from one AbsaPruefung instance
 * that every Absa shares.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  /// <summary>
  /// Tabelle Abholschaden
  /// </summary>
  public class Absa : AbbildungBasis, IEquatable<Absa>, IDataErrorInfo
  {
    /// <summary>
    /// Static and read-only, so all instances share one checker; Error and the indexer pass it
    /// along with the current instance.
    /// </summary>
    private static readonly IPruefung _Pruefung = new AbsaPruefung();

    private Byte _absa_mandant;
    private String _absa_absa;
    private String _absa_zisgrp;
    private String _absa_bez;
    private Int16 _absa_editor;
    private DateTime _absa_editdat;


    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      get { return absa_absa; }
    }


    [IgnoreDataMember]
    public String KennzeichenStr
    {
      get { return absa_absa; }
    }


    [IgnoreDataMember]
    public Int32 KennzeichenInt
    {
      // Convert.ToInt32 on a string yields 0 for null, turns "012" into 12, and throws
      // FormatException when the key is not numeric text.
      get { return Convert.ToInt32(absa_absa); }
    }


    [IgnoreDataMember]
    public Boolean IstString
    {
      // False while absa_absa is null; otherwise it is always true.
      get { return absa_absa?.GetType() == typeof(String); }
    }


    [IgnoreDataMember]
    public override Object Schluessel
    {
      get { return absa_absa; }
    }


    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return absa_bez; }
    }


    public override string ToString()
    {
      return String.Format("Kennz {0}, Bez {1}", absa_absa, absa_bez);
    }


    public Boolean Equals(Absa other)
    {
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      // Compares all six fields, with ordinal string comparison, so two rows with the same key but
      // a different absa_editdat are not equal.
      return _absa_mandant == other._absa_mandant && string.Equals(_absa_absa, other._absa_absa) && string.Equals(_absa_zisgrp, other._absa_zisgrp) && string.Equals(_absa_bez, other._absa_bez) && _absa_editor == other._absa_editor && _absa_editdat.Equals(other._absa_editdat);
    }


    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Requires the exact same runtime type, so an instance of a derived type never equals an
      // Absa and the comparison stays symmetric.
      if (obj.GetType() != GetType()) return false;
      return Equals((Absa)obj);
    }


    public override int GetHashCode()
    {
      // The multiply-by-397 chain may overflow, and unchecked lets it wrap. It mixes the same
      // fields Equals compares, so equal objects get equal hashes.
      unchecked
      {
        int hashCode = _absa_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ (_absa_absa != null ? _absa_absa.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_absa_zisgrp != null ? _absa_zisgrp.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_absa_bez != null ? _absa_bez.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _absa_editor.GetHashCode();
        hashCode = (hashCode * 397) ^ _absa_editdat.GetHashCode();
        return hashCode;
      }
    }


    public static bool operator ==(Absa left, Absa right)
    {
      // Static object.Equals returns true for two nulls and false for one null before it calls the
      // override, so the operator never calls itself.
      return Equals(left, right);
    }


    public static bool operator !=(Absa left, Absa right)
    {
      return !Equals(left, right);
    }


    protected override Dictionary<String, Object> _ErmittleID()
    {
      // Only absa_absa builds the ID, while Equals also weighs the other five fields.
      return ErzeugeID(nameof(absa_absa), absa_absa);
    }


    /// <summary>
    /// Alias for absa_mandant, so a write here passes through the same CheckPropertyChanged call.
    /// </summary>
    public Byte Mandant
    {
      get
      {
        return absa_mandant;
      }
      set
      {
        absa_mandant = value;
      }
    }


    public Byte absa_mandant
    {
      get { return _absa_mandant; }
      set { CheckPropertyChanged(nameof(absa_mandant), ref _absa_mandant, ref value); }
    }


    [StringLaenge(3)]
    public String absa_absa
    {
      get { return _absa_absa; }
      set { CheckPropertyChanged(nameof(absa_absa), ref _absa_absa, ref value); }
    }


    [StringLaenge(3)]
    public String absa_zisgrp
    {
      get { return _absa_zisgrp; }
      set { CheckPropertyChanged(nameof(absa_zisgrp), ref _absa_zisgrp, ref value); }
    }


    [StringLaenge(25)]
    public String absa_bez
    {
      get { return _absa_bez; }
      set { CheckPropertyChanged(nameof(absa_bez), ref _absa_bez, ref value); }
    }


    public Int16 absa_editor
    {
      get { return _absa_editor; }
      set { CheckPropertyChanged(nameof(absa_editor), ref _absa_editor, ref value); }
    }


    public DateTime absa_editdat
    {
      get { return _absa_editdat; }
      set { CheckPropertyChanged(nameof(absa_editdat), ref _absa_editdat, ref value); }
    }


    #region IDataErrorInfo Member

    public String Error
    {
      // An empty column name asks for the message about the whole object, while the indexer below
      // passes one column name.
      get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
    }


    public String this[String columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }

    #endregion IDataErrorInfo Member

  }  // Klasse Absa

}  // Namespace 
