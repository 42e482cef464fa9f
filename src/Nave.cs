/*
 * Maps one row of the nave table onto an object whose six private fields hold the row's columns.
 * Each public property reads its field directly and writes through CheckPropertyChanged with the
 * column name, so every change passes one common path in the base class. Kennzeichen, Schluessel,
 * Bezeichnung and Anzeigetext present those fields to the base class, while _ErmittleID builds the
 * record's ID from the key column alone. Equality and hashing cover all six fields, and Error and
 * the indexer hand validation to one shared check object.
 */
namespace GlobaleDefinitionen
{
    #region using

    using ElvoNex.GlobaleDefinitionen.Basis.Backend;
    using ElvoNex.GlobaleDefinitionen.Basis.Backend.Interfaces;
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Abbildung der Tabelle "nave":
    /// Navengruppe:
    /// ES wird nach Navengruppen gesucht
    /// Vergabe einer eindeutigen Kennzeichen/Bezeichnung für eine Navengruppe 
    /// aus dem Externen System
    /// </summary>
    public class Nave : AbbildungBasis, IEquatable<Nave>
    {
        /// <summary>
        ///     Das Kennzeichen für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return this.nave_nave; }
        }

        /// <summary>
        ///     Der Keyfeld für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return this.nave_key_nave; }
        }

        /// <summary>
        ///     Ggf. die Bezeichnung für die Abildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.nave_bez; }
        }

        /// <summary>
        ///     Die Bezeichnung dieser Eigenschafte soll im Frontend der Anwendung benutzt werden,
        ///     wenn die abgebildeten Daten angezeigt werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // C# concatenation turns a null part into empty text, so nave_nave "A1" with a null
            // nave_bez gives "A1 " with a trailing space, and "A1" with "Gruppe" gives "A1
            // Gruppe".
            get { return this.nave_nave + " " + this.nave_bez; }
        }

        public override string ToString()
        {
            // A null string argument prints as empty text; key 7, nave_nave "N1" and nave_bez
            // "Test" give "KeyNave 7, Kennz N1, Bez Test".
            return string.Format("KeyNave {0}, Kennz {1}, Bez {2}", this.nave_key_nave, this.nave_nave, this.nave_bez);
        }

        public bool Equals(Nave other)
        {
            // ReferenceEquals is used instead of == because == is overloaded below and calls back
            // into Equals, which would recurse.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Every column counts, including editor and edit date, so two rows with the same key
            // but a different nave_bez or nave_editdat are unequal. string.Equals compares
            // ordinally and case-sensitively and treats two nulls as equal; DateTime.Equals
            // compares ticks only and ignores Kind.
            return this._nave_mandant == other._nave_mandant && this._nave_key_nave == other._nave_key_nave
                   && string.Equals(this._nave_nave, other._nave_nave) && string.Equals(this._nave_bez, other._nave_bez)
                   && this._nave_editor == other._nave_editor && this._nave_editdat.Equals(other._nave_editdat);
        }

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
            // The exact runtime type must match, so an instance of a derived class never equals a
            // plain Nave even when all fields agree.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Nave)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same six fields that Equals compares, so equal objects get equal
                // hashes. Example: mandant 1 hashes to 1, and key 5 then gives (1 * 397) ^ 5 =
                // 392; a null string contributes 0.
                int hashCode = this._nave_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ this._nave_key_nave;
                hashCode = (hashCode * 397) ^ (this._nave_nave != null ? this._nave_nave.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._nave_bez != null ? this._nave_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._nave_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._nave_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Nave left, Nave right)
        {
            // The static object.Equals returns true for two nulls or the same reference, false
            // when exactly one is null, and otherwise calls the Equals(object) override above.
            return Equals(left, right);
        }

        public static bool operator !=(Nave left, Nave right)
        {
            return !Equals(left, right);
        }

        #region Member

        /// <summary>
        /// Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new NavePruefung();

        /// <summary>
        /// Mandant
        /// </summary>
        private byte _nave_mandant;

        private int _nave_key_nave;

        private string _nave_nave;

        private string _nave_bez;

        private short _nave_editor;

        private DateTime _nave_editdat;

        #endregion

        #region Methode

        /// <summary>
        /// Erstellt einen Schlüssel der diesen Datensatz eindeutig identifiziert.
        /// </summary>
        /// <returns>Schlüssel für den Datensatz</returns>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            // The ID holds only the key column under the name "nave_key_nave", so two objects that
            // Equals treats as different can still be given the same name and value here.
            return this.ErzeugeID("nave_key_nave", this.nave_key_nave);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            get { return this.nave_mandant; }

            // Writes through nave_mandant, so the change check runs under the column name
            // "nave_mandant" rather than under "Mandant".
            set { this.nave_mandant = value; }
        }

        /// <summary>
        /// Eigenschaft : nave_mandant
        /// </summary>
        public byte nave_mandant
        {
            get { return this._nave_mandant; }

            set { this.CheckPropertyChanged("nave_mandant", ref this._nave_mandant, ref value); }
        }

        /// <summary>
        /// Eigenschaft : nave_key_nave
        /// </summary>
        public int nave_key_nave
        {
            get { return this._nave_key_nave; }

            set { this.CheckPropertyChanged("nave_key_nave", ref this._nave_key_nave, ref value); }
        }

        /// <summary>
        /// Eigenschaft : nave_nave
        /// </summary>
        [StringLaenge(6)]
        public string nave_nave
        {
            get { return this._nave_nave; }

            set { this.CheckPropertyChanged("nave_nave", ref this._nave_nave, ref value); }
        }

        /// <summary>
        /// Eigenschaft : nave_bez
        /// </summary>
        [StringLaenge(50)]
        public string nave_bez
        {
            get { return this._nave_bez; }

            set { this.CheckPropertyChanged("nave_bez", ref this._nave_bez, ref value); }
        }

        /// <summary>
        /// Eigenschaft : nave_editor
        /// </summary>
        public short nave_editor
        {
            get { return this._nave_editor; }

            set { this.CheckPropertyChanged("nave_editor", ref this._nave_editor, ref value); }
        }

        /// <summary>
        /// Eigenschaft : nave_editdat
        /// </summary>
        public DateTime nave_editdat
        {
            get { return this._nave_editdat; }

            set { this.CheckPropertyChanged("nave_editdat", ref this._nave_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            // Passes an empty column name where the indexer passes a specific one, together with
            // the shared check object and this instance.
            get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
