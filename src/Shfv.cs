/*
 * Holds one row that ties a storage kind, a rank and a branch key to a shop key, together with
 * client, editor and edit-time columns, and reports validation messages through a shared checker.
 * Each column property stores into its private backing field through CheckPropertyChanged, which
 * receives both the field and the new value by reference. The identifier built for the base class
 * uses only art, rang, key_fili and key_shop. Value equality and the hash code also include
 * client, editor, edit time and the ShopBezeichnung text.
 */
using System;
using System.Linq.Expressions;
using Basis.Resourcen;
using GlobaleDefinitionen.Interfaces;
using Tools;
using Tools.Bankdaten;
using Tools.Bankdaten.Enums;

namespace GlobaleDefinitionen
{
    #region Shv_Fv

    /// <summary>
    /// Abbildung, um die Shopverknüpfung abzubilden.
    /// Primärschlüssel ist <see cref="shfv_art"/>, <see cref="shfv_rang"/>, <see cref="shfv_key_fili"/>, <see cref="shfv_key_shop"/>
    /// </summary>
    /// <remarks>
    /// Aenderungsdatum: 2016-03-14
    /// </remarks>
    public class Shfv : AbbildungBasis, IAbbildung, System.ComponentModel.IDataErrorInfo
    {
        #region Header

        private byte _shfv_art;
        private short _shfv_rang;
        private int _shfv_key_fili;
        private short _shfv_key_shop;
        private byte _shfv_mandant;
        private short _shfv_editor;
        private DateTime _shfv_editdat;
        /// <summary>
        /// One checker instance is shared by all Shfv objects, and both Error and the indexer hand
        /// it to ErmittleFehlermeldung together with the current instance.
        /// </summary>
        private static readonly IPruefung _Pruefung = new ShfvPruefung();

        /// <summary>
        /// Compares every column plus ShopBezeichnung, so two objects with the same four identifier
        /// columns but a different editor or edit time are not equal. It does no null check of its
        /// own; the object overload below rejects null before calling it.
        /// </summary>
        protected bool Equals(Shfv other)
        {
            return _shfv_art == other._shfv_art && _shfv_rang == other._shfv_rang && _shfv_key_fili == other._shfv_key_fili && _shfv_key_shop == other._shfv_key_shop && _shfv_mandant == other._shfv_mandant && _shfv_editor == other._shfv_editor && _shfv_editdat.Equals(other._shfv_editdat) && string.Equals(ShopBezeichnung, other.ShopBezeichnung);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so an instance of a derived type never equals
            // a plain Shfv, even with identical values.
            if (obj.GetType() != GetType()) return false;
            return Equals((Shfv) obj);
        }

        /// <summary>
        /// Folds the same fields that Equals compares by multiplying by 397 and xoring, and
        /// overflow wraps inside unchecked. Example: art 1, rang 0 and key_fili 5 give 1, then
        /// 1*397 ^ 0 = 397, then 397*397 ^ 5 = 157609 ^ 5 = 157612 before the shop key is added.
        /// Every input has a setter, so editing an instance changes its hash.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _shfv_art.GetHashCode();
                hashCode = (hashCode*397) ^ _shfv_rang.GetHashCode();
                hashCode = (hashCode*397) ^ _shfv_key_fili;
                hashCode = (hashCode*397) ^ _shfv_key_shop.GetHashCode();
                hashCode = (hashCode*397) ^ _shfv_mandant.GetHashCode();
                hashCode = (hashCode*397) ^ _shfv_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _shfv_editdat.GetHashCode();
                hashCode = (hashCode*397) ^ (ShopBezeichnung != null ? ShopBezeichnung.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung all return an empty string here, so every Shfv
        /// reports the same value for each of them.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return string.Empty; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public override Object Schluessel
        {
            get { return string.Empty; }
        }

        [System.Runtime.Serialization.IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Excluded from serialization and from the identifier, yet still part of Equals and
        /// GetHashCode.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public string ShopBezeichnung { get; set; }

        /// <summary>
        /// Passes the four identifier columns to ErzeugeID as alternating name and value entries.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(new object[]
            {
                "shfv_art", shfv_art, "shfv_rang", shfv_rang, "shfv_key_fili",
                shfv_key_fili, "shfv_key_shop", shfv_key_shop
            });
        }

        /// <summary>
        /// Alias for shfv_mandant; it reads and writes through that property, so both names share
        /// one backing field and one change path.
        /// </summary>
        public byte Mandant
        {
            get { return shfv_mandant; }
            set { shfv_mandant = value; }
        }
        #endregion

        #region Params

        /// <summary>
        ///  Art der Lagerung:
        ///  1 = Einkaufslager
        ///  2 = Warenlager 
        /// </summary>
        public new byte shfv_art
        {
            get { return _shfv_art; }
            // The backing field is passed by reference so CheckPropertyChanged can write it. The
            // column name it receives is the string literal, and every column setter below follows
            // this pattern.
            set { CheckPropertyChanged("shfv_art", ref _shfv_art, ref value); }
        }

        /// <summary>
        ///   Rang der Lagerung:
        ///   -1 =  Verkauf
        ///    0 =  Artikelstamm
        ///    1 =  Einkauf(EK)
        ///    2 =  Wiederzugang(WZ)
        ///    3 =  Zahlungsanweisung(ZA)
        /// </summary>
        public new short shfv_rang
        {
            get { return _shfv_rang; }
            set { CheckPropertyChanged("shfv_rang", ref _shfv_rang, ref value); }
        }

        /// <summary>
        /// key_fili aus der entsprechenden Filialtabelle
        ///   Einkaufslager: Lager
        ///   Warenlager   : Shop
        /// 0 für sich selbst (Warenlager als Einkaufslager bzw. für Zugangshistorie)
        /// -1 zeigt auf alle Filialen
        /// </summary>
        public new int shfv_key_fili
        {
            get { return _shfv_key_fili; }
            set { CheckPropertyChanged("shfv_key_fili", ref _shfv_key_fili, ref value); }
        }

        /// <summary>
        /// Schlüssel auf Shoptabelle
        /// </summary>
        public new short shfv_key_shop
        {
            get { return _shfv_key_shop; }
            set { CheckPropertyChanged("shfv_key_shop", ref _shfv_key_shop, ref value); }
        }

        /// <summary>
        /// Gehört zum Unique-Index der Firma.
        /// </summary>
        public new byte shfv_mandant
        {
            get { return _shfv_mandant; }
            set { CheckPropertyChanged("shfv_mandant", ref _shfv_mandant, ref value); }
        }

        /// <summary>
        /// Benutzer, der die Änderung in die Datenbank gebracht hat.
        /// </summary>
        public new short shfv_editor
        {
            get { return _shfv_editor; }
            set { CheckPropertyChanged("shfv_editor", ref _shfv_editor, ref value); }
        }

        /// <summary>
        /// Datum, wann der Datensatz geändert wurde.
        /// </summary>
        public new DateTime shfv_editdat
        {
            get { return _shfv_editdat; }
            set { CheckPropertyChanged("shfv_editdat", ref _shfv_editdat, ref value); }
        }
        #endregion

        #region IDataErrorInfo Members
        public string Error
        {
            get
            {
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        /// <summary>
        /// Returns the checker's message for one column; Error passes an empty column name instead.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }

        #endregion
    }
    #endregion
}
