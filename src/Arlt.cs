/*
 * Holds one record of mandant, two key values and a signed short difference, and routes each write
 * through CheckPropertyChanged under the property's own name. Identity comes from _ErmittleID over
 * arlt_key_agru and arlt_key_aaus, and IDataErrorInfo answers through ErmittleFehlermeldung with
 * one ArltPruefung shared by all instances.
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
    public class Arlt : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private byte _arlt_mandant;
        private int _arlt_key_agru;
        private byte _arlt_key_aaus;
        private short _arlt_differenz;

        /// <summary>
        /// Created once for the type and shared by every Arlt; both IDataErrorInfo members pass it
        /// to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ArltPruefung();

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// The three overrides return String.Empty regardless of the fields; the key is held in
        /// _ErmittleID instead.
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
            // Mandant and arlt_differenz are not part of the ID, so two records that differ only
            // in those give the same pairs.
            return ErzeugeID(
                "arlt_key_agru", arlt_key_agru,
                "arlt_key_aaus", arlt_key_aaus
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Alias without its own field; every read and write goes through arlt_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return arlt_mandant; }
            set { arlt_mandant = value; }
        }

        public byte arlt_mandant
        {
            get { return _arlt_mandant; }
            set { this.CheckPropertyChanged("arlt_mandant", ref _arlt_mandant, ref value); }
        }

        public int arlt_key_agru
        {
            get { return _arlt_key_agru; }
            set { this.CheckPropertyChanged("arlt_key_agru", ref _arlt_key_agru, ref value); }
        }

        public byte arlt_key_aaus
        {
            get { return _arlt_key_aaus; }
            set { this.CheckPropertyChanged("arlt_key_aaus", ref _arlt_key_aaus, ref value); }
        }

        public short arlt_differenz
        {
            get { return _arlt_differenz; }
            set { this.CheckPropertyChanged("arlt_differenz", ref _arlt_differenz, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Uses the same call as the indexer, with String.Empty in place of a column name.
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
