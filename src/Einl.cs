using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Einkaufleistungen
    /// </summary>
    public class Einl : AbbildungBasis, IEquatable<Einl>
    {
        /// <summary>
        /// Pr?ft das Objekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new EinlPruefung();
        /// <summary>
        /// Values are changed only through the property setters, so every change goes through
        /// CheckPropertyChanged.
        /// </summary>
        byte _einl_mandant;
        int _einl_key_einl;
        string _einl_einl;
        string _einl_bez;
        short _einl_editor;
        DateTime _einl_editdat;
        #region ID Implementation

        /// <summary>
        /// Ermittelt das Kennzeichen
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen { get { return einl_einl; } }

        /// <summary>
        /// Ermittelt den Schl?ssel
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override object Schluessel { get { return einl_key_einl; } }

        /// <summary>
        /// Ermittelt die Bezeichnung
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string Bezeichnung { get { return einl_bez; } }

        /// <summary>
        /// Ermittelt den Anzeigetext
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string Anzeigetext => einl_einl + " " + einl_bez;
        #endregion

        #region IEquatable implemetation
        /// <summary>
        /// Textdarstellung des Objekts
        /// </summary>
        public override string ToString()
        {
            // Interpolation renders null text fields as empty, so this never throws on an unfilled
            // object.
            return $"KeyEinl {einl_key_einl}, Kennz {einl_einl}, Bez {einl_bez}";
        }

        /// <summary>
        /// Pr?ft, ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="other">Zu pr?fendes Objekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public bool Equals(Einl other)
        {
            // A null argument is never equal, which also keeps the field reads below from
            // dereferencing null.
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            // Equality compares every field, including the editor number and change date, so it is
            // stricter than the key, which holds only einl_key_einl. Two loads of the same row are
            // equal only if none of these fields differ.
            return
                _einl_mandant == other._einl_mandant &&
                _einl_key_einl == other._einl_key_einl &&
                string.Equals(_einl_einl, other._einl_einl) &&
                string.Equals(_einl_bez, other._einl_bez) &&
                _einl_editor == other._einl_editor
                && _einl_editdat.Equals(other._einl_editdat);
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="obj">Zu pr?fendes Objekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // The runtime type must match exactly, so derived types never compare equal to an
            // Einl.
            if (obj.GetType() != GetType())
                return false;
            return Equals((Einl)obj);
        }

        /// <summary>
        /// Ermittelt den HashCode
        /// </summary>
        /// <returns>Der HashCode</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiplications by 397 wrap around rather than throw when
            // overflow checking is enabled.
            unchecked
            {
                var hashCode = _einl_mandant.GetHashCode();
                // An int is its own hash code, so the key is mixed in directly. For example, with
                // mandant 1 and key 142, the value after this step is (1 * 397) ^ 142.
                hashCode = (hashCode * 397) ^ _einl_key_einl;
                // A null string contributes 0 to the hash.
                hashCode = (hashCode * 397) ^ (_einl_einl != null ? _einl_einl.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_einl_bez != null ? _einl_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _einl_editor.GetHashCode();
                // Every field that Equals compares is hashed here. Changing any of them while the
                // object is stored in a hash-based collection makes it impossible to find there.
                hashCode = (hashCode * 397) ^ _einl_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="left">Referenz</param>
        /// <param name="right">Pr?fobjekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public static bool operator ==(Einl left, Einl right)
        {
            // object.Equals(left, right) treats two nulls as equal and a single null as unequal,
            // and otherwise uses the overridden Equals.
            return Equals(left, right);
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt nicht das Gleiche ist
        /// </summary>
        /// <param name="left">Referenz</param>
        /// <param name="right">Pr?fobjekt</param>
        /// <returns>True, wenn nicht gleich</returns>
        public static bool operator !=(Einl left, Einl right)
        {
            return !Equals(left, right);
        }
        #endregion
        #region ID-Implementation
        /// <summary>
        /// Ermittelt den Primary-Key
        /// </summary>
        /// <returns>Zusammengesetzter Schl?ssel des Objekts</returns>
        protected override Dictionary<string, object> _ErmittleID() => base.ErzeugeID("einl_key_einl", einl_key_einl);
        #endregion
        #region Properties

        /// <summary>
        /// Mandantennummer
        /// </summary>
        public byte Mandant { get { return einl_mandant; } set { einl_mandant = value; } }
        /// <summary>
        /// Mandant is an alias of this property, so notifications for both are raised under the
        /// name "einl_mandant".
        /// </summary>
        public byte einl_mandant
        {
            get
            {
                return _einl_mandant;
            }
            set
            {
                CheckPropertyChanged("einl_mandant", ref _einl_mandant, ref value);
            }
        }
        /// <summary>
        /// laufende einkaufsleistungsnummer (142)
        /// </summary>
        public int einl_key_einl
        {
            get
            {
                return _einl_key_einl;
            }
            set
            {
                // einl_key_einl is both the only key part in _ErmittleID and the value of
                // Schluessel. Changing it changes the object's identity.
                CheckPropertyChanged("einl_key_einl", ref _einl_key_einl, ref value);
            }
        }
        /// <summary>
        /// kennzeichen (TV1)
        /// </summary>
        [StringLaenge(6)]
        public string einl_einl
        {
            get
            {
                return _einl_einl;
            }
            set
            {
                // einl_einl is Kennzeichen and the first part of Anzeigetext. For example, "AB"
                // with a description of "Service" displays as "AB Service". If the code is null,
                // the text still starts with a space. The code is limited to 6 characters by
                // StringLaenge.
                CheckPropertyChanged("einl_einl", ref _einl_einl, ref value);
            }
        }
        /// <summary>
        /// bezeichnung (TV1)
        /// </summary>
        [StringLaenge(50)]
        public string einl_bez
        {
            get
            {
                return _einl_bez;
            }
            set
            {
                CheckPropertyChanged("einl_bez", ref _einl_bez, ref value);
            }
        }
        /// <summary>
        /// EDV-Nummer des letzten Bearbeiters
        /// </summary>
        public short einl_editor
        {
            get
            {
                return _einl_editor;
            }
            set
            {
                CheckPropertyChanged("einl_editor", ref _einl_editor, ref value);
            }
        }
        /// <summary>
        /// ?nderungsdatum
        /// </summary>
        public DateTime einl_editdat
        {
            get
            {
                return _einl_editdat;
            }
            set
            {
                CheckPropertyChanged("einl_editdat", ref _einl_editdat, ref value);
            }
        }
        #endregion
        #region IDataErrorInfo
        /// <summary>
        /// Ermittelt die Gesamt-Fehlermeldung
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// Ermittelt die Teil-Fehlermeldung
        /// </summary>
        /// <param name="columnName">Spalte, f?r die die Fehlermeldung gew?nscht wird</param>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);
        #endregion
    }
}
