/*
 * Maps one row of the SCRi table, describing a script entry with a name, the script, a run
 * frequency, an optional weekday and the time of the last run. All three of Kennzeichen,
 * Schluessel and Bezeichnung return an empty string, so the row is identified only by the numeric
 * scri_nummer handed to ErzeugeID. ToString turns the frequency and weekday codes into readable
 * text. Each column is held in a private field and set through CheckPropertyChanged, and
 * validation uses one shared ScriPruefung.
 */
using System;
using ElvoNex.Backend.Basis.BasisEnthalten;
using ElvoNex.Backend.Basis.Interfaces;
using ElvoNex.GlobaleDefinitionen.Schnittstelle;
using System.Runtime.Serialization;
using static GlobaleDefinitionen.Statische.Einstellungen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse <c>Scri</c> bildet die Datenbanktabelle <b>SCRi</b> auf die gleichnamige Klasse ab.
    /// </summary>
    public class Scri : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Static validator shared by every Scri, passed to ErmittleFehlermeldung by Error and the
        /// indexer.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ScriPruefung();

        /// <summary>
        /// Überschreibt das Kennzeichen.
        /// </summary>
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            get
            {
                // Kennzeichen, Schluessel and Bezeichnung are always empty for every Scri, so
                // sorting or looking up by them cannot tell rows apart.
                return String.Empty;
            }
        }

        /// <summary>
        /// Überschreibt den Schlüssel.
        /// </summary>
        [IgnoreDataMember()]
        public override object Schluessel
        {
            get
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Überschreibt die Bezeichnung.
        /// </summary>
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            get
            {
                return String.Empty;
            }
        }

        public override string ToString()
        {
            // Frequency 1 prints "Täglich", 2 prints "Wochäntlich" and any other value prints
            // nothing. A set weekday is cast to AnzeigeWochentage, and a number with no matching
            // member prints as digits. A null last-run time prints as empty text.
            return string.Format("Task:{0}, Skriptname: {1}, Ausführenfrequenz: {2}, Wochentag: {3}, Letzteausführung: {4}",
                this.scri_name,
                this.scri_script,
                this.scri_frequenz == 1 ? "Täglich" : this.scri_frequenz == 2 ? "Wochäntlich" : String.Empty,
                this.scri_wochentag == null ? String.Empty : ((AnzeigeWochentage)this.scri_wochentag.Value).ToString(),
                this.scri_letzteausfuehrung);
        }

        /// <inheritdoc />
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // The ID uses scri_nummer, the only value in this class that identifies a row.
            return ErzeugeID(new object[] { "scri_nummer", this.scri_nummer });
        }

        /// <inheritdoc />
        public byte Mandant
        {
            get
            {
                return this.scri_mandant;
            }
            set
            {
                this.scri_mandant = value; //durch set Event wird ChangeTracking gestartet
            }
        }

		private int _scri_nummer;
        public int scri_nummer
        {
            get { return _scri_nummer; }
            set { CheckPropertyChanged(nameof(scri_nummer), ref _scri_nummer, ref value); }
        }

		private string _scri_name;
        [StringLaenge(100)]
        public string scri_name
        {
            get { return _scri_name; }
            set { CheckPropertyChanged(nameof(scri_name), ref _scri_name, ref value); }
        }

		private string _scri_script;
        [StringLaenge(100)]
        public string scri_script
        {
            get { return _scri_script; }
            set { CheckPropertyChanged(nameof(scri_script), ref _scri_script, ref value); }
        }

		private byte _scri_mandant;
        public byte scri_mandant
        {
            get { return _scri_mandant; }
            set { CheckPropertyChanged(nameof(scri_mandant), ref _scri_mandant, ref value); }
        }

		private bool _scri_autoscript;
        public bool scri_autoscript
        {
            get { return _scri_autoscript; }
            // The three bool columns pass an extra false to CheckPropertyChanged, unlike the other
            // columns here.
            set { CheckPropertyChanged(nameof(scri_autoscript), ref _scri_autoscript, ref value, false); }
        }

		private byte _scri_frequenz;
        public byte scri_frequenz
        {
            get { return _scri_frequenz; }
            set { CheckPropertyChanged(nameof(scri_frequenz), ref _scri_frequenz, ref value); }
        }

        /// <summary>
        /// Nullable: no weekday is stored when the value is null, and ToString then leaves the
        /// weekday blank.
        /// </summary>
        private byte? _scri_wochentag;
        public byte? scri_wochentag
        {
            get { return _scri_wochentag; }
            set { CheckPropertyChanged(nameof(scri_wochentag), ref _scri_wochentag, ref value); }
        }

        private DateTime? _scri_letzteausfuehrung;
        public DateTime? scri_letzteausfuehrung
        {
            get { return _scri_letzteausfuehrung; }
            set { CheckPropertyChanged(nameof(scri_letzteausfuehrung), ref _scri_letzteausfuehrung, ref value); }
        }

        private decimal? _scri_edem_edem;
        public decimal? scri_edem_edem
        {
            get { return _scri_edem_edem; }
            set { CheckPropertyChanged(nameof(scri_edem_edem), ref _scri_edem_edem, ref value); }
        }

		private bool _scri_ergebnis_mit_kopf;
        public bool scri_ergebnis_mit_kopf
        {
            get { return _scri_ergebnis_mit_kopf; }
            set { CheckPropertyChanged(nameof(scri_ergebnis_mit_kopf), ref _scri_ergebnis_mit_kopf, ref value, false); }
        }

		private bool _scri_csvdateiname_mit_datum;
        public bool scri_csvdateiname_mit_datum
        {
            get { return _scri_csvdateiname_mit_datum; }
            set { CheckPropertyChanged(nameof(scri_csvdateiname_mit_datum), ref _scri_csvdateiname_mit_datum, ref value, false); }
        }

        #region IDataErrorInfo Support

        /// <inheritdoc />
        public string Error
        {
            get
            {
                // An empty column name asks for the message about the whole object; the indexer
                // below passes one column name.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <inheritdoc />
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
}
