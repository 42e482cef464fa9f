using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Jahreszeitkennzeichen
    /// </summary>
    public class Jzkz : AbbildungBasis, IEquatable<Jzkz>, IDataErrorInfo
    {
        #region Fields

        /// <summary>
        /// One validator instance is shared by every season code.
        /// </summary>
        private static readonly IPruefung _Pruefung = new JzkzPruefung();

        private byte _jzkz_mandant;
        private byte _jzkz_jzkz;
        private string _jzkz_bez;
        private short _jzkz_editor;
        private DateTime _jzkz_editdat;

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Primärschlüssel der Basisklasse
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => jzkz_jzkz;

        /// <summary>
        /// Primärschlüssel als String
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr => jzkz_jzkz.ToString();

        /// <summary>
        /// Primärschlüssel als Integer
        /// </summary>
        [IgnoreDataMember]
        public int KennzeichenInt => Convert.ToInt32(jzkz_jzkz);

        /// <summary>
        /// true wenn jzkz ein string wäre
        /// </summary>
        [IgnoreDataMember]
        public bool IstString => jzkz_jzkz.GetType() == typeof(string);

        #endregion

        #region Objekteigenschaften

        /// <summary>
        /// Schlüssel
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => jzkz_jzkz;

        /// <summary>
        /// Bezeichnung
        /// Minimalibewertung
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => jzkz_bez;

        #endregion

        #region Datenfelder

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            // Mandant forwards to jzkz_mandant, so notification carries the name "jzkz_mandant".
            get => jzkz_mandant;
            set => jzkz_mandant = value;
        }

        /// <summary>
        /// Mandant
        /// </summary>
        public byte jzkz_mandant
        {
            get => _jzkz_mandant;
            set => CheckPropertyChanged("jzkz_mandant", ref _jzkz_mandant, ref value);
        }

        /// <summary>
        /// Jahreszeitkennzeichen
        /// </summary>
        public byte jzkz_jzkz
        {
            // This byte is key, Kennzeichen and Schluessel together; it is boxed when returned as
            // IComparable or object.
            get => _jzkz_jzkz;
            set => CheckPropertyChanged("jzkz_jzkz", ref _jzkz_jzkz, ref value);
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [StringLaenge(25)]
        public string jzkz_bez
        {
            get => _jzkz_bez;
            set => CheckPropertyChanged("jzkz_bez", ref _jzkz_bez, ref value);
        }

        /// <summary>
        /// Bearbeiter
        /// </summary>
        public short jzkz_editor
        {
            get => _jzkz_editor;
            set => CheckPropertyChanged("jzkz_editor", ref _jzkz_editor, ref value);
        }

        /// <summary>
        /// Bearbeitungsdatum
        /// </summary>
        public DateTime jzkz_editdat
        {
            get => _jzkz_editdat;
            set => CheckPropertyChanged("jzkz_editdat", ref _jzkz_editdat, ref value);
        }

        #endregion

        #region Konvertierung und Vergleichsoperatoren

        /// <summary>
        /// Gibt stringrepräsentation der Eigenschaften zurück
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // The invariant culture keeps the number's text the same on every machine.
            return $"Kennz {jzkz_jzkz.ToString(CultureInfo.InvariantCulture)}, Bez {jzkz_bez}";
        }

        /// <summary>
        /// Vergleich mit einem anderen Jahreszeitkennzeichen auf Übereinstimmung aller relevanten Eigenschaften (außer Status)
        /// </summary>
        /// <param name="other">Anderes zu vergleichendes Jahreszeitkennzeichen</param>
        /// <returns>true bei Übereinstimmung aller relevanter Eigenschaften, sonst false</returns>
        public bool Equals(Jzkz other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // The base-class Status is left out; editor and edit date are compared.
            return _jzkz_mandant == other._jzkz_mandant && _jzkz_jzkz == other._jzkz_jzkz &&
                   string.Equals(_jzkz_bez, other._jzkz_bez) && _jzkz_editor == other._jzkz_editor &&
                   _jzkz_editdat.Equals(other._jzkz_editdat);
        }

        /// <summary>
        /// überladene Methode von Object
        /// </summary>
        /// <param name="obj">zu vergleichende Instanz</param>
        /// <returns>true, wenn Parameter vom Typ <see cref="Jzkz"/> und gleich</returns>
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
            // Only an exact type match can be equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Jzkz)obj);
        }

        /// <summary>
        /// Hash-Berechnung
        /// </summary>
        /// <returns>Hash Code der Instanz</returns>
        public override int GetHashCode()
        {
            // Wraps on overflow; a null label adds 0.
            unchecked
            {
                var hashCode = _jzkz_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _jzkz_jzkz.GetHashCode();
                hashCode = (hashCode * 397) ^ (_jzkz_bez != null ? _jzkz_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _jzkz_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _jzkz_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Gleichheitsprüfung ==
        /// </summary>
        /// <param name="left">Objekt</param>
        /// <param name="right">Objekt</param>
        /// <returns>true wenn gleich</returns>
        public static bool operator ==(Jzkz left, Jzkz right)
        {
            // object.Equals makes two nulls equal and one null unequal before the virtual Equals
            // is called.
            return Equals(left, right);
        }

        /// <summary>
        /// Ungleichheitsprüfung !=
        /// </summary>
        /// <param name="left">Objekt</param>
        /// <param name="right">Objekt</param>
        /// <returns>true wenn ungleich</returns>
        public static bool operator !=(Jzkz left, Jzkz right)
        {
            return !Equals(left, right);
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Liefert das ID-Objekt
        /// </summary>
        /// <returns>ID-Wörterbuch</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("jzkz_jzkz", jzkz_jzkz);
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
