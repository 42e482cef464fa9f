using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Gutachten
    /// </summary>
    public class Guta : AbbildungBasis, IEquatable<Guta>, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// One validator instance is shared by every Guta object; it holds no per-record state
        /// here, so all records get the same rules.
        /// </summary>
        private static readonly IPruefung _Pruefung = new GutaPruefung();

        private int _guta_key_guta;
        private byte _guta_mandant;
        private string _guta_nummer;
        private string _guta_bez;
        private short _guta_editor;
        private DateTime _guta_editdat;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Primärschlüssel der Basisklasse
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => guta_nummer;

        #endregion

        #region Objekteigenschaften

        /// <summary>
        /// Schlüssel
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => guta_key_guta;

        /// <summary>
        /// Bezeichnung
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => guta_bez;
        #endregion

        #region Datenfelder

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // Mandant only forwards to guta_mandant, so change notification is raised under the
            // name "guta_mandant", not "Mandant".
            get => guta_mandant;
            set => guta_mandant = value;
        }

        /// <summary>
        /// Schlüssel
        /// </summary>
        public int guta_key_guta
        {
            get => _guta_key_guta;
            // CheckPropertyChanged receives the new value by reference and compares it with the
            // field, so bindings hear about real changes only.
            set => CheckPropertyChanged("guta_key_guta", ref _guta_key_guta, ref value);
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte guta_mandant
        {
            get => _guta_mandant;
            set => CheckPropertyChanged("guta_mandant", ref _guta_mandant, ref value);
        }

        /// <summary>
        /// Nummer
        /// </summary>
        [StringLaenge(3)]
        public string guta_nummer
        {
            // Kennzeichen returns this number, so records are identified and sorted by it while
            // the database key stays guta_key_guta.
            get => _guta_nummer;
            set => CheckPropertyChanged("guta_nummer", ref _guta_nummer, ref value);
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [StringLaenge(25)]
        public string guta_bez
        {
            get => _guta_bez;
            set => CheckPropertyChanged("guta_bez", ref _guta_bez, ref value);
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public short guta_editor
        {
            get => _guta_editor;
            set => CheckPropertyChanged("guta_editor", ref _guta_editor, ref value);
        }

        /// <summary>
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime guta_editdat
        {
            get => _guta_editdat;
            set => CheckPropertyChanged("guta_editdat", ref _guta_editdat, ref value);
        }

        #endregion

        #region Konvertierung und Vergleichsoperatoren

        /// <summary>
        /// Gibt stringrepräsentation der Eigenschaften zurück
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            return
                $"Key {guta_key_guta}, Kennz {guta_nummer}, Bez {guta_bez}";
        }

        /// <summary>
        /// Vergleich mit einem anderen Gutachten auf Übereinstimmung aller relevanten Eigenschaften (außer Status)
        /// </summary>
        /// <param name="other">Anderes zu vergleichendes Gutachten</param>
        /// <returns>true bei Übereinstimmung aller relevanter Eigenschaften, sonst false</returns>
        public bool Equals(Guta other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Every stored field takes part, including editor and edit date, so two loads of the
            // same record differ once either was saved in between.
            return _guta_key_guta == other._guta_key_guta && _guta_mandant == other._guta_mandant &&
                   string.Equals(_guta_nummer, other._guta_nummer) && string.Equals(_guta_bez, other._guta_bez) && _guta_editor == other._guta_editor &&
                   _guta_editdat.Equals(other._guta_editdat);
        }

        /// <summary>
        /// überladene Methode von Object
        /// </summary>
        /// <param name="obj">zu vergleichende Instanz</param>
        /// <returns>true, wenn Parameter vom Typ <see cref="Guta"/> und gleich</returns>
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
            // The exact runtime type must match, so a derived object never equals a plain Guta
            // even with equal fields.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Guta)obj);
        }

        /// <summary>
        /// Hash-Berechnung
        /// </summary>
        /// <returns>Hash Code der Instanz</returns>
        public override int GetHashCode()
        {
            // The multiply and XOR chain may overflow int; unchecked lets it wrap instead of
            // throwing. A null string adds 0.
            unchecked
            {
                // The hash uses the same fields as Equals; changing any of them after insertion
                // into a hash set or dictionary strands the entry.
                var hashCode = _guta_key_guta;
                hashCode = (hashCode * 397) ^ _guta_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_guta_nummer != null ? _guta_nummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_guta_bez != null ? _guta_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _guta_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _guta_editdat.GetHashCode();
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
            // The ID dictionary holds only the numeric key, not the number shown in Kennzeichen.
            return ErzeugeID("guta_key_guta", guta_key_guta);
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
