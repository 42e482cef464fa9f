/*
 * Holds one FEDAS row, keyed by the category ferl_fkat plus the code ferl_ferl, with ferl_bez as
 * its text. Every setter except Mandant passes its column name to the base's CheckPropertyChanged.
 * The two key parts make up the two-column ID from _ErmittleID, and Kennzeichen and
 * ZusammengesetzterSchluessel each join them into one string. Error and the column indexer ask one
 * shared FerlPruefung.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Ferl : AbbildungBasis, IFedasAbbildung, IAbbildung
    {
        private byte _Mandant;

        private string _ferl_ferl;
        private string _ferl_fkat;
        private string _ferl_bez;
        private short _ferl_editor;
        private DateTime _ferl_editdat;

        /// <summary>
        /// Trims only the category before joining, so fkat "1 " with ferl "23" gives "123". A null
        /// ferl_fkat makes Trim throw NullReferenceException.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return ferl_fkat.Trim() + ferl_ferl; } }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return ferl_ferl; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return ferl_bez; }
        }

        /// <summary>
        /// Joins the parts without trimming, so the same values give "1 23". A null part adds
        /// nothing to the result.
        /// </summary>
        [IgnoreDataMember]
        public string ZusammengesetzterSchluessel
        {
            get { return ferl_fkat + ferl_ferl; }
        }

        public override string ToString()
        {
            // Puts category and code together with no separator and a dash before the text.
            return string.Format("FEDAS {0}{1}-{2}", ferl_fkat, _ferl_ferl, ferl_bez);
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("ferl_ferl", ferl_ferl,
                             "ferl_fkat", ferl_fkat);
        }

        private static readonly IPruefung _Pruefung = new FerlPruefung();

        /// <summary>
        /// A plain field, so setting Mandant does not go through CheckPropertyChanged.
        /// </summary>
        public byte Mandant
        {
            get { return _Mandant; }
            set { _Mandant = value; }
        }

        public string ferl_ferl
        {
            get { return _ferl_ferl; }
            set { CheckPropertyChanged("ferl_ferl", ref _ferl_ferl, ref value); }
        }

        public string ferl_fkat
        {
            get { return _ferl_fkat; }
            set { CheckPropertyChanged("ferl_fkat", ref _ferl_fkat, ref value); }
        }

        public string ferl_bez
        {
            get { return _ferl_bez; }
            set { CheckPropertyChanged("ferl_bez", ref _ferl_bez, ref value); }
        }

        public short ferl_editor
        {
            get { return _ferl_editor; }
            set { CheckPropertyChanged("ferl_editor", ref _ferl_editor, ref value); }
        }

        public DateTime ferl_editdat
        {
            get { return _ferl_editdat; }
            set { CheckPropertyChanged("ferl_editdat", ref _ferl_editdat, ref value); }
        }

        public string Error { get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return ErmittleFehlermeldung(columnName, _Pruefung, this); } }
    }
}
