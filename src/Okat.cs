/*
 * Holds one row of the okat table in six private fields and exposes them as properties named like
 * the columns. Every setter hands the column name, the backing field by ref and the new value to
 * CheckPropertyChanged, and Mandant simply forwards to okat_mandant. The overrides of Kennzeichen,
 * Schluessel, Bezeichnung and Anzeigetext feed the base class from okat_okat, the key and
 * okat_bez. Value equality spans all columns, while the record ID from _ErmittleID uses only the
 * key, and validation text is fetched through one static OkatPruefung object.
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

    public class Okat : AbbildungBasis, IEquatable<Okat>
    {
        /// <summary>
        ///     Das Kennzeichen für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Returns the okat_okat string as IComparable; a null string yields null.
            get { return this.okat_okat; }
        }

        /// <summary>
        ///     Der Keyfeld für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return this.okat_key_okat; }
        }

        /// <summary>
        ///     Ggf. die Bezeichnung für die Abildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.okat_bez; }
        }

        /// <summary>
        ///     Die Bezeichnung dieser Eigenschafte soll im Frontend der Anwendung benutzt werden,
        ///     wenn die abgebildeten Daten angezeigt werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // A null part turns into empty text; okat_okat "K1" and okat_bez "Kat" give "K1 Kat".
            get { return this.okat_okat + " " + this.okat_bez; }
        }

        public override string ToString()
        {
            return string.Format("KeyOkat {0}, Kennz {1}, Bez {2}", this.okat_key_okat, this.okat_okat, this.okat_bez);
        }

        public bool Equals(Okat other)
        {
            // ReferenceEquals avoids the overloaded ==, which would call back into Equals and
            // recurse.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Two instances loaded for the same key count as different once okat_editor or
            // okat_editdat differ, because every column is compared.
            return this._okat_mandant == other._okat_mandant && this._okat_key_okat == other._okat_key_okat
                   && string.Equals(this._okat_okat, other._okat_okat) && string.Equals(this._okat_bez, other._okat_bez)
                   && this._okat_editor == other._okat_editor && this._okat_editdat.Equals(other._okat_editdat);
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
            // Exact type match: a subclass instance with identical fields still returns false.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Okat)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = this._okat_mandant.GetHashCode();
                // Each step multiplies by 397 and XORs in the next field. Example: mandant 1
                // hashes to 1, so key 5 gives 397 ^ 5 = 392; a null okat_okat then gives 392 * 397
                // = 155624.
                hashCode = (hashCode * 397) ^ this._okat_key_okat;
                hashCode = (hashCode * 397) ^ (this._okat_okat != null ? this._okat_okat.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._okat_bez != null ? this._okat_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._okat_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._okat_editdat.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Okat left, Okat right)
        {
            // object.Equals(left, right) is true for two nulls, false for one null, and otherwise
            // uses the Equals(object) override.
            return Equals(left, right);
        }

        public static bool operator !=(Okat left, Okat right)
        {
            return !Equals(left, right);
        }

        #region Member

        /// <summary>
        /// Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new OkatPruefung();

        /// <summary>
        /// Mandant
        /// </summary>
        private byte _okat_mandant;

        /// <summary>
        /// Supplies Schluessel and the single entry in the ID dictionary.
        /// </summary>
        private int _okat_key_okat;

        private string _okat_okat;

        private string _okat_bez;

        private short _okat_editor;

        private DateTime _okat_editdat;

        #endregion

        #region Methode

        /// <summary>
        /// Erstellt einen Schlüssel der diesen Datensatz eindeutig identifiziert.
        /// </summary>
        /// <returns>Schlüssel für den Datensatz</returns>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            // Only the key goes into the ID, under the name "okat_key_okat"; an object whose key
            // was never set passes 0.
            return this.ErzeugeID("okat_key_okat", this.okat_key_okat);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            get { return this.okat_mandant; }

            // Goes through the okat_mandant setter so its change check also runs for this alias.
            set { this.okat_mandant= value; }
        }

        /// <summary>
        /// Eigenschaft : Okat_mandant
        /// </summary>
        public byte okat_mandant
        {
            get { return this._okat_mandant; }

            // The field is passed by ref so CheckPropertyChanged can write it; the string names
            // the column for the change.
            set { this.CheckPropertyChanged("okat_mandant", ref this._okat_mandant, ref value); }
        }

        /// <summary>
        /// Eigenschaft : Okat_key_okat
        /// </summary>
        public int okat_key_okat
        {
            get { return this._okat_key_okat; }

            set { this.CheckPropertyChanged("okat_key_okat", ref this._okat_key_okat, ref value); }
        }

        /// <summary>
        /// Eigenschaft : Okat_okat
        /// </summary>
        [StringLaenge(6)]
        public string okat_okat
        {
            get { return this._okat_okat; }

            set { this.CheckPropertyChanged("okat_okat", ref this._okat_okat, ref value); }
        }

        /// <summary>
        /// Eigenschaft : Okat_bez
        /// </summary>
        [StringLaenge(50)]
        public string okat_bez
        {
            get { return this._okat_bez; }

            set { this.CheckPropertyChanged("okat_bez", ref this._okat_bez, ref value); }
        }

        /// <summary>
        /// Eigenschaft : Okat_editor
        /// </summary>
        public short okat_editor
        {
            get { return this._okat_editor; }

            set { this.CheckPropertyChanged("okat_editor", ref this._okat_editor, ref value); }
        }

        /// <summary>
        /// Eigenschaft : Okat_editdat
        /// </summary>
        public DateTime okat_editdat
        {
            get { return this._okat_editdat; }

            set { this.CheckPropertyChanged("okat_editdat", ref this._okat_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            // The empty string stands where the indexer passes a column name; the shared
            // OkatPruefung and this instance go along.
            get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
