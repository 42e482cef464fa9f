using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Hochschule
    /// </summary>
    public class Hoch : AbbildungBasis, IEquatable<Hoch>, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// One validator instance is shared by every Hoch object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new HochPruefung();

        private byte _hoch_mandant;
        private int _hoch_key_hoch;
        private string _hoch_hoch;
        private string _hoch_bez;
        private short _hoch_editor;
        private DateTime _hoch_editdat;

        #endregion Fields

        #region Eigenschaften

        /// <summary>
        /// Primärschlüssel der Basisklasse
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => hoch_hoch;

        #endregion Eigenschaften

        #region Objekteigenschaften

        /// <summary>
        /// Schlüssel
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => hoch_key_hoch;

        /// <summary>
        /// Bezeichnung
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => hoch_bez;

        /// <summary>
        /// Anzeigetext
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext => hoch_hoch + " " + hoch_bez;

        #endregion Objekteigenschaften

        #region Datenfelder

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // Mandant forwards to hoch_mandant, so notification carries the name "hoch_mandant".
            get => hoch_mandant;
            set => hoch_mandant = value;
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte hoch_mandant
        {
            get => _hoch_mandant;
            set => CheckPropertyChanged("hoch_mandant", ref _hoch_mandant, ref value);
        }

        /// <summary>
        /// Schlüssel
        /// </summary>
        public int hoch_key_hoch
        {
            get => _hoch_key_hoch;
            set => CheckPropertyChanged("hoch_key_hoch", ref _hoch_key_hoch, ref value);
        }

        /// <summary>
        /// Kennzeichen
        /// </summary>
        [StringLaenge(6)]
        public string hoch_hoch
        {
            // Kennzeichen returns this code, and Anzeigetext starts with it.
            get => _hoch_hoch;
            set => CheckPropertyChanged("hoch_hoch", ref _hoch_hoch, ref value);
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [StringLaenge(50)]
        public string hoch_bez
        {
            get => _hoch_bez;
            set => CheckPropertyChanged("hoch_bez", ref _hoch_bez, ref value);
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public short hoch_editor
        {
            get => _hoch_editor;
            set => CheckPropertyChanged("hoch_editor", ref _hoch_editor, ref value);
        }

        /// <summary>
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime hoch_editdat
        {
            get => _hoch_editdat;
            set => CheckPropertyChanged("hoch_editdat", ref _hoch_editdat, ref value);
        }

        #endregion Datenfelder

        #region Konvertierung und Vergleichsoperatoren

        /// <summary>
        /// Gibt stringrepräsentation der Eigenschaften zurück
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            return
                $"Keyhoch {hoch_key_hoch}, Kennz {hoch_hoch}, Bez {hoch_bez}";
        }

        /// <summary>
        /// Vergleich mit einem anderen Objekt auf Übereinstimmung aller relevanten Eigenschaften (außer Status)
        /// </summary>
        /// <param name="other">Anderes zu vergleichendes Objekt</param>
        /// <returns>true bei Übereinstimmung aller relevanter Eigenschaften, sonst false</returns>
        public bool Equals(Hoch other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Editor and edit date take part, so a record re-read after another save no longer
            // equals the older copy.
            return _hoch_mandant == other._hoch_mandant && _hoch_key_hoch == other._hoch_key_hoch &&
                   string.Equals(_hoch_hoch, other._hoch_hoch)
                   && string.Equals(_hoch_bez, other._hoch_bez) && _hoch_editor == other._hoch_editor &&
                   _hoch_editdat.Equals(other._hoch_editdat);
        }

        /// <summary>
        /// überladene Methode von Object
        /// </summary>
        /// <param name="obj">zu vergleichende Instanz</param>
        /// <returns>true, wenn Parameter vom Typ <see cref="Hoch"/> und gleich</returns>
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

            // Only an exact type match can be equal; subclasses are never equal to a Hoch.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((Hoch)obj);
        }

        /// <summary>
        /// Hash-Berechnung
        /// </summary>
        /// <returns>Hash Code der Instanz</returns>
        public override int GetHashCode()
        {
            // Wraps on overflow instead of throwing; null strings add 0. The fields must stay in
            // step with Equals.
            unchecked
            {
                var hashCode = _hoch_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _hoch_key_hoch;
                hashCode = (hashCode * 397) ^ (_hoch_hoch != null ? _hoch_hoch.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_hoch_bez != null ? _hoch_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _hoch_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _hoch_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Gleichheitsprüfung ==
        /// </summary>
        /// <param name="left">Objekt</param>
        /// <param name="right">Objekt</param>
        /// <returns>true wenn gleich</returns>
        public static bool operator ==(Hoch left, Hoch right)
        {
            // object.Equals handles null on either side: two nulls are equal, one null is not, and
            // otherwise the virtual Equals is called.
            return Equals(left, right);
        }

        /// <summary>
        /// Ungleichheitsprüfung !=
        /// </summary>
        /// <param name="left">Objekt</param>
        /// <param name="right">Objekt</param>
        /// <returns>true wenn ungleich</returns>
        public static bool operator !=(Hoch left, Hoch right)
        {
            // Defined through ==, so the two operators can never disagree.
            return !(left == right);
        }
        #endregion Konvertierung und Vergleichsoperatoren

        #region Methoden

        /// <summary>
        /// Liefert das ID-Objekt
        /// </summary>
        /// <returns>ID-Wörterbuch</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("hoch_key_hoch", hoch_key_hoch);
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
