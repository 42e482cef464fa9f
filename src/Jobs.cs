/*
 * Holds one job record for binding and storage: client, running number, form name, parameter text,
 * start and creation dates, job status, editor and edit date. Each data setter hands its backing
 * field, the new value and a property-name string to the base class's CheckPropertyChanged. Record
 * identity comes from the running number together with the form name, while Kennzeichen,
 * Schluessel and Bezeichnung all return an empty string. Equals and GetHashCode read the same nine
 * backing fields, and validation text for IDataErrorInfo comes from one shared JobsPruefung
 * instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Jobs
    /// </summary>
    public class Jobs : AbbildungBasis, IEquatable<Jobs>, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// A single validator instance is shared by every Jobs object; both Error and the column
        /// indexer pass it, together with this instance, to ErmittleFehlermeldung.
        /// </summary>
        private static readonly IPruefung _Pruefung = new JobsPruefung();

        /// <summary>
        /// Equals and GetHashCode read these backing fields directly rather than the properties, so
        /// any field added here must be added to both methods to keep equal objects hashing alike.
        /// </summary>
        private int _jobs_lfdnr;
        private string _jobs_formular;
        private byte _jobs_mandant;
        private string _jobs_parameter;
        private DateTime _jobs_startdatum;
        private byte _jobs_status;
        private DateTime _jobs_anlagedatum;
        private short _jobs_editor;
        private DateTime _jobs_editdat;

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
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Bezeichnung
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #endregion

        #region Datenfelder

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // The getter and setter forward to jobs_mandant, so a write here goes through
            // CheckPropertyChanged under the name "jobs_mandant" rather than "Mandant".
            get => jobs_mandant;
            set => jobs_mandant = value;
        }

        /// <summary>
        /// Laufende Nummer
        /// </summary>
        public int jobs_lfdnr
        {
            get => _jobs_lfdnr;
            // The name passed to CheckPropertyChanged is a string literal, so renaming the
            // property does not update it automatically.
            set => CheckPropertyChanged("jobs_lfdnr", ref _jobs_lfdnr, ref value);
        }

        /// <summary>
        /// Formular
        /// </summary>
        [StringLaenge(50)]
        public string jobs_formular
        {
            get => _jobs_formular;
            set => CheckPropertyChanged("jobs_formular", ref _jobs_formular, ref value);
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte jobs_mandant
        {
            get => _jobs_mandant;
            set => CheckPropertyChanged("jobs_mandant", ref _jobs_mandant, ref value);
        }

        /// <summary>
        /// Parameter
        /// </summary>
        [StringLaenge(250)]
        public string jobs_parameter
        {
            get => _jobs_parameter;
            set => CheckPropertyChanged("jobs_parameter", ref _jobs_parameter, ref value);
        }

        /// <summary>
        /// Startdatum
        /// </summary>
        public DateTime jobs_startdatum
        {
            get => _jobs_startdatum;
            set => CheckPropertyChanged("jobs_startdatum", ref _jobs_startdatum, ref value);
        }

        /// <summary>
        /// Status
        /// </summary>
        public byte jobs_status
        {
            get => _jobs_status;
            set => CheckPropertyChanged("jobs_status", ref _jobs_status, ref value);
        }

        /// <summary>
        /// Anlagedatum
        /// </summary>
        public DateTime jobs_anlagedatum
        {
            get => _jobs_anlagedatum;
            set => CheckPropertyChanged("jobs_anlagedatum", ref _jobs_anlagedatum, ref value);
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public short jobs_editor
        {
            get => _jobs_editor;
            set => CheckPropertyChanged("jobs_editor", ref _jobs_editor, ref value);
        }

        /// <summary>
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime jobs_editdat
        {
            get => _jobs_editdat;
            set => CheckPropertyChanged("jobs_editdat", ref _jobs_editdat, ref value);
        }

        #endregion

        #region Konvertierung und Vergleichsoperatoren

        /// <summary>
        /// Gibt stringrepräsentation der Eigenschaften zurück
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // The text includes the inherited element Status next to the job's own jobs_status,
            // but leaves out the client, editor and edit date.
            return
                $"LfdNr {jobs_lfdnr}, Formular {jobs_formular}, Parameter {jobs_parameter}, Startdatum {jobs_startdatum}, Anlagedatum {jobs_anlagedatum}, Status {jobs_status}, ElementStatus {Status}";
        }

        /// <summary>
        /// Vergleich mit einem anderen Job auf Übereinstimmung aller relevanten Eigenschaften (außer Status)
        /// </summary>
        /// <param name="other">Anderer zu vergleichender Job</param>
        /// <returns>true bei Übereinstimmung aller relevanter Eigenschaften, sonst false</returns>
        public bool Equals(Jobs other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // All nine stored fields must match, and the inherited element Status is not compared,
            // so two jobs that differ only in edit state count as equal. string.Equals treats two
            // null strings as equal.
            return _jobs_lfdnr == other._jobs_lfdnr && string.Equals(_jobs_formular, other._jobs_formular) &&
                   _jobs_mandant == other._jobs_mandant && string.Equals(_jobs_parameter, other._jobs_parameter) &&
                   _jobs_startdatum.Equals(other._jobs_startdatum) && _jobs_status == other._jobs_status &&
                   _jobs_anlagedatum.Equals(other._jobs_anlagedatum) && _jobs_editor == other._jobs_editor &&
                   _jobs_editdat.Equals(other._jobs_editdat);
        }

        /// <summary>
        /// überladene Methode von Object
        /// </summary>
        /// <param name="obj">zu vergleichende Instanz</param>
        /// <returns>true, wenn Parameter vom Typ <see cref="Jobs"/> und gleich</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact runtime types must match, so an instance of a derived type never equals a
            // plain Jobs object with the same fields, which keeps the comparison symmetric.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Jobs)obj);
        }

        /// <summary>
        /// Hash-Berechnung
        /// </summary>
        /// <returns>Hash Code der Instanz</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash starts from the running number, then each further field multiplies the
                // running hash by 397 and XORs in that field's hash. For example, lfdnr 1 with a
                // null form name gives 1*397 ^ 0 = 397, and client 2 then gives 397*397 ^ 2 =
                // 157609 ^ 2 = 157611. The unchecked block lets the products wrap on overflow
                // instead of throwing.
                var hashCode = _jobs_lfdnr;
                hashCode = (hashCode * 397) ^ (_jobs_formular != null ? _jobs_formular.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _jobs_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_jobs_parameter != null ? _jobs_parameter.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _jobs_startdatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _jobs_status.GetHashCode();
                hashCode = (hashCode * 397) ^ _jobs_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _jobs_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _jobs_editdat.GetHashCode();
                return hashCode;
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Liefert das ID-Objekt
        /// </summary>
        /// <returns>ID-Wörterbuch</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The ID dictionary is built from two keys, running number and form name, which
            // differs from Schluessel returning an empty string.
            return ErzeugeID("jobs_lfdnr", jobs_lfdnr, "jobs_formular", jobs_formular);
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

        #endregion
    }
}
