/*
 * Holds one position record, built like Desk: each column property reads a private field and
 * writes through CheckPropertyChanged under its own name. The ID is composite, made from
 * desp_position, desp_key_desp and desp_key_desk, and Mandant forwards to desp_mandant.
 * IDataErrorInfo lookups are answered by ErmittleFehlermeldung with a DespPruefung shared by all
 * instances. DesAdv keeps a list of these as AuftragsPositionen and requires each one to pass
 * IstGueltig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Desp : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        /// <summary>
        /// Constant and not serialized, as are Schluessel and Bezeichnung. None of them
        /// distinguishes one position from another.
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
        /// Three name/value pairs, so the ID contents match only when all three values match. For
        /// example, positions 1 and 2 under the same desp_key_desp and desp_key_desk give different
        /// IDs.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("desp_position", desp_position, "desp_key_desp", desp_key_desp, "desp_key_desk", desp_key_desk);
        }

        /// <summary>
        /// Writes go through desp_mandant, so changes made via Mandant also pass through
        /// CheckPropertyChanged.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return desp_mandant;
            }
            set
            {
                desp_mandant = value;
            }
        }

        public int desp_position
        {
            get
            {
                return _desp_position;
            }
            set
            {
                CheckPropertyChanged("desp_position", ref _desp_position, ref value);
            }
        }
        public int desp_key_desp
        {
            get
            {
                return _desp_key_desp;
            }
            set
            {
                CheckPropertyChanged("desp_key_desp", ref _desp_key_desp, ref value);
            }
        }
        /// <summary>
        /// Stored alongside the other keys and part of the ID. Nothing in this class links it to a
        /// Desk object.
        /// </summary>
        public int desp_key_desk
        {
            get
            {
                return _desp_key_desk;
            }
            set
            {
                CheckPropertyChanged("desp_key_desk", ref _desp_key_desk, ref value);
            }
        }
        public byte desp_mandant
        {
            get
            {
                return _desp_mandant;
            }
            set
            {
                CheckPropertyChanged("desp_mandant", ref _desp_mandant, ref value);
            }
        }
        public string desp_eannr
        {
            get
            {
                return _desp_eannr;
            }
            set
            {
                CheckPropertyChanged("desp_eannr", ref _desp_eannr, ref value);
            }
        }
        public string desp_ecc_id
        {
            get
            {
                return _desp_ecc_id;
            }
            set
            {
                CheckPropertyChanged("desp_ecc_id", ref _desp_ecc_id, ref value);
            }
        }
        public string desp_ecc_groesse
        {
            get
            {
                return _desp_ecc_groesse;
            }
            set
            {
                CheckPropertyChanged("desp_ecc_groesse", ref _desp_ecc_groesse, ref value);
            }
        }
        /// <summary>
        /// A byte? key: null when unset, otherwise 0 to 255. desp_key_aaus below works the same
        /// way.
        /// </summary>
        public byte? desp_pos_ref
        {
            get
            {
                return _desp_pos_ref;
            }
            set
            {
                CheckPropertyChanged("desp_pos_ref", ref _desp_pos_ref, ref value);
            }
        }
        public int? desp_key_agru
        {
            get
            {
                return _desp_key_agru;
            }
            set
            {
                CheckPropertyChanged("desp_key_agru", ref _desp_key_agru, ref value);
            }
        }
        public byte? desp_key_aaus
        {
            get
            {
                return _desp_key_aaus;
            }
            set
            {
                CheckPropertyChanged("desp_key_aaus", ref _desp_key_aaus, ref value);
            }
        }
        /// <summary>
        /// Non-nullable, so it defaults to 0. desp_menge_eingang below is int? and stays null until
        /// set, so only there can "zero" and "no value" be told apart.
        /// </summary>
        public int desp_menge_versand
        {
            get
            {
                return _desp_menge_versand;
            }
            set
            {
                CheckPropertyChanged("desp_menge_versand", ref _desp_menge_versand, ref value);
            }
        }
        public int? desp_menge_eingang
        {
            get
            {
                return _desp_menge_eingang;
            }
            set
            {
                CheckPropertyChanged("desp_menge_eingang", ref _desp_menge_eingang, ref value);
            }
        }
        public string desp_auftragsnummer_lieferant
        {
            get
            {
                return _desp_auftragsnummer_lieferant;
            }
            set
            {
                CheckPropertyChanged("desp_auftragsnummer_lieferant", ref _desp_auftragsnummer_lieferant, ref value);
            }
        }
        public string desp_auftragsnummer_kunde
        {
            get
            {
                return _desp_auftragsnummer_kunde;
            }
            set
            {
                CheckPropertyChanged("desp_auftragsnummer_kunde", ref _desp_auftragsnummer_kunde, ref value);
            }
        }
        public string desp_kundenreferenz
        {
            get
            {
                return _desp_kundenreferenz;
            }
            set
            {
                CheckPropertyChanged("desp_kundenreferenz", ref _desp_kundenreferenz, ref value);
            }
        }
        public string desp_paketnummer
        {
            get
            {
                return _desp_paketnummer;
            }
            set
            {
                CheckPropertyChanged("desp_paketnummer", ref _desp_paketnummer, ref value);
            }
        }
        public byte desp_status
        {
            get
            {
                return _desp_status;
            }
            set
            {
                CheckPropertyChanged("desp_status", ref _desp_status, ref value);
            }
        }
        public Int16 desp_editor
        {
            get
            {
                return _desp_editor;
            }
            set
            {
                CheckPropertyChanged("desp_editor", ref _desp_editor, ref value);
            }
        }
        public DateTime desp_editdat
        {
            get
            {
                return _desp_editdat;
            }
            set
            {
                CheckPropertyChanged("desp_editdat", ref _desp_editdat, ref value);
            }
        }

        /// <summary>
        /// One DespPruefung for the whole type, created once and used by every Desp for error
        /// lookups.
        /// </summary>
        private static readonly IPruefung _Pruefung = new DespPruefung();

        #region Felder

        /// <summary>
        /// Backing fields. Assigning them directly skips CheckPropertyChanged.
        /// </summary>
        private int _desp_position;
        private int _desp_key_desp;
        private int _desp_key_desk;
        private byte _desp_mandant;
        private string _desp_eannr;
        private string _desp_ecc_id;
        private string _desp_ecc_groesse;
        private byte? _desp_pos_ref;
        private int? _desp_key_agru;
        private byte? _desp_key_aaus;
        private int _desp_menge_versand;
        private int? _desp_menge_eingang;
        private string _desp_auftragsnummer_lieferant;
        private string _desp_auftragsnummer_kunde;
        private string _desp_kundenreferenz;
        private string _desp_paketnummer;
        private byte _desp_status;
        private Int16 _desp_editor;
        private DateTime _desp_editdat;
        #endregion

        #region IDataErrorInfo
        /// <summary>
        /// Passes string.Empty as the column name to ErmittleFehlermeldung, together with the
        /// shared DespPruefung.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, Desp._Pruefung, this); }
        }
        /// <summary>
        /// Per-column error text. The column name is passed on as given, with the same shared
        /// DespPruefung.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, Desp._Pruefung, this); }
        }
        #endregion
    }
}
