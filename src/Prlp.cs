/*
 * Holds one record of mandant, a string key, a byte key and a decimal price, and writes each
 * through CheckPropertyChanged under its own property name. Its ID pairs prlp_prlg with
 * prlp_key_prlp, and IDataErrorInfo answers through ErmittleFehlermeldung with one PrlpPruefung
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Resourcen;

namespace GlobaleDefinitionen
{
    public class Prlp : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private byte _prlp_mandant;
        private string _prlp_prlg;
        private byte _prlp_key_prlp;
        private decimal _prlp_preis;

        /// <summary>
        /// Created once for the type; Error and the indexer both pass it along with this object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new PrlpPruefung();

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// These overrides return String.Empty regardless of the fields.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }

        #endregion

        #region geschützte Methoden

        /// <summary>Wandelt die Schlüsselfelder des Objektes in ein Listen bzw
        /// Dictionary um</summary>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            // The ID is the pair prlp_prlg and prlp_key_prlp; mandant and price are left out, so a
            // price change keeps the same ID.
            return ErzeugeID(
                "prlp_prlg", prlp_prlg,
                "prlp_key_prlp", prlp_key_prlp
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Forwards to prlp_mandant and has no separate field.
        /// </summary>
        public byte Mandant
        {
            get { return prlp_mandant; }
            set { prlp_mandant = value; }
        }

        public byte prlp_mandant
        {
            get { return _prlp_mandant; }
            set { this.CheckPropertyChanged("prlp_mandant", ref _prlp_mandant, ref value); }
        }

        public string prlp_prlg
        {
            get { return _prlp_prlg; }
            set { this.CheckPropertyChanged("prlp_prlg", ref _prlp_prlg, ref value); }
        }

        public byte prlp_key_prlp
        {
            get { return _prlp_key_prlp; }
            set { this.CheckPropertyChanged("prlp_key_prlp", ref _prlp_key_prlp, ref value); }
        }

        /// <summary>
        /// Stored as given; the setter does no rounding or range check.
        /// </summary>
        public decimal prlp_preis
        {
            get { return _prlp_preis; }
            set { this.CheckPropertyChanged("prlp_preis", ref _prlp_preis, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Uses the same call as the indexer, only with String.Empty as the column name.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
