/*
 * Holds one three-part FEDAS row, keyed by fhpt_fkat, fhpt_ferl and fhpt_fhpt, with fhpt_bez as
 * its text. Every setter except Mandant passes its column name to the base's CheckPropertyChanged.
 * The three parts form the ID from _ErmittleID, and Kennzeichen and ZusammengesetzterSchluessel
 * each join them into one string, the first with trimming and the second without. Error and the
 * column indexer ask one shared FhptPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Fhpt : AbbildungBasis, IFedasAbbildung, IAbbildung
    {
        private byte _Mandant;

        private string _fhpt_fhpt;
        private string _fhpt_ferl;
        private string _fhpt_fkat;
        private string _fhpt_bez;
        private short _fhpt_editor;
        private DateTime _fhpt_editdat;

        /// <summary>
        /// Trims fhpt_fkat and fhpt_ferl but not fhpt_fhpt, so fkat "1 ", ferl "2 " and fhpt "3"
        /// give "123". A null fkat or ferl makes Trim throw NullReferenceException.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return fhpt_fkat.Trim() + fhpt_ferl.Trim() + fhpt_fhpt; } }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return fhpt_fhpt; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return fhpt_bez; }
        }

        /// <summary>
        /// Joins the parts untrimmed, so the same values give "1 2 3". A null part adds nothing to
        /// the result.
        /// </summary>
        [IgnoreDataMember]
        public string ZusammengesetzterSchluessel
        {
            get { return fhpt_fkat + fhpt_ferl + fhpt_fhpt; }
        }

        public override string ToString()
        {
            return string.Format("FEDAS {0}{1}{2}-{3}", fhpt_fkat, fhpt_ferl, fhpt_fhpt, fhpt_bez);
        }

        /// <summary>
        /// The ID holds all three parts, in the order fhpt, ferl, fkat.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("fhpt_fhpt", fhpt_fhpt,
                             "fhpt_ferl", fhpt_ferl,
                             "fhpt_fkat", fhpt_fkat);
        }

        private static readonly IPruefung _Pruefung = new FhptPruefung();

        /// <summary>
        /// A plain field, so setting Mandant does not go through CheckPropertyChanged.
        /// </summary>
        public byte Mandant
        {
            get { return _Mandant; }
            set { _Mandant = value; }
        }

        public string fhpt_fhpt
        {
            get { return _fhpt_fhpt; }
            set { CheckPropertyChanged("fhpt_fhpt", ref _fhpt_fhpt, ref value); }
        }

        public string fhpt_ferl
        {
            get { return _fhpt_ferl; }
            set { CheckPropertyChanged("fhpt_ferl", ref _fhpt_ferl, ref value); }
        }

        public string fhpt_fkat
        {
            get { return _fhpt_fkat; }
            set { CheckPropertyChanged("fhpt_fkat", ref _fhpt_fkat, ref value); }
        }

        public string fhpt_bez
        {
            get { return _fhpt_bez; }
            set { CheckPropertyChanged("fhpt_bez", ref _fhpt_bez, ref value); }
        }

        public short fhpt_editor
        {
            get { return _fhpt_editor; }
            set { CheckPropertyChanged("fhpt_editor", ref _fhpt_editor, ref value); }
        }

        public DateTime fhpt_editdat
        {
            get { return _fhpt_editdat; }
            set { CheckPropertyChanged("fhpt_editdat", ref _fhpt_editdat, ref value); }
        }

        /// <summary>
        /// Passes string.Empty as the column name, while the indexer passes the requested column;
        /// both use the shared checker.
        /// </summary>
        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
    }
}
