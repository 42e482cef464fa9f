/*
 * Represents a Mapl record with client, key, label and two flags; every setter goes through the
 * inherited CheckPropertyChanged. Equality compares all six backing fields, and validation for
 * bound properties runs through one shared MaplPruefung instance. Mandant is an alias for
 * mapl_mandant, so both names read and write the same field.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
  public class Mapl : AbbildungBasis, IEquatable<Mapl>
  {
    private bool _mapl_aktiv;
    [DataMember(EmitDefaultValue = false)]
    public bool mapl_aktiv
    {
      get { return _mapl_aktiv; }
      set { CheckPropertyChanged("mapl_aktiv", ref _mapl_aktiv, value); }
    }

    private int _ampl_key_agru;
    [DataMember(EmitDefaultValue = false)]
    public int ampl_key_agru
    {
      get { return (int)_ampl_key_agru; }
      set { CheckPropertyChanged("ampl_key_agru", ref _ampl_key_agru, value); }
    }

    #region IEquatable
    /// <summary>
    /// Compares backing fields directly, in the order GetHashCode uses; two null labels count as
    /// equal.
    /// </summary>
    public bool Equals(Mapl other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;

      return _mapl_aktiv.Equals(other._mapl_aktiv) 
             && _ampl_key_agru == other._ampl_key_agru 
             && _mapl_mandant == other._mapl_mandant 
             && _mapl_key_mapl == other._mapl_key_mapl 
             && string.Equals(_mapl_bezeichnung, other._mapl_bezeichnung) 
             && _mapl_default_aktiv.Equals(other._mapl_default_aktiv);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;

      // Exact type check, so through this override a Mapl never equals a Marktplatz, even when
      // Equals(Mapl) would accept the same pair.
      if (obj.GetType() != GetType())
        return false;

      return Equals((Mapl) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Example: mapl_aktiv true gives 1, then (1 * 397) ^ ampl_key_agru 5 gives 392. Each later
        // field is folded in the same way, with 0 for a null label, and unchecked lets the
        // products wrap.
        int result = _mapl_aktiv.GetHashCode();
        result = (result * 397) ^ _ampl_key_agru;
        result = (result * 397) ^ _mapl_mandant;
        result = (result * 397) ^ _mapl_key_mapl;
        result = (result * 397) ^ (_mapl_bezeichnung != null ? _mapl_bezeichnung.GetHashCode() : 0);
        result = (result * 397) ^ _mapl_default_aktiv.GetHashCode();
        return result;
      }
    }

    public static bool operator ==(Mapl left, Mapl right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(Mapl left, Mapl right)
    {
      return !Equals(left, right);
    }
    #endregion IEquatable

    protected override Dictionary<string, object> _ErmittleID()
    {
      // Builds the identity from mapl_key_mapl and mapl_bezeichnung through the inherited
      // ErzeugeID; nameof keeps the passed names in step with the properties.
      return ErzeugeID(nameof(mapl_key_mapl), mapl_key_mapl, nameof(mapl_bezeichnung), mapl_bezeichnung);
    }

    #region Abbildung

    #region IAbbildung
    /// <summary>
    /// Eindeutiger Wert
    /// </summary>
    [IgnoreDataMember]
    public override IComparable Kennzeichen
    {
      // Returns the empty string for every instance, as do Schluessel and Bezeichnung below.
      get { return string.Empty; }
    }
    /// <summary>
    /// Schlüsselwert für eine Referenzsuche
    /// </summary>
    [IgnoreDataMember]
    public override object Schluessel
    {
      get { return string.Empty; }
    }

    /// <summary>
    /// Klartext-Bezeichnung der Entitaet
    /// </summary>
    [IgnoreDataMember]
    public override string Bezeichnung
    {
      get { return string.Empty; }
    }
    #endregion IAbbildung
    #endregion Abbildung

    /// <summary>
    /// Not marked as DataMember; writing it goes through the mapl_mandant setter and so through
    /// CheckPropertyChanged.
    /// </summary>
    public byte Mandant
    {
      get { return mapl_mandant; }
      set { mapl_mandant = value; }
    }

    private byte _mapl_mandant;
    [DataMember(EmitDefaultValue = false)]
    public byte mapl_mandant
    {
      get { return (byte) _mapl_mandant; }
      set { CheckPropertyChanged("mapl_mandant", ref _mapl_mandant, value); }
    }

    private int _mapl_key_mapl;
    [DataMember(EmitDefaultValue = false)]
    public int mapl_key_mapl
    {
      get { return _mapl_key_mapl; }
      set { CheckPropertyChanged("mapl_key_mapl", ref _mapl_key_mapl, value); }
    }

    private string _mapl_bezeichnung;
    [StringLaenge(30)]
    [DataMember(EmitDefaultValue = false)]
    public string mapl_bezeichnung
    {
      get { return _mapl_bezeichnung; }
      set { CheckPropertyChanged("mapl_bezeichnung", ref _mapl_bezeichnung, value); }
    }

    private bool _mapl_default_aktiv;
    [DataMember(EmitDefaultValue = false)]
    public bool mapl_default_aktiv
    {
      get { return _mapl_default_aktiv; }
      set { CheckPropertyChanged("mapl_default_aktiv", ref _mapl_default_aktiv, value); }
    }

    #region Validierung
    /// <summary>
    /// Static, so one MaplPruefung instance serves every Mapl.
    /// </summary>
    private static readonly IPruefung _Pruefung = new MaplPruefung();
    public string Error
    {
      // Error and the indexer share ErmittleFehlermeldung and differ only in the column name they
      // pass: empty here, the bound property's name in the indexer.
      get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
    }
    /// <summary>
    /// Diese Validierung wird gebraucht um zu prüfen, ob ein von WPF an dieses Objekt
    /// gebundenes Property gültig ist. Falls nicht, wird die unten stehende Fehlermeldung ausgegeben.
    /// </summary>
    /// <param name="columnName">Name des Properties an welches gebunden wurde</param>
    /// <returns>Überprüft Attribute, Pflichtfelder und Länge</returns>
    public string this[string columnName]
    {
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }
    #endregion Validierung
  }
}
