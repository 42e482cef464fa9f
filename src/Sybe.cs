/*
 * Holds one Sybe row for DataContract serialization, where only members marked DataMember are
 * written. The stored byte sybe_art is exposed as the Arten enum through Art. The ID combines the
 * bero key, the art, sybe_key_berechtigung and the mandant. Some setters call
 * CheckPropertyChanged, but sybe_key_berechtigung and sybe_art are plain auto-properties.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
  [DataContract]
  public class Sybe : AbbildungBasis, IAbbildung
  {
    /// <summary>
    /// Berechtigungsart
    /// </summary>
    public enum Arten : int
    {
      /// <summary>
      /// Byte storage cannot hold -1: assigning Undefiniert stores 255, which Art reads back as
      /// Undefiniert.
      /// </summary>
      Undefiniert = -1,
      Filale = 0,
      Vorgang = 1,
      Sonstige = 2
    }


    private Int32 _sybe_key_bero;
    private Byte _sybe_mandant;
    private Int16 _sybe_editor;
    private DateTime _sybe_edidat;


    /// <summary>
    /// Auto-property, so assignments bypass CheckPropertyChanged.
    /// </summary>
    [DataMember]
    public String sybe_key_berechtigung { get; set; }


    /// <summary>
    /// Raw storage behind Art; this auto-property also skips CheckPropertyChanged.
    /// </summary>
    [DataMember]
    public Byte sybe_art { get; set; }


    [DataMember]
    public Int32 sybe_key_bero
    {
      get { return _sybe_key_bero; }
      set { CheckPropertyChanged(nameof(this.sybe_key_bero), ref _sybe_key_bero, ref value); }
    }


    [DataMember]
    public Byte sybe_mandant
    {
      get { return _sybe_mandant; }
      set { CheckPropertyChanged(nameof(this.sybe_mandant), ref _sybe_mandant, ref value); }
    }


    [DataMember]
    public Int16 sybe_editor
    {
      get { return _sybe_editor; }
      set { CheckPropertyChanged(nameof(this.sybe_editor), ref _sybe_editor, ref value); }
    }


    [DataMember]
    public DateTime sybe_edidat
    {
      get { return _sybe_edidat; }
      set { CheckPropertyChanged(nameof(this.sybe_edidat), ref _sybe_edidat, ref value); }
    }


    /// <summary>
    /// Marked IgnoreDataMember because its value already travels in sybe_art.
    /// </summary>
    [IgnoreDataMember]
    public Arten Art
    {
      // The SByte cast keeps 0 to 127 unchanged and turns larger bytes negative, so 200 reads back
      // as -56, which matches no named member.
      get { return (Arten)(SByte)sybe_art; }
      // Writes sybe_art directly, so setting Art also bypasses CheckPropertyChanged.
      set { sybe_art = (Byte)value; }
    }  // Art()


    protected override Dictionary<String, Object> _ErmittleID()
    {
      // sybe_art is part of the ID, so changing Art changes the ID.
      return ErzeugeID(nameof(sybe_key_bero), sybe_key_bero
                      ,nameof(sybe_art), sybe_art
                      ,nameof(sybe_key_berechtigung), sybe_key_berechtigung
                      ,nameof(sybe_mandant), sybe_mandant);
    }  // _ErmittleID


    /// <summary>
    /// Empty for every instance, so rows are told apart only by the ID.
    /// </summary>
    public override IComparable Kennzeichen
    {
      get { return String.Empty; }
    }


    public override Object Schluessel
    {
      get { return String.Empty; }
    }


    public override string Bezeichnung
    {
      get { return String.Empty; }
    }


    public Byte Mandant
    {
      get
      {
        return sybe_mandant;
      }
      set
      {
        sybe_mandant = value;
      }
    }


  }  // class Sybe

}  // namespace
