using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Kasse
    /// </summary>
    public class Kass : AbbildungBasis, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// One validator instance is shared by every register. This class has no Equals override,
        /// so registers compare by reference.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KassPruefung();

        /// <summary>
        /// Both areas start enabled; _SetzeOptionenUndEditierbarkeit recalculates them on every
        /// kass_typ change.
        /// </summary>
        private bool _ExportEnabled = true;

        private bool _OptionenEnabled = true;

        private byte _kass_typ;
        private byte _kass_kasse;
        private byte _kass_mandant;
        private int _kass_key_fili;
        private string _kass_bez;
        private string _kass_adresse;
        private short _kass_editor;
        private DateTime _kass_editdat;
        private bool? _kass_bildexport;
        private string _kass_remote_update;
        private string _kass_remote_transfer;
        private string _kass_remote_lokal;
        private bool? _kass_aktiv;
        private byte _kass_schnittstelle;
        private bool? _kass_etikettendruck;
        private int? _kass_atpc_nummer;
        private bool? _kass_zip_aktiv;
        private bool? _kass_ausgabekonten;
        private short _kass_termid;
        private bool? _kass_eccash;
        private string _kass_version_export;
        private string _kass_version_import;
        private string _kass_version_kasse;
        private bool _kass_retouren;
        private bool _kass_export_einstellungen;
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Primärschlüssel der Basisklasse
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;
        #endregion

        #region Objekteigenschaften

        /// <summary>
        /// Schlüssel
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => kass_kasse.ToString();

        /// <summary>
        /// Bezeichnung
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => kass_bez;

        /// <summary>
        /// Überschreibung Anzeigetext
        /// </summary>
        public override string Anzeigetext => $"{fili_fili} {fili_kurz} {Kennzeichen} {Bezeichnung}";

        #endregion Objekteigenschaften

        #region Eigenschaften - Hilfseigenschaften für WPF

        /// <summary>
        /// Filialnummer
        /// </summary>
        private decimal? _fili_fili;

        /// <summary>
        /// Filialnummer
        /// </summary>
        public decimal? fili_fili
        {
            get => _fili_fili;
            set => CheckPropertyChanged("fili_fili", ref _fili_fili, ref value);
        }

        /// <summary>
        /// Filiale kurz
        /// </summary>
        private string _fili_kurz;

        /// <summary>
        /// Filiale kurz
        /// </summary>
        public string fili_kurz
        {
            get => _fili_kurz;
            set => CheckPropertyChanged("fili_kurz", ref _fili_kurz, ref value);
        }

        /// <summary>
        /// Gibt an ob Kasse editiert werden darf
        /// </summary>
        private bool _DarfGeaendertWerden;

        /// <summary>
        /// Gibt an ob Kasse editiert werden darf
        /// </summary>
        public bool DarfGeaendertWerden
        {
            get => _DarfGeaendertWerden;
            set => CheckPropertyChanged("DarfGeaendertWerden", ref _DarfGeaendertWerden, ref value);
        }

        /// <summary>
        /// True wenn Kasse editierbar ist => nicht ROKET ist
        /// </summary>
        public bool FilialeKannGeaendertWerden
        {
            get
            {
                // The branch can be changed only while the element is new or unchanged and the type
                // is not 255. Type 255 locks the branch to 0.
                return (Status == ElementStatus.Neu || Status == ElementStatus.Unveraendert) && kass_typ != 255;
            }
        }

        #endregion

        #region Eigenschaften - Hilfseigenschaften

        /// <summary>
        /// Unlike the other fields, this setter writes the field directly and then always runs the
        /// side effects and raises change notifications, even when the value is the same.
        /// </summary>
        public byte kass_typ
        {
            get => _kass_typ;
            set
            {
                _kass_typ = value;
                // The interface and branch are reset only for a new or unchanged element, so a row
                // already being edited keeps its interface and branch when the type changes.
                if (Status == ElementStatus.Neu || Status == ElementStatus.Unveraendert)
                {
                    _SetzeKassenSchnittstelle();
                }

                // The enabled areas are recalculated for any status; turning an area off also
                // clears its option flags.
                _SetzeOptionenUndEditierbarkeit();

                // Eigenschaft der Basisklasse
                OnPropertyChanged(() => kass_typ);
                // Eigenschaft der Klasse Kasse
                OnPropertyChanged(() => FilialeKannGeaendertWerden);
            }
        }

        /// <summary>
        /// Wenn ROKET dann muss auch Schnittstelle aktualisiert werden und Fili-Nr auf 0
        /// </summary>
        private void _SetzeKassenSchnittstelle()
        {
            // Type 255 forces the special interface, takes the branch key and number to 0 and sets
            // the short name to "-". Every other type falls back to the standard interface.
            if (_kass_typ == 255)
            {
                kass_schnittstelle = (byte)Schnittstellen.Zentralduesseldorf;
                kass_key_fili = 0;
                fili_fili = 0;
                fili_kurz = "-";
            }
            else
            {
                kass_schnittstelle = (byte)Schnittstellen.Standard;
            }
        }

        /// <summary>
        /// Bereich Export aktiv
        /// </summary>
        public bool ExportEnabled
        {
            get => _ExportEnabled;
            set
            {
                _ExportEnabled = value;
                // Turning export off clears image export and zip. Turning it back on does not
                // restore them.
                if (!_ExportEnabled)
                {
                    kass_bildexport = false;
                    kass_zip_aktiv  = false;
                }

                OnPropertyChanged(() => ExportEnabled);
            }
        }

        /// <summary>
        /// Bereich Optionen aktiv
        /// </summary>
        public bool OptionenEnabled
        {
            get => _OptionenEnabled;
            set
            {
                _OptionenEnabled = value;
                // Turning options off clears EC cash, label printing and output accounts. Turning
                // them back on does not restore them.
                if (!_OptionenEnabled)
                {
                    kass_eccash = false;
                    kass_etikettendruck = false;
                    kass_ausgabekonten = false;
                }

                OnPropertyChanged(() => OptionenEnabled);
            }
        }

        /// <summary>
        /// Bestimmt welche Bereiche editierbar sind
        /// </summary>
        private void _SetzeOptionenUndEditierbarkeit()
        {
            // Start with both areas on, then switch off by type. The order matters: the true
            // assignments must not come after the checks.
            ExportEnabled = true;
            OptionenEnabled = true;

            // Type 255 turns off both export and options.
            if (kass_typ == 255)
            {
                ExportEnabled = false;
                OptionenEnabled = false;
            }

            // Type 0 turns off only the options; export stays on.
            if (kass_typ == 0)
            {
                OptionenEnabled = false;
            }
        }

        /// <summary>
        /// Setzt die Default-Werte einer neuen Kassendaten
        /// </summary>
        public void SetzeDefaultWerte()
        {
            // The type is set first, because its setter recalculates the interface and the enabled
            // areas. Assigning the interface again right after repeats the standard value.
            kass_typ = (byte)KassenTyp.Kasse;
            kass_schnittstelle = (byte)Schnittstellen.Standard;
            kass_aktiv = true;
            // Image export and zip are set after the type, so the clearing done for a disabled
            // export area cannot overwrite these defaults.
            kass_bildexport = true;
            kass_zip_aktiv = true;
            kass_eccash = false;
            kass_etikettendruck = false;
            kass_ausgabekonten = false;
            // The text fields get a single blank, not an empty string.
            kass_version_export = " ";
            kass_version_import = " ";
            kass_version_kasse = " ";
            kass_adresse = " ";
            kass_remote_lokal = " ";
            kass_remote_transfer = " ";
            kass_remote_update = " ";

            DarfGeaendertWerden = true;
            // Eigenschaft der KlasseKass
            OnPropertyChanged(() => FilialeKannGeaendertWerden);
        }

        #endregion Eigenschaften - Hilfseigenschaften

        #region Datenfelder

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // Mandant forwards to kass_mandant, so notification carries the name "kass_mandant".
            get => kass_mandant;
            set => kass_mandant = value;
        }

        /// <summary>
        /// Kassennummer
        /// </summary>
        public byte kass_kasse
        {
            get => _kass_kasse;
            set => CheckPropertyChanged("kass_kasse", ref _kass_kasse, ref value);
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte kass_mandant
        {
            get => _kass_mandant;
            set => CheckPropertyChanged("kass_mandant", ref _kass_mandant, ref value);
        }

        /// <summary>
        /// Schlüssel der Filiale
        /// </summary>
        public int kass_key_fili
        {
            get => _kass_key_fili;
            set => CheckPropertyChanged("kass_key_fili", ref _kass_key_fili, ref value);
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string kass_bez
        {
            get => _kass_bez;
            set => CheckPropertyChanged("kass_bez", ref _kass_bez, ref value);
        }

        /// <summary>
        /// Adresse
        /// </summary>
        public string kass_adresse
        {
            get => _kass_adresse;
            set => CheckPropertyChanged("kass_adresse", ref _kass_adresse, ref value);
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public short kass_editor
        {
            get => _kass_editor;
            set => CheckPropertyChanged("kass_editor", ref _kass_editor, ref value);
        }

        /// <summary>
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime kass_editdat
        {
            get => _kass_editdat;
            set => CheckPropertyChanged("kass_editdat", ref _kass_editdat, ref value);
        }

        /// <summary>
        /// Bildexport
        /// </summary>
        public bool? kass_bildexport
        {
            get => _kass_bildexport;
            set => CheckPropertyChanged("kass_bildexport", ref _kass_bildexport, ref value);
        }

        /// <summary>
        /// Remote Update
        /// </summary>
        public string kass_remote_update
        {
            get => _kass_remote_update;
            set => CheckPropertyChanged("kass_remote_update", ref _kass_remote_update, ref value);
        }

        /// <summary>
        /// Remote Transfer
        /// </summary>
        public string kass_remote_transfer
        {
            get => _kass_remote_transfer;
            set => CheckPropertyChanged("kass_remote_transfer", ref _kass_remote_transfer, ref value);
        }

        /// <summary>
        /// Remote lokal
        /// </summary>
        public string kass_remote_lokal
        {
            get => _kass_remote_lokal;
            set => CheckPropertyChanged("kass_remote_lokal", ref _kass_remote_lokal, ref value);
        }

        /// <summary>
        /// Aktiv
        /// </summary>
        public bool? kass_aktiv
        {
            get => _kass_aktiv;
            set => CheckPropertyChanged("kass_aktiv", ref _kass_aktiv, ref value);
        }

        /// <summary>
        /// Schnittstelle
        /// </summary>
        public byte kass_schnittstelle
        {
            get => _kass_schnittstelle;
            set => CheckPropertyChanged("kass_schnittstelle", ref _kass_schnittstelle, ref value);
        }

        /// <summary>
        /// Etikettendruck
        /// </summary>
        public bool? kass_etikettendruck
        {
            get => _kass_etikettendruck;
            set => CheckPropertyChanged("kass_etikettendruck", ref _kass_etikettendruck, ref value);
        }

        /// <summary>
        /// ATPC-Nummer
        /// </summary>
        public int? kass_atpc_nummer
        {
            get => _kass_atpc_nummer;
            set => CheckPropertyChanged("kass_atpc_nummer", ref _kass_atpc_nummer, ref value);
        }

        /// <summary>
        /// ZIP aktiv
        /// </summary>
        public bool? kass_zip_aktiv
        {
            get => _kass_zip_aktiv;
            set => CheckPropertyChanged("kass_zip_aktiv", ref _kass_zip_aktiv, ref value);
        }

        /// <summary>
        /// Ausgabekonten
        /// </summary>
        public bool? kass_ausgabekonten
        {
            get => _kass_ausgabekonten;
            set => CheckPropertyChanged("kass_ausgabekonten", ref _kass_ausgabekonten, ref value);
        }

        /// <summary>
        /// Terminal-ID
        /// </summary>
        public short kass_termid
        {
            get => _kass_termid;
            set => CheckPropertyChanged("kass_termid", ref _kass_termid, ref value);
        }

        /// <summary>
        /// EC-Cash
        /// </summary>
        public bool? kass_eccash
        {
            get => _kass_eccash;
            set => CheckPropertyChanged("kass_eccash", ref _kass_eccash, ref value);
        }

        /// <summary>
        /// Version Export
        /// </summary>
        public string kass_version_export
        {
            get => _kass_version_export;
            set => CheckPropertyChanged("kass_version_export", ref _kass_version_export, ref value);
        }

        /// <summary>
        /// Version Import
        /// </summary>
        public string kass_version_import
        {
            get => _kass_version_import;
            set => CheckPropertyChanged("kass_version_import", ref _kass_version_import, ref value);
        }

        /// <summary>
        /// Version Kasse
        /// </summary>
        public string kass_version_kasse
        {
            get => _kass_version_kasse;
            set => CheckPropertyChanged("kass_version_kasse", ref _kass_version_kasse, ref value);
        }

        /// <summary>
        /// Retouren
        /// </summary>
        public bool kass_retouren
        {
            get => _kass_retouren;
            set => CheckPropertyChanged("kass_retouren", ref _kass_retouren, ref value);
        }

        /// <summary>
        /// Export-Einstellungen
        /// </summary>
        public bool kass_export_einstellungen
        {
            get => _kass_export_einstellungen;
            set => CheckPropertyChanged("kass_export_einstellungen", ref _kass_export_einstellungen, ref value);
        }

        #endregion Datenfelder

        #region Methoden

        /// <summary>
        /// Liefert das ID-Objekt
        /// </summary>
        /// <returns>ID-Wörterbuch</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // A register is identified by its number together with the branch key, so the same
            // register number can exist in different branches.
            return ErzeugeID("kass_kasse", kass_kasse, "kass_key_fili", kass_key_fili);
        }


        /// <summary>
        /// Fehlertext der bereitgestellt wird
        /// Schnittstelle IDataErrorInfo
        /// </summary>
        /// <returns>DatenFehler</returns>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Fehlertext der an der WPF-Datagrid anzeigen wird
        /// Schnittstelle IDataErrorInfo
        /// </summary>
        /// <param name="columnName">Aufrufende Instanz</param>
        /// <returns>Fehlertext, wenn vorhanden</returns>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        #endregion Methoden
    }
}
