/*
 * Holds one row with a mandant, two string codes, a kind byte, a start date, an optional end date,
 * a decimal value and a last-edit stamp, and validates it for data binding. Each column property
 * writes through CheckPropertyChanged, and Mandant is an alias that goes through kurs_mandant.
 * Identity is the combination of kurs_waervon, kurs_waerin, kurs_kursart and kurs_abdatum built in
 * _ErmittleID, while Kennzeichen, Schluessel and Bezeichnung all return an empty string.
 * Validation messages come from one shared KursPruefung instance through ErmittleFehlermeldung.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Kurs : AbbildungBasis, IDataErrorInfo
    {
        /// <summary>
        /// Static and read-only, so every Kurs instance validates with the same KursPruefung
        /// object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KursPruefung();

        private int _KeySaison;
        private byte _kurs_mandant;
        private string _kurs_waervon;
        private string _kurs_waerin;
        private byte _kurs_kursart;
        private DateTime _kurs_abdatum;
        private DateTime? _kurs_bisdatum;
        private decimal _kurs_kurs;
        private Int16 _kurs_editor;
        private DateTime _kurs_editdat;

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Empty for every instance, so rows can only be told apart through the identity from
            // _ErmittleID.
            get { return ""; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return ""; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return ""; }
        }

        /// <summary>
        /// Saison zu der der Kurs zugeordnet ist. Wird für das Editieren / Löschen etc. in den Geschäftszeilen gebraucht
        /// </summary>
        [DataMember]
        public int KeySaison
        {
            get { return _KeySaison; }
            set { CheckPropertyChanged("KeySaison", ref _KeySaison, ref value); }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            // Two rows with the same four values share an identity even when kurs_kurs,
            // kurs_bisdatum or kurs_mandant differ.
            return ErzeugeID("kurs_waervon", kurs_waervon, "kurs_waerin", kurs_waerin, "kurs_kursart", kurs_kursart, "kurs_abdatum", kurs_abdatum);
        }

        /// <summary>
        /// Has no field of its own; setting it runs the kurs_mandant setter, so both names stay in
        /// step.
        /// </summary>
        public byte Mandant { get { return kurs_mandant; } set { kurs_mandant = value; } }

        public byte kurs_mandant { get { return _kurs_mandant; } set { CheckPropertyChanged("kurs_mandant", ref _kurs_mandant, ref value); } }
        public string kurs_waervon { get { return _kurs_waervon; } set { CheckPropertyChanged("kurs_waervon", ref _kurs_waervon, ref value); } }
        public string kurs_waerin { get { return _kurs_waerin; } set { CheckPropertyChanged("kurs_waerin", ref _kurs_waerin, ref value); } }
        public byte kurs_kursart { get { return _kurs_kursart; } set { CheckPropertyChanged("kurs_kursart", ref _kurs_kursart, ref value); } }
        public DateTime kurs_abdatum { get { return _kurs_abdatum; } set { CheckPropertyChanged("kurs_abdatum", ref _kurs_abdatum, ref value); } }
        /// <summary>
        /// Unlike kurs_abdatum, this date may be null.
        /// </summary>
        public DateTime? kurs_bisdatum { get { return _kurs_bisdatum; } set { CheckPropertyChanged("kurs_bisdatum", ref _kurs_bisdatum, ref value); } }
        public decimal kurs_kurs { get { return _kurs_kurs; } set { CheckPropertyChanged("kurs_kurs", ref _kurs_kurs, ref value); } }
        public Int16 kurs_editor { get { return _kurs_editor; } set { CheckPropertyChanged("kurs_editor", ref _kurs_editor, ref value); } }
        public DateTime kurs_editdat { get { return _kurs_editdat; } set { CheckPropertyChanged("kurs_editdat", ref _kurs_editdat, ref value); } }        

        public string Error
        {
            get
            {
                // An empty column name requests the message for the whole object, which is what
                // IDataErrorInfo.Error reports.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Called with one bound column name at a time; the same shared check object
                // produces the message for that column.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
