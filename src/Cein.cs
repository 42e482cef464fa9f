/*
 * Maps one client settings row to an object with change notification, validation and value
 * equality. The row holds mandant, user, form, constant, sequence number, category, order, active
 * flag, configuration, content and an edit stamp. Every column setter goes through
 * CheckPropertyChanged. Error and the indexer pass the row to one shared static CeinPruefung.
 * KachelKonfiguration builds a display text from cein_inhalt and, as a side effect, fills Filter
 * and Spalten, which Equals and GetHashCode then include. The row identity handed to the base
 * class is built from user id, form and constant only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex.Resourcen;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    ///     Bildet eine Zeile der Tabelle 'ClientEinstellungen'.
    /// </summary>
    public class Cein : AbbildungBasis, IEquatable<Cein>, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Static, so all Cein rows share one validator; each check passes the row to it
        /// explicitly.
        /// </summary>
        private static readonly IPruefung _Pruefung = new CeinPruefung();
        private byte _cein_mandant;
        private short _cein_userid;
        private string _cein_formular;
        private string _cein_konstante;
        private byte _cein_lfdnr;
        private string _cein_kategorie;
        private int _cein_reihenfolge;
        private bool _cein_aktiv;
        private string _cein_konfiguration;
        private string _cein_inhalt;
        private short _cein_editor;
        private DateTime _cein_editdat;

        #region override methods

         /// <summary>
         /// Kennzeichen, Schluessel and Bezeichnung all return an empty string and are excluded
         /// from data contract serialization.
         /// </summary>
         [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }

    #endregion

         /// <summary>
         /// Serialized extra display text; it is not one of the cein_ columns, but it still takes
         /// part in Equals and GetHashCode.
         /// </summary>
         [DataMember]
         public string ZusatzAnzeigetext { get; set; }

    /// <summary>
    /// Example: konstante "X", user 5, active gives "Konstante: X, UserId: 5, Aktiv: True".
    /// </summary>
    public override string ToString()
    {
      return string.Format("Konstante: {0}, UserId: {1}, Aktiv: {2}", cein_konstante, cein_userid, cein_aktiv);
    }

         /// <summary>
         /// Filter and Spalten stay null until KachelKonfiguration is read on a row whose constant
         /// is "HomeKachelArtikelListe"; only _ErzeugeKachelBezeichnungMitKonfiguration sets them.
         /// </summary>
         public string Filter { get; private set; }
    public string Spalten { get; private set; }

    /// <summary>
    /// Any other constant yields an empty string and leaves Filter and Spalten unchanged, so
    /// reading this property is the only way those two get filled.
    /// </summary>
    public string KachelKonfiguration
    {
      get
      {
        if (cein_konstante == "HomeKachelArtikelListe")
        {
          return _ErzeugeKachelBezeichnungMitKonfiguration();
        }

        return string.Empty;
      }
    }

    private string _ErzeugeKachelBezeichnungMitKonfiguration()
    {
      // Null content returns early, before Filter and Spalten are touched.
      if (cein_inhalt == null)
        return  string.Empty;
      
      // Comma split: "F1, S2" gives Filter "F1" and Spalten "S2"; content without a comma gives an
      // empty Spalten; parts after the second are ignored. Empty content gives one empty part, so
      // Filter becomes "".
      string[] konfiguration = cein_inhalt.Split(',');
      Filter = konfiguration[0].Trim();
      _SetzeSpaltendefinitionsbezeichnung(konfiguration);

      // The three labels are looked up in the resource table by key; the text puts filter and
      // columns on their own indented lines after the list label.
      return string.Format("{0} \r\n\t {1}: {2} \r\n\t {3}: {4}", StaticsResourcen.Resourcen["Artikelliste"], StaticsResourcen.Resourcen["Filter"], Filter, StaticsResourcen.Resourcen["Spalten"], Spalten);
    }

    private void _SetzeSpaltendefinitionsbezeichnung(string[] konfiguration)
    {
      // The length check keeps content without a comma from indexing past the array.
      Spalten = konfiguration.Length > 1 ? konfiguration[1].Trim() : string.Empty;
    }

    #region interface implementations

    /// <summary>
    ///     Methode bezüglich IEquatable
    /// </summary>
    /// <param name="other">Das zu vergleichende Objekt</param>
    /// <returns></returns>
    public bool Equals(Cein other)
    {
      // Compares every column field plus ZusatzAnzeigetext, Filter and Spalten; strings compare
      // ordinally and null equals null.
      if (ReferenceEquals(null, other)) return false;
      if (ReferenceEquals(this, other)) return true;
      return _cein_mandant == other._cein_mandant && _cein_userid == other._cein_userid &&
             String.Equals(_cein_formular, other._cein_formular) &&
             String.Equals(_cein_konstante, other._cein_konstante) && _cein_lfdnr == other._cein_lfdnr &&
             String.Equals(_cein_kategorie, other._cein_kategorie) && _cein_reihenfolge == other._cein_reihenfolge &&
             _cein_aktiv == other._cein_aktiv && String.Equals(_cein_konfiguration, other._cein_konfiguration) &&
             string.Equals(_cein_inhalt, other._cein_inhalt) && _cein_editor == other._cein_editor &&
             _cein_editdat.Equals(other._cein_editdat) && string.Equals(ZusatzAnzeigetext, other.ZusatzAnzeigetext) && string.Equals(Filter, other.Filter) && string.Equals(Spalten, other.Spalten);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      // Exact type check, so a subclass instance never equals a plain Cein even with equal fields.
      if (obj.GetType() != GetType()) return false;
      return Equals((Cein)obj);
    }

    public override int GetHashCode()
    {
      // Unchecked lets the multiply-by-397 chain wrap on overflow instead of throwing; null
      // strings contribute 0. The fields mirror Equals, so equal rows hash alike, but changing any
      // property or reading KachelKonfiguration changes the hash of a row already stored in a
      // hash-based collection.
      unchecked
      {
        int hashCode = _cein_mandant.GetHashCode();
        hashCode = (hashCode * 397) ^ _cein_userid.GetHashCode();
        hashCode = (hashCode * 397) ^ (_cein_formular != null ? _cein_formular.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (_cein_konstante != null ? _cein_konstante.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _cein_lfdnr.GetHashCode();
        hashCode = (hashCode * 397) ^ (_cein_kategorie != null ? _cein_kategorie.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ _cein_reihenfolge;
        hashCode = (hashCode * 397) ^ _cein_aktiv.GetHashCode();
        hashCode = (hashCode * 397) ^ (_cein_konfiguration != null ? _cein_konfiguration.GetHashCode() : 0);
          hashCode = (hashCode * 397) ^ (_cein_inhalt != null ? _cein_inhalt.GetHashCode() : 0);
          hashCode = (hashCode * 397) ^ _cein_editor.GetHashCode();
        hashCode = (hashCode * 397) ^ _cein_editdat.GetHashCode();
          hashCode = (hashCode * 397) ^ (ZusatzAnzeigetext != null ? ZusatzAnzeigetext.GetHashCode() : 0);
          hashCode = (hashCode * 397) ^ (Filter != null ? Filter.GetHashCode() : 0);
          hashCode = (hashCode * 397) ^ (Spalten != null ? Spalten.GetHashCode() : 0);
        return hashCode;
      }
    }

    /// <summary>
    /// Static object.Equals handles null on either side, then calls the overridden Equals, so two
    /// nulls are equal.
    /// </summary>
    public static bool operator ==(Cein left, Cein right)
    {
      return Equals(left, right);
    }

    public static bool operator !=(Cein left, Cein right)
    {
      return !Equals(left, right);
    }

    #endregion

    #region	override methods

    /// <summary>
    /// Mandant, sequence number and the other columns are not part of the identity; two rows with
    /// the same user, form and constant get the same ID pairs.
    /// </summary>
    protected override Dictionary<String, Object> _ErmittleID()
    {
      return ErzeugeID("cein_userid", cein_userid,
        "cein_formular", cein_formular,
        "cein_konstante", cein_konstante);
    }

    /// <summary>
    /// Routes through cein_mandant, so setting Mandant raises the same change notification.
    /// </summary>
    public byte Mandant
    {
      get { return cein_mandant; }
      set { cein_mandant = value; }
    }

    #endregion

    #region	properties

    public byte cein_mandant
    {
      get { return _cein_mandant; }
      // Each column setter delegates to CheckPropertyChanged with the backing field by reference
      // and the property named by the lambda.
      set { CheckPropertyChanged(() => cein_mandant, ref _cein_mandant, ref value); }
    }

    public short cein_userid
    {
      get { return _cein_userid; }
      set { CheckPropertyChanged(() => cein_userid, ref _cein_userid, ref value); }
    }

    /// <summary>
    /// StringLaenge(100) sits on formular, konstante and kategorie only; konfiguration and inhalt
    /// carry no such attribute.
    /// </summary>
    [StringLaenge(100)]
    public string cein_formular
    {
      get { return _cein_formular; }
      set { CheckPropertyChanged(() => cein_formular, ref _cein_formular, ref value); }
    }

    [StringLaenge(100)]
    public string cein_konstante
    {
      get { return _cein_konstante; }
      set { CheckPropertyChanged(() => cein_konstante, ref _cein_konstante, ref value); }
    }

    public byte cein_lfdnr
    {
      get { return _cein_lfdnr; }
      set { CheckPropertyChanged(() => cein_lfdnr, ref _cein_lfdnr, ref value); }
    }

    [StringLaenge(100)]
    public string cein_kategorie
    {
      get { return _cein_kategorie; }
      set { CheckPropertyChanged(() => cein_kategorie, ref _cein_kategorie, ref value); }
    }

    public int cein_reihenfolge
    {
      get { return _cein_reihenfolge; }
      set { CheckPropertyChanged(() => cein_reihenfolge, ref _cein_reihenfolge, ref value); }
    }

    public bool cein_aktiv
    {
      get { return _cein_aktiv; }
      set { CheckPropertyChanged(() => cein_aktiv, ref _cein_aktiv, ref value); }
    }

    public string cein_konfiguration
    {
      get { return _cein_konfiguration; }
      set { CheckPropertyChanged(() => cein_konfiguration, ref _cein_konfiguration, ref value); }
    }

    public string cein_inhalt
    {
      get { return _cein_inhalt; }
      set { CheckPropertyChanged(() => cein_inhalt, ref _cein_inhalt, ref value); }
    }

    public short cein_editor
    {
      get { return _cein_editor; }
      set { CheckPropertyChanged(() => cein_editor, ref _cein_editor, ref value); }
    }

    public DateTime cein_editdat
    {
      get { return _cein_editdat; }
      set { CheckPropertyChanged(() => cein_editdat, ref _cein_editdat, ref value); }
    }

    /// <summary>
    /// Object-level error text: an empty column name asks the validator about the whole row.
    /// </summary>
    public string Error
    {
      get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
    }

    /// <summary>
    ///     Validierung beim databinding
    /// </summary>
    public string this[string columnName]
    {
      // Per-column message for data binding, using the same validator and row, narrowed to
      // columnName.
      get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }

    #endregion
  }
}
