/*
 * Models one row of the omat table, with mandant, key, omat_omat, omat_bez, editor and edit date
 * held in private fields. Property setters pass each change through CheckPropertyChanged under its
 * column name, and the getters return the fields unchanged. The base class sees the row through
 * Kennzeichen, Schluessel, Bezeichnung and Anzeigetext, and through the key-only ID from
 * _ErmittleID. Equals, GetHashCode, == and != agree with each other by using the same six fields,
 * and Error and the indexer delegate message lookup to one shared OmatPruefung.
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

    public class Omat : AbbildungBasis, IEquatable<Omat>
    {
        /// <summary>
        ///     Das Kennzeichen für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return this.omat_omat; }
        }

        /// <summary>
        ///     Der Keyfeld für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            // Returns the int key boxed as Object; it is the same value _ErmittleID puts into the
            // ID.
            get { return this.omat_key_omat; }
        }

        /// <summary>
        ///     Ggf. die Bezeichnung für die Abildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.omat_bez; }
        }

        /// <summary>
        ///     Die Bezeichnung dieser Eigenschafte soll im Frontend der Anwendung benutzt werden,
        ///     wenn die abgebildeten Daten angezeigt werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // omat_omat followed by one space and omat_bez; a null omat_bez leaves a trailing
            // space, as in "M1 ".
            get { return this.omat_omat + " " + this.omat_bez; }
        }

        public override string ToString()
        {
            // With key 3, omat_omat "M1" and omat_bez "Stahl" this gives "KeyOmat 3, Kennz M1, Bez
            // Stahl"; null strings print as empty.
            return string.Format("KeyOmat {0}, Kennz {1}, Bez {2}", this.omat_key_omat, this.omat_omat, this.omat_bez);
        }

        public bool Equals(Omat other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares every column, not just the key; string.Equals is ordinal and case-sensitive
            // and treats two nulls as equal, and DateTime equality looks only at ticks.
            return this._omat_mandant == other._omat_mandant && this._omat_key_omat == other._omat_key_omat
                   && string.Equals(this._omat_omat, other._omat_omat) && string.Equals(this._omat_bez, other._omat_bez)
                   && this._omat_editor == other._omat_editor && this._omat_editdat.Equals(other._omat_editdat);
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
            // Requiring the same runtime type keeps a derived-class object from equalling an Omat
            // even when all fields match.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Omat)obj);
        }

        public override int GetHashCode()
        {
            // unchecked makes the repeated multiplications wrap around instead of throwing if
            // overflow checking is switched on for the build.
            unchecked
            {
                int hashCode = this._omat_mandant.GetHashCode();
                // Mixes in the same fields Equals checks, in the same order, so equal objects
                // always share a hash; changing a property later changes the hash too.
                hashCode = (hashCode * 397) ^ this._omat_key_omat;
                hashCode = (hashCode * 397) ^ (this._omat_omat != null ? this._omat_omat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._omat_bez != null ? this._omat_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._omat_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._omat_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Omat left, Omat right)
        {
            // Calls the static object.Equals, which handles nulls itself and then dispatches to
            // the Equals(object) override, so a == b never throws for null operands.
            return Equals(left, right);
        }

        public static bool operator !=(Omat left, Omat right)
        {
            return !Equals(left, right);
        }

        #region Member

        /// <summary>
        /// Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new OmatPruefung();

        /// <summary>
        /// Mandant
        /// </summary>
        private byte _omat_mandant;

        private int _omat_key_omat;

        private string _omat_omat;

        private string _omat_bez;

        private short _omat_editor;

        private DateTime _omat_editdat;

        #endregion

        #region Methode

        /// <summary>
        /// Erstellt einen Schlüssel der diesen Datensatz eindeutig identifiziert.
        /// </summary>
        /// <returns>Schlüssel für den Datensatz</returns>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            // Identity by key alone: two objects with the same key pass the same name and value
            // here, yet can be unequal under Equals.
            return this.ErzeugeID("omat_key_omat", this.omat_key_omat);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            get { return this.omat_mandant; }

            // Assigns through omat_mandant so the alias and the column property share one change
            // path.
            set { this.omat_mandant = value; }
        }

        /// <summary>
        /// Eigenschaft : omat_mandant
        /// </summary>
        public byte omat_mandant
        {
            get { return this._omat_mandant; }

            set { this.CheckPropertyChanged("omat_mandant", ref this._omat_mandant, ref value); }
        }

        /// <summary>
        /// Eigenschaft : omat_key_omat
        /// </summary>
        public int omat_key_omat
        {
            get { return this._omat_key_omat; }

            // Like each setter here, hands the column name, field and value to
            // CheckPropertyChanged rather than assigning directly.
            set { this.CheckPropertyChanged("omat_key_omat", ref this._omat_key_omat, ref value); }
        }

        /// <summary>
        /// Eigenschaft : omat_omat
        /// </summary>
        [StringLaenge(6)]
        public string omat_omat
        {
            get { return this._omat_omat; }

            set { this.CheckPropertyChanged("omat_omat", ref this._omat_omat, ref value); }
        }

        /// <summary>
        /// Eigenschaft : omat_bez
        /// </summary>
        [StringLaenge(50)]
        public string omat_bez
        {
            get { return this._omat_bez; }

            set { this.CheckPropertyChanged("omat_bez", ref this._omat_bez, ref value); }
        }

        /// <summary>
        /// Eigenschaft : omat_editor
        /// </summary>
        public short omat_editor
        {
            get { return this._omat_editor; }

            set { this.CheckPropertyChanged("omat_editor", ref this._omat_editor, ref value); }
        }

        /// <summary>
        /// Eigenschaft : omat_editdat
        /// </summary>
        public DateTime omat_editdat
        {
            get { return this._omat_editdat; }

            set { this.CheckPropertyChanged("omat_editdat", ref this._omat_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            // Uses an empty column name where the indexer uses its argument; both share the static
            // check object.
            get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
