/*
 * Holds one header record as change-tracked properties for the base class's validation and
 * identity handling. Each column property reads its private backing field and writes through
 * CheckPropertyChanged, passing its own name and the field by reference. _ErmittleID builds the
 * record's ID from desk_key_desk alone, and Mandant forwards to desk_mandant. IDataErrorInfo
 * lookups go to ErmittleFehlermeldung with one DeskPruefung instance shared by all Desk objects.
 * DesAdv uses this type as its AuftragsKopf.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Desk : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Excluded from data contract serialization and constant, so it carries no per-record
        /// value. Schluessel and Bezeichnung below follow the same rule.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return "";
            }
        }

        [IgnoreDataMember]
        public override Object Schluessel
        {
            get
            {
                return "";
            }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The ID is built from one name/value pair, the key column. Two Desk objects with the same
        /// desk_key_desk give the same ID contents whatever their other fields hold.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("desk_key_desk", desk_key_desk);
        }

        /// <summary>
        /// Goes through the desk_mandant property rather than the field. A change made through
        /// Mandant therefore reaches CheckPropertyChanged exactly like a direct write to
        /// desk_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return desk_mandant;
            }
            set
            {
                desk_mandant = value;
            }
        }

        /// <summary>
        /// The name string must match the property name exactly, because it is the only thing that
        /// tells CheckPropertyChanged which column changed. Rename both together.
        /// </summary>
        public int desk_key_desk
        {
            get
            {
                return _desk_key_desk;
            }
            set
            {
                CheckPropertyChanged("desk_key_desk", ref _desk_key_desk, ref value);
            }
        }
        public byte desk_mandant
        {
            get
            {
                return _desk_mandant;
            }
            set
            {
                CheckPropertyChanged("desk_mandant", ref _desk_mandant, ref value);
            }
        }
        public string desk_dateiname
        {
            get
            {
                return _desk_dateiname;
            }
            set
            {
                CheckPropertyChanged("desk_dateiname", ref _desk_dateiname, ref value);
            }
        }
        public DateTime desk_datum_versand
        {
            get
            {
                return _desk_datum_versand;
            }
            set
            {
                CheckPropertyChanged("desk_datum_versand", ref _desk_datum_versand, ref value);
            }
        }
        /// <summary>
        /// Nullable, unlike desk_datum_versand, so a header can exist with no value here.
        /// </summary>
        public DateTime? desk_datum_eingang
        {
            get
            {
                return _desk_datum_eingang;
            }
            set
            {
                CheckPropertyChanged("desk_datum_eingang", ref _desk_datum_eingang, ref value);
            }
        }
        public string desk_dokument_id
        {
            get
            {
                return _desk_dokument_id;
            }
            set
            {
                CheckPropertyChanged("desk_dokument_id", ref _desk_dokument_id, ref value);
            }
        }
        public DateTime desk_dokument_datum
        {
            get
            {
                return _desk_dokument_datum;
            }
            set
            {
                CheckPropertyChanged("desk_dokument_datum", ref _desk_dokument_datum, ref value);
            }
        }
        /// <summary>
        /// This nullable key, like desk_key_lief and desk_key_herst, sits next to a string column
        /// such as desk_iln_lieferant. Key and string are set independently, and nothing in this
        /// class keeps them in step.
        /// </summary>
        public int? desk_key_fili
        {
            get
            {
                return _desk_key_fili;
            }
            set
            {
                CheckPropertyChanged("desk_key_fili", ref _desk_key_fili, ref value);
            }
        }
        public string desk_iln_lieferant
        {
            get
            {
                return _desk_iln_lieferant;
            }
            set
            {
                CheckPropertyChanged("desk_iln_lieferant", ref _desk_iln_lieferant, ref value);
            }
        }
        public int? desk_key_lief
        {
            get
            {
                return _desk_key_lief;
            }
            set
            {
                CheckPropertyChanged("desk_key_lief", ref _desk_key_lief, ref value);
            }
        }
        public string desk_iln_hersteller
        {
            get
            {
                return _desk_iln_hersteller;
            }
            set
            {
                CheckPropertyChanged("desk_iln_hersteller", ref _desk_iln_hersteller, ref value);
            }
        }
        public int? desk_key_herst
        {
            get
            {
                return _desk_key_herst;
            }
            set
            {
                CheckPropertyChanged("desk_key_herst", ref _desk_key_herst, ref value);
            }
        }
        /// <summary>
        /// These three string columns have no key counterpart in this class.
        /// </summary>
        public string desk_iln_kunde
        {
            get
            {
                return _desk_iln_kunde;
            }
            set
            {
                CheckPropertyChanged("desk_iln_kunde", ref _desk_iln_kunde, ref value);
            }
        }
        public string desk_iln_lieferort
        {
            get
            {
                return _desk_iln_lieferort;
            }
            set
            {
                CheckPropertyChanged("desk_iln_lieferort", ref _desk_iln_lieferort, ref value);
            }
        }
        public string desk_iln_empfaenger
        {
            get
            {
                return _desk_iln_empfaenger;
            }
            set
            {
                CheckPropertyChanged("desk_iln_empfaenger", ref _desk_iln_empfaenger, ref value);
            }
        }
        public string desk_sendungsnummer
        {
            get
            {
                return _desk_sendungsnummer;
            }
            set
            {
                CheckPropertyChanged("desk_sendungsnummer", ref _desk_sendungsnummer, ref value);
            }
        }
        public string desk_auftragsnummer_lieferant
        {
            get
            {
                return _desk_auftragsnummer_lieferant;
            }
            set
            {
                CheckPropertyChanged("desk_auftragsnummer_lieferant", ref _desk_auftragsnummer_lieferant, ref value);
            }
        }
        public string desk_auftragsnummer_kunde
        {
            get
            {
                return _desk_auftragsnummer_kunde;
            }
            set
            {
                CheckPropertyChanged("desk_auftragsnummer_kunde", ref _desk_auftragsnummer_kunde, ref value);
            }
        }
        public string desk_kundenreferenz
        {
            get
            {
                return _desk_kundenreferenz;
            }
            set
            {
                CheckPropertyChanged("desk_kundenreferenz", ref _desk_kundenreferenz, ref value);
            }
        }
        /// <summary>
        /// Int32 is the same type as the int backing field.
        /// </summary>
        public Int32 desk_pakete
        {
            get
            {
                return _desk_pakete;
            }
            set
            {
                CheckPropertyChanged("desk_pakete", ref _desk_pakete, ref value);
            }
        }
        /// <summary>
        /// Typed byte, so values range from 0 to 255.
        /// </summary>
        public byte desk_status
        {
            get
            {
                return _desk_status;
            }
            set
            {
                CheckPropertyChanged("desk_status", ref _desk_status, ref value);
            }
        }
        /// <summary>
        /// Typed Int16, so values range from -32768 to 32767.
        /// </summary>
        public Int16 desk_editor
        {
            get
            {
                return _desk_editor;
            }
            set
            {
                CheckPropertyChanged("desk_editor", ref _desk_editor, ref value);
            }
        }
        /// <summary>
        /// desk_editdat and desk_anlagedatum are non-nullable DateTime values and hold
        /// DateTime.MinValue until assigned.
        /// </summary>
        public DateTime desk_editdat
        {
            get
            {
                return _desk_editdat;
            }
            set
            {
                CheckPropertyChanged("desk_editdat", ref _desk_editdat, ref value);
            }
        }
        public DateTime desk_anlagedatum
        {
            get
            {
                return _desk_anlagedatum;
            }
            set
            {
                CheckPropertyChanged("desk_anlagedatum", ref _desk_anlagedatum, ref value);
            }
        }

        /// <summary>
        /// Static and readonly, so one DeskPruefung is created for the type and shared by every
        /// Desk. Any state it holds is shared across all records.
        /// </summary>
        private static readonly IPruefung _Pruefung = new DeskPruefung();

        #region Felder

        /// <summary>
        /// Backing fields, one per column. Writing them directly instead of through the properties
        /// bypasses CheckPropertyChanged.
        /// </summary>
        private int _desk_key_desk;
        private byte _desk_mandant;
        private string _desk_dateiname;
        private DateTime _desk_datum_versand;
        private DateTime? _desk_datum_eingang;
        private string _desk_dokument_id;
        private DateTime _desk_dokument_datum;
        private int? _desk_key_fili;
        private string _desk_iln_lieferant;
        private int? _desk_key_lief;
        private string _desk_iln_hersteller;
        private int? _desk_key_herst;
        private string _desk_iln_kunde;
        private string _desk_iln_lieferort;
        private string _desk_iln_empfaenger;
        private string _desk_sendungsnummer;
        private string _desk_auftragsnummer_lieferant;
        private string _desk_auftragsnummer_kunde;
        private string _desk_kundenreferenz;
        private int _desk_pakete;
        private byte _desk_status;
        private Int16 _desk_editor;
        private DateTime _desk_editdat;
        private DateTime _desk_anlagedatum;
        #endregion

        #region IDataErrorInfo

        /// <summary>
        /// IgnoreDataMember keeps the validation text out of serialized data. Passes string.Empty
        /// as the column name to ErmittleFehlermeldung together with the shared DeskPruefung.
        /// </summary>
        [IgnoreDataMember]
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, Desk._Pruefung, this); }
        }

        /// <summary>
        /// IDataErrorInfo consumers such as WPF data binding call this once per column. columnName
        /// arrives as the bound property name, for example "desk_pakete", and is passed on
        /// unchanged.
        /// </summary>
        [IgnoreDataMember]
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, Desk._Pruefung, this); }
        }

        #endregion
    }
}
