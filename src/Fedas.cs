/*
 * Holds one FedasWert together with several serialized pairs of label and value strings, exposed
 * to the AbbildungBasis members through Kennzeichen and Bezeichnung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
// ReSharper disable CheckNamespace

namespace GlobaleDefinitionen
{
  public class Fedas : AbbildungBasis
  {
    #region Properties

    /// <summary>
    /// FedasWert is the value Kennzeichen returns; FtextBezeichnung is the only label without a
    /// matching Wert property.
    /// </summary>
    [DataMember]
    public string FedasWert { get; set; }

    [DataMember]
    public string FkatBezeichnung { get; set; }

    [DataMember]
    public string FkatWert { get; set; }

    [DataMember]
    public string FerlBezeichnung { get; set; }

    [DataMember]
    public string FerlWert { get; set; }

    [DataMember]
    public string FhptBezeichnung { get; set; }

    [DataMember]
    public string FhptWert { get; set; }

    [DataMember]
    public string FuntBezeichnung { get; set; }

    [DataMember]
    public string FuntWert { get; set; }

    [DataMember]
    public string FtextBezeichnung { get; set; }
    #endregion
    protected override Dictionary<string, object> _ErmittleID()
    {
      throw new NotImplementedException();
    }

    /// <summary>
    /// Returns FedasWert as it is, so a null FedasWert gives a null Kennzeichen.
    /// </summary>
    public override IComparable Kennzeichen
    {
      get { return FedasWert; }
    }
    public override object Schluessel
    {
      get { throw new NotImplementedException(); }
    }
    /// <summary>
    /// Always the empty string, whatever the label properties hold.
    /// </summary>
    public override string Bezeichnung
    {
      get { return string.Empty; }
    }

    public byte Mandant { get; set; }

    #region IDataErrorInfo
    public string this[string columnName]
    {
      get { throw new NotImplementedException(); }
    }

    public string Error { get; private set; }

    #endregion
  }
}
