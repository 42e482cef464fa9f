/*
 * Represents one row of a table whose columns carry the ofar_ prefix: mandant, integer key, the
 * ofar_ofar string, ofar_bez, editor and edit date. Reads return the private fields, writes go
 * through CheckPropertyChanged with the column name, and the Mandant alias reaches the same
 * setter. The record ID for the base class comes from the key alone via _ErmittleID, while Equals,
 * GetHashCode and the == and != operators compare all six fields. Validation messages come from
 * ErmittleFehlermeldung using one static OfarPruefung instance shared by all objects.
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

    public class Ofar : AbbildungBasis, IEquatable<Ofar>
    {
        /// <summary>
        ///     Das Kennzeichen für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Kennzeichen returns the ofar_ofar string, not the key; Schluessel below returns the
            // key, so the two identify the row differently.
            get { return this.ofar_ofar; }
        }

        /// <summary>
        ///     Der Keyfeld für die Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return this.ofar_key_ofar; }
        }

        /// <summary>
        ///     Ggf. die Bezeichnung für die Abildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return this.ofar_bez; }
        }

        /// <summary>
        ///     Die Bezeichnung dieser Eigenschafte soll im Frontend der Anwendung benutzt werden,
        ///     wenn die abgebildeten Daten angezeigt werden.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            // Null parts concatenate as empty text: ofar_ofar "X" with a null ofar_bez gives "X "
            // with a trailing space.
            get { return this.ofar_ofar + " " + this.ofar_bez; }
        }


        public override string ToString()
        {
            // Only key, ofar_ofar and ofar_bez appear; mandant, editor and edit date are left out
            // of the text.
            return string.Format("KeyOfar {0}, Kennz {1}, Bez {2}", this.ofar_key_ofar, this.ofar_ofar, this.ofar_bez);
        }

        public bool Equals(Ofar other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // All six fields must match; strings compare ordinally with null equal to null, so
            // "abc" and "ABC" differ, and DateTime compares ticks regardless of Kind.
            return this._ofar_mandant == other._ofar_mandant && this._ofar_key_ofar == other._ofar_key_ofar
                   && string.Equals(this._ofar_ofar, other._ofar_ofar) && string.Equals(this._ofar_bez, other._ofar_bez)
                   && this._ofar_editor == other._ofar_editor && this._ofar_editdat.Equals(other._ofar_editdat);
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
            // Comparing GetType rejects derived types, which keeps Equals symmetric between an
            // Ofar and any subclass instance.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Ofar)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Uses the same fields in the same order as Equals, so equal objects hash equally;
                // unchecked lets each multiply by 397 wrap. With mandant 2 and key 0 the next step
                // gives (2 * 397) ^ 0 = 794.
                int hashCode = this._ofar_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ this._ofar_key_ofar;
                hashCode = (hashCode * 397) ^ (this._ofar_ofar != null ? this._ofar_ofar.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._ofar_bez != null ? this._ofar_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._ofar_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._ofar_editdat.GetHashCode();
                // Every field has a public setter, so changing one after the object is used as a
                // dictionary key changes this value.
                return hashCode;
            }
        }

        public static bool operator ==(Ofar left, Ofar right)
        {
            // Resolves to the static object.Equals: two nulls are equal, one null is not,
            // otherwise the Equals(object) override decides.
            return Equals(left, right);
        }

        public static bool operator !=(Ofar left, Ofar right)
        {
            return !Equals(left, right);
        }

        #region Member

        /// <summary>
        /// Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new OfarPruefung();

        /// <summary>
        /// Mandant
        /// </summary>
        private byte _ofar_mandant;

        /// <summary>
        /// Backs both Schluessel and the ID built in _ErmittleID.
        /// </summary>
        private int _ofar_key_ofar;

        private string _ofar_ofar;

        private string _ofar_bez;

        private short _ofar_editor;

        private DateTime _ofar_editdat;

        #endregion

        #region Methode

        /// <summary>
        /// Erstellt einen Schlüssel der diesen Datensatz eindeutig identifiziert.
        /// </summary>
        /// <returns>Schlüssel für den Datensatz</returns>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            // The ID ignores ofar_ofar, ofar_bez and the edit fields, so it stays the same when
            // those change.
            return this.ErzeugeID("ofar_key_ofar", this.ofar_key_ofar);
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Mandant
        /// </summary>
        public byte Mandant
        {
            get { return this.ofar_mandant; }

            // Routes through ofar_mandant, so the same CheckPropertyChanged call with the name
            // "ofar_mandant" handles it.
            set { this.ofar_mandant = value; }
        }

        /// <summary>
        /// Eigenschaft : ofar_mandant
        /// </summary>
        public byte ofar_mandant
        {
            get { return this._ofar_mandant; }

            set { this.CheckPropertyChanged("ofar_mandant", ref this._ofar_mandant, ref value); }
        }

        /// <summary>
        /// Eigenschaft : ofar_key_ofar
        /// </summary>
        public int ofar_key_ofar
        {
            get { return this._ofar_key_ofar; }

            set { this.CheckPropertyChanged("ofar_key_ofar", ref this._ofar_key_ofar, ref value); }
        }

        /// <summary>
        /// Eigenschaft : ofar_ofar
        /// </summary>
        [StringLaenge(6)]
        public string ofar_ofar
        {
            get { return this._ofar_ofar; }

            set { this.CheckPropertyChanged("ofar_ofar", ref this._ofar_ofar, ref value); }
        }

        /// <summary>
        /// Eigenschaft : ofar_bez
        /// </summary>
        [StringLaenge(50)]
        public string ofar_bez
        {
            get { return this._ofar_bez; }

            set { this.CheckPropertyChanged("ofar_bez", ref this._ofar_bez, ref value); }
        }

        /// <summary>
        /// Eigenschaft : ofar_editor
        /// </summary>
        public short ofar_editor
        {
            get { return this._ofar_editor; }

            set { this.CheckPropertyChanged("ofar_editor", ref this._ofar_editor, ref value); }
        }

        /// <summary>
        /// Eigenschaft : ofar_editdat
        /// </summary>
        public DateTime ofar_editdat
        {
            get { return this._ofar_editdat; }

            set { this.CheckPropertyChanged("ofar_editdat", ref this._ofar_editdat, ref value); }
        }

        #endregion

        #region IDataErrorInfo Members

        public string Error
        {
            // An empty column name is passed where the indexer passes one, along with the shared
            // check object and this instance.
            get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); }
        }

        public string this[string columnName]
        {
            get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion
    }
}
