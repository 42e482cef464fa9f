/*
 * Maps rows of the krka table to an object for the data access layer, with a private field per
 * column and setters that call CheckPropertyChanged with the column name. The text column
 * krka_kartentyp serves at once as identifier, key and sole primary-key column, and the rate
 * krka_provsatz is nullable. Equality and hashing compare all six columns. IDataErrorInfo members
 * delegate to one KrkaPruefung shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen.Basis;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using ElvoNex.GlobaleDefinitionen.Basis.Backend.Tools;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse, um die Tablle krka auf die Datenzugriffsschicht abzubilden
    /// </summary> 
    public class Krka : AbbildungBasis, IEquatable<Krka>, IAbbildung, INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Shared by all Krka instances and created once, when the type is initialized.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KrkaPruefung();

        private string _krka_kartentyp;
        private byte _krka_mandant;
        private string _krka_bez;
        /// <summary>
        /// Nullable, so a card type can carry no rate at all. In Equals, null is distinct from 0.
        /// </summary>
        private decimal? _krka_provsatz;
        private short _krka_editor;
        private DateTime _krka_editdat;

        /// <summary>
        /// in diesem Property setzen wir das Kennzeichen auf krka_kartentyp
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return krka_kartentyp; }
        }
        [IgnoreDataMember]
        public override object Schluessel
        {
            // The key is the same string as Kennzeichen, not a separate number.
            get { return krka_kartentyp; }
        }
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return krka_bez; }
        }

        public override string ToString()
        {
            // A null krka_provsatz formats as empty text, e.g. "Kennz AB, Bez Karte Prozentsatz ".
            return string.Format("Kennz {0}, Bez {1} Prozentsatz {2}", krka_kartentyp, krka_bez, krka_provsatz);
        }

        #region Equality Members

        /// <summary>
        /// Prüft auf inhaltliche Gleichheit (soll in der abgeleiteten Klasse überschrieben werden)
        /// </summary>
        /// <param name="other">das zu vergleichende Objekt</param>
        /// <returns>true, wenn beide Objekte den gleichen Inhalt haben - ansonsten false</returns>
        public bool Equals(Krka other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Nullable comparison: two null rates are equal and null against 0 is not. 2.50 equals
            // 2.5 because decimal compares by value.
            return string.Equals(_krka_kartentyp, other._krka_kartentyp) && _krka_mandant == other._krka_mandant && string.Equals(_krka_bez, other._krka_bez) && _krka_provsatz == other._krka_provsatz && _krka_editor == other._krka_editor && _krka_editdat.Equals(other._krka_editdat);
        }

        /// <inheritdoc />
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
            // Exact type check, so a derived-class instance never equals a plain Krka.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((Krka)obj);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // Null strings contribute 0, and a null krka_provsatz also hashes to 0, keeping
                // the hash consistent with Equals for missing rates. Since every field is mutable,
                // changing one while the object sits in a hash-based collection breaks lookup.
                int hashCode = (_krka_kartentyp != null ? _krka_kartentyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _krka_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (_krka_bez != null ? _krka_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _krka_provsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ _krka_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _krka_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Krka left, Krka right)
        {
            // object.Equals treats two nulls as equal and one null as unequal, then defers to the
            // Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(Krka left, Krka right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Struktur der externen Datenbankobjekte als Klasseninstanzvariablen
        /// </summary>
        public Krka()
            : base()
        {

        }

        /// <summary>
        /// Hier wird der Primærschlüssel ermittelt
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Single-column key from the card type string. krka_mandant is not included, so
            // instances with the same card type and a different Mandant produce the same key
            // dictionary.
            return ErzeugeID(
                "krka_kartentyp", krka_kartentyp);
        }

        /// <summary>
        /// Alias for krka_mandant, so writes pass CheckPropertyChanged under the name krka_mandant.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return krka_mandant;
            }
            set
            {
                krka_mandant = value;
            }
        }
        [StringLaenge(3)]
        ///<summary>
        ///Eindeutiger Schlüssel Kartentyp
        ///</summary>
        public string krka_kartentyp
        {
            get { return _krka_kartentyp; }
            // The literal must match the property name, since each setter passes its own name to
            // CheckPropertyChanged.
            set { CheckPropertyChanged("krka_kartentyp", ref _krka_kartentyp, ref value); }
        }
        public byte krka_mandant
        {
            get { return _krka_mandant; }
            set { CheckPropertyChanged("krka_mandant", ref _krka_mandant, ref value); }
        }

        [StringLaenge(30)]
        ///<summary>
        ///Bezeichnung
        ///</summary>
        public string krka_bez
        {
            get { return _krka_bez; }
            set { CheckPropertyChanged("krka_bez", ref _krka_bez, ref value); }
        }
        ///<summary>
        ///Provisionssatz
        ///</summary>
        public decimal? krka_provsatz
        {
            get { return _krka_provsatz; }
            set { CheckPropertyChanged("krka_provsatz", ref _krka_provsatz, ref value); }
        }
        public short krka_editor
        {
            get { return _krka_editor; }
            set { CheckPropertyChanged("krka_editor", ref _krka_editor, ref value); }
        }
        public DateTime krka_editdat
        {
            get { return _krka_editdat; }
            set { CheckPropertyChanged("krka_editdat", ref _krka_editdat, ref value); }
        }

        public string Error
        {
            // An empty column name is the object-level IDataErrorInfo case. The indexer below
            // passes the requested column instead.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

    }
}
