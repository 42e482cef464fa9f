using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Objekt f?r die Bezugsbeschr?nkung
    /// </summary>
    public class Bute : AbbildungBasis, IEquatable<Bute>
    {
        /// <summary>
        /// Pr?ft das Objekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new ButePruefung();
        /// <summary>
        /// Values sit in private fields and are changed only through the property setters, so every
        /// change goes through CheckPropertyChanged.
        /// </summary>
        byte _bute_mandant;
        string _bute_bute;
        string _bute_bez;
        short _bute_editor;
        DateTime _bute_editdat;
        #region IAbbildung implementation
        /// <summary>
        /// Ermittelt den Eindeutigen Schl?ssel des Objekts als Liste
        /// </summary>
        /// <returns>Zusammengesetzter Schl?ssel des Objekts</returns>
        protected override Dictionary<string, object> _ErmittleID() => base.ErzeugeID("bute_bute", bute_bute);

        /// <summary>
        /// Ermittelt das Kennzeichen
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen { get { return bute_bute; } }

        /// <summary>
        /// Ermittelt den Schl?ssel
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override object Schluessel { get { return string.Empty; } }

        /// <summary>
        /// Ermittelt die Bezeichnung
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string Bezeichnung { get { return bute_bez; } }

        #endregion
        #region IEquatable implemetation
        /// <summary>
        /// Textdarstellung des Objekts
        /// </summary>
        public override string ToString()
        {
            // String interpolation renders a null bute_bute or bute_bez as empty text, so this
            // never throws on an unfilled object.
            return $"Kennz {bute_bute}, Bez {bute_bez}";
        }

        /// <summary>
        /// Pr?ft, ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="other">Zu pr?fendes Objekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public bool Equals(Bute other)
        {
            // A null argument is never equal, which also keeps the field reads below from
            // dereferencing null.
            if (ReferenceEquals(null, other))
                return false;
            // The same instance is always equal, so the field-by-field comparison is skipped.
            if (ReferenceEquals(this, other))
                return true;
            // Equality covers every field, including the editor number and change date, and is
            // wider than the database key, which holds only bute_bute. Two records with the same
            // key but a different last editor or change date therefore compare unequal.
            return
                _bute_mandant == other._bute_mandant &&
                string.Equals(_bute_bute, other._bute_bute) &&
                string.Equals(_bute_bez, other._bute_bez) &&
                _bute_editor == other._bute_editor
                && _bute_editdat.Equals(other._bute_editdat);
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="obj">Zu pr?fendes Objekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public override bool Equals(object obj)
        {
            // Equality with null is always false, as required by the Equals contract.
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // An exact runtime type match is required, so a derived type is never equal to a Bute
            // even with identical fields.
            if (obj.GetType() != GetType())
                return false;
            return Equals((Bute)obj);
        }

        /// <summary>
        /// Ermittelt den HashCode
        /// </summary>
        /// <returns>Der HashCode</returns>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication wrap around instead of throwing
            // OverflowException when overflow checking is switched on for the build.
            unchecked
            {
                // The hash uses the same fields as Equals, so objects that are equal always get
                // the same hash code. Keep the two in step when fields are added.
                var hashCode = _bute_mandant.GetHashCode();
                // A null string contributes 0, so a hash can be built from an object whose text
                // fields are unfilled.
                hashCode = (hashCode * 397) ^ (_bute_bute != null ? _bute_bute.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bute_bez != null ? _bute_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bute_editor.GetHashCode();
                // Because the change date is part of the hash, changing it after the object is
                // placed in a hash-based collection makes the object impossible to find there.
                hashCode = (hashCode * 397) ^ _bute_editdat.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt das Gleiche ist
        /// </summary>
        /// <param name="left">Referenz</param>
        /// <param name="right">Pr?fobjekt</param>
        /// <returns>Gleichheit ist gegeben</returns>
        public static bool operator ==(Bute left, Bute right)
        {
            // object.Equals(left, right) handles null on either side and then calls the overridden
            // Equals(object). Two nulls compare equal, and a single null compares unequal.
            return Equals(left, right);
        }

        /// <summary>
        /// Pr?ft ob das ?bergebene Objekt nicht das Gleiche ist
        /// </summary>
        /// <param name="left">Referenz</param>
        /// <param name="right">Pr?fobjekt</param>
        /// <returns>True, wenn nicht gleich</returns>
        public static bool operator !=(Bute left, Bute right)
        {
            return !Equals(left, right);
        }
        #endregion
        #region Properties
        /// <summary>
        /// This alias writes through bute_mandant, so change notifications are raised under the
        /// name "bute_mandant", not "Mandant".
        /// </summary>
        public Byte Mandant { get { return bute_mandant; } set { bute_mandant = value; } }
        
        /// <summary>
        /// Der Mandant
        /// </summary>
        public byte bute_mandant
        {
            get
            {
                return _bute_mandant;
            }
            set
            {
                // The field is passed by ref so that CheckPropertyChanged can compare the new
                // value and store it.
                CheckPropertyChanged("bute_mandant", ref _bute_mandant, ref value);
            }
        }
        /// <summary>
        /// NEuer Schl?ssel bzw. Flag
        /// </summary>
        [StringLaenge(3)]
        public string bute_bute
        {
            get
            {
                return _bute_bute;
            }
            set
            {
                // bute_bute is the only part of the database key from _ErmittleID and also serves
                // as Kennzeichen, so changing it changes the record's identity. Its length is
                // limited to 3 by StringLaenge.
                CheckPropertyChanged("bute_bute", ref _bute_bute, ref value);
            }
        }
        /// <summary>
        /// Beschreibung
        /// </summary>
        [StringLaenge(30)]
        public string bute_bez
        {
            get
            {
                return _bute_bez;
            }
            set
            {
                CheckPropertyChanged("bute_bez", ref _bute_bez, ref value);
            }
        }
        /// <summary>
        /// EDV-Nummer des letzten Bearbeiters
        /// </summary>
        public short bute_editor
        {
            get
            {
                return _bute_editor;
            }
            set
            {
                CheckPropertyChanged("bute_editor", ref _bute_editor, ref value);
            }
        }
        /// <summary>
        /// ?nderungsdatum
        /// </summary>
        public DateTime bute_editdat
        {
            get
            {
                return _bute_editdat;
            }
            set
            {
                CheckPropertyChanged("bute_editdat", ref _bute_editdat, ref value);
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
