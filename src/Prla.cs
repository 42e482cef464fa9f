/*
 * Holds one record of mandant, a string key, a description, editor and edit date, and writes each
 * through CheckPropertyChanged under its own property name. The ID from _ErmittleID is the single
 * value prla_prlg, and IDataErrorInfo answers through ErmittleFehlermeldung with one PrlaPruefung
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Resourcen;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public class Prla : AbbildungBasis, IDataErrorInfo
    {
        #region Felder

        private byte _prla_mandant;
        private string _prla_prlg;
        private string _prla_bez;
        private short _prla_editor;
        private DateTime _prla_editdat;

        /// <summary>
        /// Static readonly, so there is one instance for the type, which Error and the indexer pass
        /// to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new PrlaPruefung();

        #endregion

        #region öffentliche Methoden

        /// <summary>
        /// These overrides ignore the fields and return String.Empty.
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
            // Only prla_prlg forms the ID, so records with the same prla_prlg but another mandant
            // or description yield the same pair, and a null prla_prlg is passed on as null.
            return ErzeugeID(
                "prla_prlg", prla_prlg
            );
        }

        #endregion

        #region Properties

        /// <summary>
        /// Alias with no storage of its own, forwarding to prla_mandant.
        /// </summary>
        public byte Mandant
        {
            get { return prla_mandant; }
            set { prla_mandant = value; }
        }

        public byte prla_mandant
        {
            get { return _prla_mandant; }
            set { this.CheckPropertyChanged("prla_mandant", ref _prla_mandant, ref value); }
        }

        public string prla_prlg
        {
            get { return _prla_prlg; }
            set { this.CheckPropertyChanged("prla_prlg", ref _prla_prlg, ref value); }
        }

        public string prla_bez
        {
            get { return _prla_bez; }
            set { this.CheckPropertyChanged("prla_bez", ref _prla_bez, ref value); }
        }

        public short prla_editor
        {
            get { return _prla_editor; }
            set { this.CheckPropertyChanged("prla_editor", ref _prla_editor, ref value); }
        }

        public DateTime prla_editdat
        {
            get { return _prla_editdat; }
            set { this.CheckPropertyChanged("prla_editdat", ref _prla_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// Uses the same call as the indexer, with String.Empty as the column name.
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
