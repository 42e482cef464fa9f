/*
 * Maps one row of the REVA table onto an object whose column properties each wrap a private field
 * and update it through CheckPropertyChanged. The code reva_reva is the mark, the key and the ID
 * column, and reva_bez is the description. Unlike several neighbouring tables, no Equals or hash
 * override is present, so two instances compare by reference. MwstSatz carries an extra value that
 * is not a table column, and validation goes through one shared RevaPruefung.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

using Enums = ElvoNex.GlobaleDefinitionen.Enums;
using Vorgaben = ElvoNex.GlobaleDefinitionen.Vorgaben;
using ElvoNex.GlobaleDefinitionen;
using ElvoNex.Tools.BasisEnthalten;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse <c>Reva</c> bildet die Datenbanktabelle <b>REVA</b> auf die gleichnamige Klasse ab.
    /// </summary>
    public class Reva : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// One validator instance shared by all Reva objects, passed to ErmittleFehlermeldung by
        /// Error and by the indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new RevaPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            get
            {
                // Kennzeichen and Schluessel both expose reva_reva, so sorting and key lookups use
                // the same string.
                return reva_reva;
            }
        }

        /// <summary>
        /// Überschreibt den Schlüssel.
        /// </summary>
        [IgnoreDataMember()]
        public override object Schluessel
        {
            get
            {
                return reva_reva;
            }
        }

        /// <summary>
        /// Überschreibt die Bezeichnung.
        /// </summary>
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            get
            {
                return reva_bez;
            }
        }

        /// <summary>
        /// MwstSatz is not a table column and is excluded from data-contract serialization by
        /// IgnoreDataMember. Its setter passes an extra false to CheckPropertyChanged, which the
        /// column setters below do not.
        /// </summary>
        private string _MwstSatz;
        /// <summary>
        /// Nicht in Datenbank verankertes Attribut in <c>Reva</c>.
        /// </summary>
        [IgnoreDataMember()]
        public string MwstSatz
        {
            get
            {
                return _MwstSatz;
            }
            set
            {
                CheckPropertyChanged(nameof(MwstSatz), ref _MwstSatz, ref value, false);
            }
        }

        /// <summary>
        /// Gibt die Instanz der Klasse als String zurück.
        /// </summary>
        /// <returns>
        /// Die Instanz als String, bestehend aus Kennzeichen und Bezeichnung.
        /// </returns>
        public override string ToString()
        {
            // Reads _reva_revk and _reva_key_mwkz straight from their fields, e.g. "reva_bez
            // Rabatt reva_reva R1, _reva_revk 2.5, _reva_key_mwkz 3"; a null description or code
            // prints as empty text.
            return $"reva_bez {reva_bez} reva_reva {reva_reva}, _reva_revk {_reva_revk}, _reva_key_mwkz {_reva_key_mwkz}";
        }

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID holds only reva_reva, matching Schluessel.
            return ErzeugeID(new object[]{ "reva_reva", this.reva_reva});
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return reva_mandant;
            }
            set
            {
                this.reva_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private byte _reva_mandant;
        public byte reva_mandant
        {
            get { return _reva_mandant; }
            // Each column setter hands name, field and value to CheckPropertyChanged without the
            // extra flag used by MwstSatz.
            set { CheckPropertyChanged(nameof(reva_mandant), ref _reva_mandant, ref value); }
        }

		private string _reva_reva;
        public string reva_reva
        {
            get { return _reva_reva; }
            set { CheckPropertyChanged(nameof(reva_reva), ref _reva_reva, ref value); }
        }

		private string _reva_bez;
        public string reva_bez
        {
            get { return _reva_bez; }
            set { CheckPropertyChanged(nameof(reva_bez), ref _reva_bez, ref value); }
        }

		private decimal _reva_revk;
        public decimal reva_revk
        {
            get { return _reva_revk; }
            set { CheckPropertyChanged(nameof(reva_revk), ref _reva_revk, ref value); }
        }

		private short _reva_key_mwkz;
        public short reva_key_mwkz
        {
            get { return _reva_key_mwkz; }
            set { CheckPropertyChanged(nameof(reva_key_mwkz), ref _reva_key_mwkz, ref value); }
        }

		private short _reva_editor;
        public short reva_editor
        {
            get { return _reva_editor; }
            set { CheckPropertyChanged(nameof(reva_editor), ref _reva_editor, ref value); }
        }

		private DateTime _reva_editdat;
        public DateTime reva_editdat
        {
            get { return _reva_editdat; }
            set { CheckPropertyChanged(nameof(reva_editdat), ref _reva_editdat, ref value); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                // An empty column name requests the message for the object as a whole; the indexer
                // asks for one named column.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <inheritdoc />
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
