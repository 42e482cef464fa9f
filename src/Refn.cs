/*
 * Maps one row of a reference-number range, keyed by type and key string, that holds a running
 * number. Each setter goes through CheckPropertyChanged, and IDataErrorInfo validation is
 * delegated to one shared static RefnPruefung. Schluessel exposes the key column and Bezeichnung
 * the running number as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Abbildungen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    ///     Bildet eine Zeile der Tabelle 'RefznummerKreis'.
    /// </summary>
     public class Refn : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new RefnPruefung();
        private byte _refn_mandant;
        private short _refn_typ;
        private string _refn_schluessel;
        private int _refn_lfd_nummer;

        #region override methods

         [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Returns the raw key string, which may be null.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return refn_schluessel; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            // Example: refn_lfd_nummer 42 gives "42".
            get { return refn_lfd_nummer.ToString(); }
        }

    #endregion

    #region	override methods

    /// <summary>
    /// The ID uses type and key only; mandant and running number are left out, so a row keeps its
    /// identity while its number changes.
    /// </summary>
    protected override Dictionary<String, Object> _ErmittleID()
    {
            return ErzeugeID("refn_typ", refn_typ,
        "refn_schluessel", refn_schluessel);
    }

    /// <summary>
    /// Alias for refn_mandant that keeps its change notification.
    /// </summary>
    public byte Mandant
    {
        get { return refn_mandant; }
        set { refn_mandant = value; }
    }

    #endregion

    #region	properties

    public byte refn_mandant
    {
        get { return _refn_mandant; }
        set { CheckPropertyChanged(() => refn_mandant, ref _refn_mandant, ref value); }
    }

    public short refn_typ
    {
        get { return _refn_typ; }
        set { CheckPropertyChanged(() => refn_typ, ref _refn_typ, ref value); }
    }

    public string refn_schluessel
    {
        get { return _refn_schluessel; }
        set { CheckPropertyChanged(() => refn_schluessel, ref _refn_schluessel, ref value); }
    }

    public int refn_lfd_nummer
    {
        get { return _refn_lfd_nummer; }
        set { CheckPropertyChanged(() => refn_lfd_nummer, ref _refn_lfd_nummer, ref value); }
    }

    /// <summary>
    /// An empty column name requests the validator's message for the whole row; the indexer below
    /// narrows it to one column.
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
        get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
    }

    #endregion
  }
}
