/*
 * Holds one record with six key values, a mandant, an optional second number, a decimal quantity,
 * a date and a reference string with a length attribute of 100, and writes each through
 * CheckPropertyChanged under its own property name. Identity comes from _ErmittleID over the six
 * key values, and IDataErrorInfo answers through ErmittleFehlermeldung with one TrbePruefung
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
    public class Trbe : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private int _trbe_t_bkor_nummer;
        private int _trbe_key_fili_an;
        private int _trbe_key_fili_von;
        private byte _trbe_pos_ref;
        private byte _trbe_key_aaus;
        private byte _trbe_mandant;
        private int _trbe_key_agru;
        /// <summary>
        /// Nullable, so unlike the other numbers it can hold no value at all; it is not part of the
        /// ID.
        /// </summary>
        private int? _trbe_b_bkor_nummer;
        private decimal _trbe_menge;
        private DateTime _trbe_buchdatum;
        private string _trbe_referenz;

        /// <summary>
        /// Static readonly, so one TrbePruefung serves every Trbe through Error and the indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new TrbePruefung();

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// All three overrides return String.Empty regardless of the fields.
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
            // Six pairs form the ID, in this order. Mandant, trbe_b_bkor_nummer, quantity, date
            // and reference are not included, so two records that differ only in trbe_menge, for
            // example, share the same ID.
            return ErzeugeID(
                "trbe_t_bkor_nummer", trbe_t_bkor_nummer,
                "trbe_key_fili_an", trbe_key_fili_an,
                "trbe_key_fili_von", trbe_key_fili_von,
                "trbe_pos_ref", trbe_pos_ref,
                "trbe_key_aaus", trbe_key_aaus,
                "trbe_key_agru", trbe_key_agru
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Alias that forwards reads and writes to trbe_mandant, which is declared further down.
        /// </summary>
        public byte Mandant
        {
            get { return trbe_mandant; }
            set { trbe_mandant = value; }
        }

        public int trbe_t_bkor_nummer
        {
            get { return _trbe_t_bkor_nummer; }
            set { this.CheckPropertyChanged("trbe_t_bkor_nummer", ref _trbe_t_bkor_nummer, ref value); }
        }

        public int trbe_key_fili_an
        {
            get { return _trbe_key_fili_an; }
            set { this.CheckPropertyChanged("trbe_key_fili_an", ref _trbe_key_fili_an, ref value); }
        }

        public int trbe_key_fili_von
        {
            get { return _trbe_key_fili_von; }
            set { this.CheckPropertyChanged("trbe_key_fili_von", ref _trbe_key_fili_von, ref value); }
        }

        public byte trbe_pos_ref
        {
            get { return _trbe_pos_ref; }
            set { this.CheckPropertyChanged("trbe_pos_ref", ref _trbe_pos_ref, ref value); }
        }

        public byte trbe_key_aaus
        {
            get { return _trbe_key_aaus; }
            set { this.CheckPropertyChanged("trbe_key_aaus", ref _trbe_key_aaus, ref value); }
        }

        public byte trbe_mandant
        {
            get { return _trbe_mandant; }
            set { this.CheckPropertyChanged("trbe_mandant", ref _trbe_mandant, ref value); }
        }

        public int trbe_key_agru
        {
            get { return _trbe_key_agru; }
            set { this.CheckPropertyChanged("trbe_key_agru", ref _trbe_key_agru, ref value); }
        }

        public int? trbe_b_bkor_nummer
        {
            get { return _trbe_b_bkor_nummer; }
            set { this.CheckPropertyChanged("trbe_b_bkor_nummer", ref _trbe_b_bkor_nummer, ref value); }
        }

        /// <summary>
        /// Stored as given; the setter does not reject negative or zero values.
        /// </summary>
        public decimal trbe_menge
        {
            get { return _trbe_menge; }
            set { this.CheckPropertyChanged("trbe_menge", ref _trbe_menge, ref value); }
        }

        /// <summary>
        /// A fresh Trbe holds default(DateTime) here until the property is set; the setter accepts
        /// any value.
        /// </summary>
        public DateTime trbe_buchdatum
        {
            get { return _trbe_buchdatum; }
            set { this.CheckPropertyChanged("trbe_buchdatum", ref _trbe_buchdatum, ref value); }
        }

        /// <summary>
        /// The setter keeps the full string; the 100 in the attribute is not checked here.
        /// </summary>
        [StringLaenge(100)]
        public string trbe_referenz
        {
            get { return _trbe_referenz; }
            set { this.CheckPropertyChanged("trbe_referenz", ref _trbe_referenz, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Uses the same call as the indexer, with String.Empty standing in for a column name.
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
