using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;
using Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Datensatz für die LKOR-Tabelle - DECO-Punktekorrektur
    /// </summary>
    public class Lkor : AbbildungBasis, IEquatable<Lkor>, IAbbildung, IDataErrorInfo
    {
        #region Felder

        /// <summary>
        /// These backing fields feed the properties below. Each one also takes part in both Equals
        /// and GetHashCode, so a new field has to be added to both or the two will disagree.
        /// </summary>
        private int _lkor_nummer;
        private byte _lkor_mandant;
        private string _lkor_referenz;
        private decimal _lkor_menge;
        private int _lkor_punkte;
        private decimal _lkor_punkte_unger;
        private byte _lkor_buchart;
        private DateTime _lkor_budat;
        private int? _lkor_check_nummer;
        private int? _lkor_lexp;
        private decimal _lkor_vk_wert;
        private decimal _lkor_ausz_unger;
        private decimal _lkor_ausz;
        private int _lkor_key_kund;
        private int _lkor_key_fili;
        private short _lkor_editor;
        private DateTime _lkor_editdat;

        #endregion

        /// <summary>Die bestehenden Punkte des Kunden</summary>
        [DataMember]
        public int BestehendePunkte { get; set; }

        #region Equals und Hash-Code

        /// <summary>
        /// Gibt ein <see cref="string" /> zurück, der das aktuelle <see cref="object" /> darstellt.
        /// </summary>
        /// <returns>
        /// Ein <see cref="string" />, der das aktuelle <see cref="object" /> darstellt.
        /// </returns>
        public override string ToString()
        {
            // Shows only the number, reference and the rounded and unrounded points, which is
            // enough to tell bookings apart in a log. A null reference is written as an empty
            // string by string.Format, so this never throws on a fresh record.
            return string.Format("Nummer {0}, Referenz {1}, Punkte {2}, Ungerundete Punkte {3}", _lkor_nummer, _lkor_referenz, _lkor_punkte, _lkor_punkte_unger);
        }

        /// <summary>
        /// Gibt an, ob das aktuelle Objekt gleich einem anderen Objekt des gleichen Typs ist.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit diesem Objekt verglichen werden soll.</param>
        /// <returns>
        /// true, wenn das aktuelle Objekt gleich dem <paramref name="other" />-Parameter ist, andernfalls false.
        /// </returns>
        public bool Equals(Lkor other)
        {
            // The null check comes first so the field comparison below never dereferences a
            // missing record.
            if (ReferenceEquals(null, other))
                return false;
            // Same instance always counts as equal; this also skips comparing seventeen fields
            // when the same record is tested against itself.
            if (ReferenceEquals(this, other))
                return true;
            // Value equality over every stored column. Decimals compare by numeric value, so 1.0
            // and 1.00 count as equal. Two nullable ints are equal when both are null, and never
            // equal when only one is null.
            return _lkor_nummer == other._lkor_nummer &&
                   _lkor_mandant == other._lkor_mandant &&
                   string.Equals(_lkor_referenz, other._lkor_referenz) &&
                   _lkor_menge == other._lkor_menge &&
                   _lkor_punkte == other._lkor_punkte &&
                   _lkor_punkte_unger == other._lkor_punkte_unger &&
                   _lkor_buchart == other._lkor_buchart &&
                   _lkor_budat.Equals(other._lkor_budat) &&
                   _lkor_check_nummer == other._lkor_check_nummer &&
                   _lkor_lexp == other._lkor_lexp &&
                   _lkor_vk_wert == other._lkor_vk_wert &&
                   _lkor_ausz_unger == other._lkor_ausz_unger &&
                   _lkor_ausz == other._lkor_ausz &&
                   _lkor_key_kund == other._lkor_key_kund &&
                   _lkor_key_fili == other._lkor_key_fili &&
                   _lkor_editor == other._lkor_editor &&
                   _lkor_editdat.Equals(other._lkor_editdat);
        }

        /// <summary>
        /// Bestimmt, ob das angegebene Objekt gleich dem aktuellen Objekt ist.
        /// </summary>
        /// <returns>
        /// <c>true</c>, wenn das angegebene Objekt gleich dem aktuellen Objekt ist; andernfalls <c>false</c>.
        /// </returns>
        /// <param name="obj">
        /// Das mit dem aktuellen Objekt zu vergleichende Objekt.
        /// </param>
        public override bool Equals(object obj)
        {
            // Comparing with null is always false, as the Equals contract requires.
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact runtime type match, so an instance of a derived class never equals a plain
            // Lkor. A derived instance could still compare equal through the typed overload, which
            // only checks for null.
            if (obj.GetType() != GetType())
                return false;
            // The cast cannot fail here because the type check above has already passed.
            return Equals((Lkor) obj);
        }

        /// <summary>
        /// Dient als die Standardhashfunktion. 
        /// </summary>
        /// <returns>
        /// Ein Hashcode für das aktuelle Objekt.
        /// </returns>
        public override int GetHashCode()
        {
            // unchecked makes the repeated multiplication wrap around on overflow instead of
            // throwing when the project is built with overflow checking on.
            unchecked
            {
                // Starts from the booking number. Each later step multiplies by the odd prime 397
                // and XORs in the next field, so equal values in different fields still shift the
                // result. Example: nummer 5 and mandant 2 give 5 * 397 = 1985, and 1985 ^ 2 =
                // 1987.
                var hashCode = _lkor_nummer;
                hashCode = (hashCode * 397) ^ _lkor_mandant.GetHashCode();
                // A null reference adds 0, which matches string.Equals treating two null
                // references as equal.
                hashCode = (hashCode * 397) ^ (_lkor_referenz != null ? _lkor_referenz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lkor_menge.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_punkte;
                hashCode = (hashCode * 397) ^ _lkor_punkte_unger.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_buchart.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_budat.GetHashCode();
                // A nullable without a value hashes to 0, so the two nullable keys never throw
                // here.
                hashCode = (hashCode * 397) ^ _lkor_check_nummer.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_lexp.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_vk_wert.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_ausz_unger.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_ausz.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_key_kund;
                hashCode = (hashCode * 397) ^ _lkor_key_fili;
                hashCode = (hashCode * 397) ^ _lkor_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _lkor_editdat.GetHashCode();
                // The hash is built from mutable properties. A record changed after it went into a
                // HashSet or used as a Dictionary key will no longer be found there.
                return hashCode;
            }
        }

        /// <summary>
        /// Operator für den Vergleich
        /// </summary>
        /// <param name="left">links</param>
        /// <param name="right">rechts</param>
        /// <returns>true, wenn gleich</returns>
        public static bool operator ==(Lkor left, Lkor right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null; otherwise it calls the Equals(object) override. That keeps the operator from
            // recursing into itself.
            return Equals(left, right);
        }

        /// <summary>
        /// Operator für Ungleichheit
        /// </summary>
        /// <param name="left">links</param>
        /// <param name="right">rechts</param>
        /// <returns>true, wenn nicht gleich</returns>
        public static bool operator !=(Lkor left, Lkor right)
        {
            // Defined as the exact negation of ==, so the two operators can never both be true.
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Das Kennzeichen der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        /// <summary>
        /// Der eindeutige Schlüssel der Abbildung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Die Bezeichnung der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        /// <summary>
        /// Ermittelt die für die Abbildung eindeutigen Schlüsselwert. Mandant, etc.
        /// </summary>
        /// <returns>Dictionary der Name, Wert Paare.</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The booking is identified by its number alone; the tenant column is not part of the
            // key passed to ErzeugeID.
            return ErzeugeID("lkor_nummer", lkor_nummer);
        }

        #region Eigenschaften
        
        /// <summary>
        /// Ermittelt den aktuellen Mandanten.
        /// </summary>
        public byte Mandant
        {
            // Both accessors go through lkor_mandant, so setting Mandant runs the same change
            // check under the name "lkor_mandant" and never under "Mandant".
            get { return lkor_mandant; }
            set { lkor_mandant = value; }
        }
        
        /// <summary>
        /// Feld lkor_nummer, Datentyp: INT
        /// </summary>
        public int lkor_nummer
        {
            get { return _lkor_nummer; }
            // Every setter passes its own name as a literal. The literal has to match the property
            // name exactly, because a property rename that misses the string leaves the change
            // reported under the old name.
            set { CheckPropertyChanged("lkor_nummer", ref _lkor_nummer, ref value); }
        }
        /// <summary>
        /// Feld lkor_mandant, Datentyp: BYTE
        /// </summary>
        public byte lkor_mandant
        {
            get { return _lkor_mandant; }
            set { CheckPropertyChanged("lkor_mandant", ref _lkor_mandant, ref value); }
        }
        /// <summary>
        /// Feld lkor_referenz, Datentyp: CHAR
        /// Feldlänge = 100
        /// </summary>
        [StringLaenge(100)]
        public string lkor_referenz
        {
            get { return _lkor_referenz; }
            // StringLaenge(100) sets the limit for the reference text; values are stored as given
            // and are not cut to length here.
            set { CheckPropertyChanged("lkor_referenz", ref _lkor_referenz, ref value); }
        }
        /// <summary>
        /// Feld lkor_menge, Datentyp: DECIMAL
        /// </summary>
        public decimal lkor_menge
        {
            get { return _lkor_menge; }
            set { CheckPropertyChanged("lkor_menge", ref _lkor_menge, ref value); }
        }
        /// <summary>
        /// Feld lkor_punkte, Datentyp: INT
        /// </summary>
        public int lkor_punkte
        {
            get { return _lkor_punkte; }
            set { CheckPropertyChanged("lkor_punkte", ref _lkor_punkte, ref value); }
        }
        /// <summary>
        /// Feld lkor_punkte_unger, Datentyp: DECIMAL
        /// </summary>
        public decimal lkor_punkte_unger
        {
            get { return _lkor_punkte_unger; }
            // Unrounded points are kept next to the rounded lkor_punkte. Both take part in
            // equality, so records with the same rounded points but different fractions are not
            // equal.
            set { CheckPropertyChanged("lkor_punkte_unger", ref _lkor_punkte_unger, ref value); }
        }
        /// <summary>
        /// Feld lkor_buchart, Datentyp: BYTE
        /// </summary>
        public byte lkor_buchart
        {
            get { return _lkor_buchart; }
            set { CheckPropertyChanged("lkor_buchart", ref _lkor_buchart, ref value); }
        }
        /// <summary>
        /// Feld lkor_budat, Datentyp: DATE
        /// </summary>
        public DateTime lkor_budat
        {
            get { return _lkor_budat; }
            // DateTime equality compares ticks, so two booking dates on the same day but with
            // different times are not equal.
            set { CheckPropertyChanged("lkor_budat", ref _lkor_budat, ref value); }
        }
        /// <summary>
        /// Feld lkor_check_nummer, Datentyp: INT
        /// </summary>
        public int? lkor_check_nummer
        {
            get { return _lkor_check_nummer; }
            // Optional column; null stays distinct from 0 in both equality and hashing.
            set { CheckPropertyChanged("lkor_check_nummer", ref _lkor_check_nummer, ref value); }
        }
        /// <summary>
        /// Feld lkor_lexp, Datentyp: INT
        /// </summary>
        public int? lkor_lexp
        {
            get { return _lkor_lexp; }
            set { CheckPropertyChanged("lkor_lexp", ref _lkor_lexp, ref value); }
        }
        /// <summary>
        /// Feld lkor_vk_wert, Datentyp: DECIMAL
        /// </summary>
        public decimal lkor_vk_wert
        {
            get { return _lkor_vk_wert; }
            set { CheckPropertyChanged("lkor_vk_wert", ref _lkor_vk_wert, ref value); }
        }
        /// <summary>
        /// Feld lkor_ausz_unger, Datentyp: DECIMAL
        /// </summary>
        public decimal lkor_ausz_unger
        {
            get { return _lkor_ausz_unger; }
            set { CheckPropertyChanged("lkor_ausz_unger", ref _lkor_ausz_unger, ref value); }
        }
        /// <summary>
        /// Feld lkor_ausz, Datentyp: DECIMAL
        /// </summary>
        public decimal lkor_ausz
        {
            get { return _lkor_ausz; }
            set { CheckPropertyChanged("lkor_ausz", ref _lkor_ausz, ref value); }
        }
        /// <summary>
        /// Feld lkor_key_kund, Datentyp: INT
        /// </summary>
        public int lkor_key_kund
        {
            get { return _lkor_key_kund; }
            set { CheckPropertyChanged("lkor_key_kund", ref _lkor_key_kund, ref value); }
        }
        /// <summary>
        /// Feld lkor_key_fili, Datentyp: INT
        /// </summary>
        public int lkor_key_fili
        {
            get { return _lkor_key_fili; }
            set { CheckPropertyChanged("lkor_key_fili", ref _lkor_key_fili, ref value); }
        }
        /// <summary>
        /// Feld lkor_editor, Datentyp: INT
        /// </summary>
        public short lkor_editor
        {
            get { return _lkor_editor; }
            set { CheckPropertyChanged("lkor_editor", ref _lkor_editor, ref value); }
        }
        /// <summary>
        /// Feld lkor_editdat, Datentyp: DATE
        /// </summary>
        public DateTime lkor_editdat
        {
            get { return _lkor_editdat; }
            set { CheckPropertyChanged("lkor_editdat", ref _lkor_editdat, ref value); }
        }
        #endregion

        #region Pruefung

        /// <summary>
        /// One validator instance is shared by all bookings; it is created once per type, the first
        /// time the type is used.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LkorPruefung();

        /// <summary>
        /// Liefert den Text des Fehlers zurück.
        /// </summary>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member
        /// erkennt Überladungen für gruppierte Attribute
        /// </remarks>
        public string Error
        {
            // An empty column name asks the shared check for the message that covers the whole
            // record.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Liefert die Fehlermeldung des gegebenen Spaltenname zurück.
        /// </summary>
        /// <param name="columnName">Der Spaltenname des Properties.</param>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member. 
        /// </remarks>
        /// <returns>
        /// Informationen, die einen Fehler darstellen.
        /// </returns>
        public string this[string columnName]
        {
            // WPF binding and other IDataErrorInfo consumers pass the property name here, for
            // example "lkor_referenz", so the names must match the property names above.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
