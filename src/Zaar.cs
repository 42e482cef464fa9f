/*
 * Holds one zaar record in which the byte column zaar_zahlungsart serves as the code, the key and
 * the sole ID entry, and zaar_bez is the label. Each setter hands the name, the field and the
 * value to CheckPropertyChanged. Validation answers for IDataErrorInfo come from one ZaarPruefung
 * shared by all instances, and Mandant forwards to zaar_mandant.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using GlobaleDefinitionen.Interfaces;
using GlobaleDefinitionen.Validator;
using Resourcen = ElvoNex.Resourcen.GlobaleDefinitionenResource;

namespace GlobaleDefinitionen
{
    public class Zaar : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private byte _zaar_zahlungsart;
        private byte _zaar_mandant;
        private string _zaar_bez;
        private byte? _zaar_beleg;
        private byte? _zaar_reihenfolge;
        private bool? _zaar_aktiv;
        private short _zaar_editor;
        private DateTime _zaar_editdat;

        /// <summary>
        /// The byte is boxed as IComparable, so codes compare numerically: 2 sorts before 10.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return zaar_zahlungsart; }
        }

        /// <summary>
        /// Returns the boxed byte, so a record with no code assigned reports 0, never null.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return zaar_zahlungsart; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return zaar_bez; }
        }

        /// <summary>
        /// Static, so any state ZaarPruefung keeps is shared by every Zaar.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ZaarPruefung();

        /// <summary>
        /// Returns a single entry keyed "zaar_zahlungsart". Unlike Wgru, this type has no lookup
        /// property and no OnPropertyChangedFuerLookupFelder override.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("zaar_zahlungsart", zaar_zahlungsart);
        }

        /// <summary>
        /// Forwards to zaar_mandant, so both names read and write the same field through one setter
        /// path.
        /// </summary>
        public byte Mandant

        {
            get { return zaar_mandant; }
            set { zaar_mandant = value; }
        }

        public byte zaar_zahlungsart
        {
            get { return _zaar_zahlungsart; }
            set { CheckPropertyChanged("zaar_zahlungsart", ref _zaar_zahlungsart, ref value); }
        }

        public byte zaar_mandant
        {
            get { return _zaar_mandant; }
            set { CheckPropertyChanged("zaar_mandant", ref _zaar_mandant, ref value); }
        }

        public string zaar_bez
        {
            get { return _zaar_bez; }
            set { CheckPropertyChanged("zaar_bez", ref _zaar_bez, ref value); }
        }

        public byte? zaar_beleg
        {
            get { return _zaar_beleg; }
            set { CheckPropertyChanged("zaar_beleg", ref _zaar_beleg, ref value); }
        }

        public byte? zaar_reihenfolge
        {
            get { return _zaar_reihenfolge; }
            set { CheckPropertyChanged("zaar_reihenfolge", ref _zaar_reihenfolge, ref value); }
        }

        public bool? zaar_aktiv
        {
            get { return _zaar_aktiv; }
            set { CheckPropertyChanged("zaar_aktiv", ref _zaar_aktiv, ref value); }
        }

        public short zaar_editor
        {
            get { return _zaar_editor; }
            set { CheckPropertyChanged("zaar_editor", ref _zaar_editor, ref value); }
        }

        public DateTime zaar_editdat
        {
            get { return _zaar_editdat; }
            set { CheckPropertyChanged("zaar_editdat", ref _zaar_editdat, ref value); }
        }


        /// <summary>
        /// An empty column name requests the object-level message.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// The column name goes to ErmittleFehlermeldung unchanged, along with this record.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
    }
}
