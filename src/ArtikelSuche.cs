/*
 * Carries one row of an article search: article, variant, size, supplier and attribute columns,
 * each exposed through a property whose setter hands the property name, the backing field and the
 * new value to the base class's CheckPropertyChanged. The base identifier and Schluessel come from
 * agru_key_agru alone, while Kennzeichen, Bezeichnung and Anzeigetext all return the article
 * number agru_anr. Value equality is separate: Equals(ArtikelSuche) compares backing fields one by
 * one, GetHashCode mixes the same fields, and the == and != operators route through them, so two
 * rows with the same key but a different size are not equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Artikelsuche
    /// </summary>
    public class ArtikelSuche : AbbildungBasis, IAbbildung, IEquatable<ArtikelSuche>
    {
        #region Felder
        /// <summary>
        /// Equals and GetHashCode read these backing fields directly rather than the properties, so
        /// a field added here takes no part in value equality until it is added to both of them.
        /// </summary>
        private byte _agru_mandant;
        private Int32 _agru_key_agru;
        private Int32 _aaus_key_aaus;
        private string _agru_gg;
        /// <summary>
        /// The four grps_ fields describe one size entry and all take part in equality, so rows
        /// that differ only in size count as different objects.
        /// </summary>
        private Int32 _grps_pos_ref;
        private string _grps_groesse;
        private string _grps_druck;
        private string _grps_originalgroesse;
        private string _agru_anr;
        private string _aaus_lianr;
        private string _aaus_ordernr;
        private string _agru_libez;
        private Int32 _agru_key_lief;
        /// <summary>
        /// Decimal although the other keys here are Int32; Equals compares it with == and
        /// GetHashCode uses decimal.GetHashCode.
        /// </summary>
        private decimal _lief_lief;
        private string _lief_kurz;
        private string _aaus_bild_name;
        private string _aaus_weite;
        private string _aaus_eigenschaft1;
        private string _attr_farb_bez;
        private string _attr_vedes_lieferantenanr;
        private string _attr_matr_bez;
        private string _attr_lief_artnr;
        private Int32 _agru_matchcode;
        private string _attr_noei_eigenschaft;
        private Int32 _sais_saison;
        private string _agru_memo;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Mandant
        /// </summary>
        [DataMember]
        public byte agru_mandant
        {
            get { return _agru_mandant; }
            // The string literal matches the property name and has to be renamed by hand together
            // with it; every setter in this class follows the same pattern.
            set { base.CheckPropertyChanged("agru_mandant", ref _agru_mandant, ref value); }
        }

        /// <summary>
        /// Artikelschlüssel
        /// </summary>
        [DataMember]
        public Int32 agru_key_agru
        {
            get { return _agru_key_agru; }
            set { base.CheckPropertyChanged("agru_key_agru", ref _agru_key_agru, ref value); }
        }

        /// <summary>
        /// Attributsschlüssel
        /// </summary>
        [DataMember]
        public Int32 aaus_key_aaus
        {
            get { return _aaus_key_aaus; }
            set { base.CheckPropertyChanged("aaus_key_aaus", ref _aaus_key_aaus, ref value); }
        }

        /// <summary>
        /// Grössengruppe
        /// </summary>
        [DataMember]
        public string agru_gg
        {
            get { return _agru_gg; }
            set { base.CheckPropertyChanged("agru_gg", ref _agru_gg, ref value); }
        }

        /// <summary>
        /// Referenzgrössengruppe
        /// </summary>
        [DataMember]
        public Int32 grps_pos_ref
        {
            get { return _grps_pos_ref; }
            set { base.CheckPropertyChanged("grps_pos_ref", ref _grps_pos_ref, ref value); }
        }

        /// <summary>
        /// Grösse
        /// </summary>
        [DataMember]
        public string grps_groesse
        {
            get { return _grps_groesse; }
            set { base.CheckPropertyChanged("grps_groesse", ref _grps_groesse, ref value); }
        }

        /// <summary>
        /// Drucksgrösse
        /// </summary>
        [DataMember]
        public string grps_druck
        {
            get { return _grps_druck; }
            set { base.CheckPropertyChanged("grps_druck", ref _grps_druck, ref value); }
        }

        /// <summary>
        /// Originalgrösse
        /// </summary>
        [DataMember]
        public string grps_originalgroesse
        {
            get { return _grps_originalgroesse; }
            set { base.CheckPropertyChanged("grps_originalgroesse", ref _grps_originalgroesse, ref value); }
        }

        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string agru_anr
        {
            get { return _agru_anr; }
            set { base.CheckPropertyChanged("agru_anr", ref _agru_anr, ref value); }
        }

        /// <summary>
        /// Lieferantenartnummer
        /// </summary>
        [DataMember]
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set { base.CheckPropertyChanged("aaus_lianr", ref _aaus_lianr, ref value); }
        }

        /// <summary>
        /// Bestellnummer
        /// </summary>
        [DataMember]
        public string aaus_ordernr
        {
            get { return _aaus_ordernr; }
            set { base.CheckPropertyChanged("aaus_ordernr", ref _aaus_ordernr, ref value); }
        }

        /// <summary>
        /// Artikelbezeichnung
        /// </summary>
        [DataMember]
        public string agru_libez
        {
            get { return _agru_libez; }
            set { base.CheckPropertyChanged("agru_libez", ref _agru_libez, ref value); }
        }

        /// <summary>
        /// Lieferantenschlüssel
        /// </summary>
        [DataMember]
        public Int32 agru_key_lief
        {
            get { return _agru_key_lief; }
            set { base.CheckPropertyChanged("agru_key_lief", ref _agru_key_lief, ref value); }
        }

        /// <summary>
        /// Lieferantennr
        /// </summary>
        [DataMember]
        public decimal lief_lief
        {
            get { return _lief_lief; }
            set { base.CheckPropertyChanged("lief_lief", ref _lief_lief, ref value); }
        }

        /// <summary>
        /// Lieferantenkurzbezeichnung
        /// </summary>
        [DataMember]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set { base.CheckPropertyChanged("lief_kurz", ref _lief_kurz, ref value); }
        }

        /// <summary>
        /// Lieferantenbild
        /// </summary>
        [DataMember]
        public string aaus_bild_name
        {
            get { return _aaus_bild_name; }
            set { base.CheckPropertyChanged("aaus_bild_name", ref _aaus_bild_name, ref value); }
        }

        /// <summary>
        /// Weite
        /// </summary>
        [DataMember]
        public string aaus_weite
        {
            get { return _aaus_weite; }
            set { base.CheckPropertyChanged("aaus_weite", ref _aaus_weite, ref value); }
        }

        /// <summary>
        /// Herkunft H,E,S,Gültige Merkmale:20,02,07,9H,13,xx
        /// </summary>
        [DataMember]
        public string aaus_eigenschaft1
        {
            get { return _aaus_eigenschaft1; }
            // Stored as given; nothing in this class checks the value against the listed origin
            // letters or feature codes.
            set { base.CheckPropertyChanged("aaus_eigenschaft1", ref _aaus_eigenschaft1, ref value); }
        }

        /// <summary>
        /// Farbbezeichnung
        /// </summary>
        [DataMember]
        public string attr_farb_bez
        {
            get { return _attr_farb_bez; }
            set { base.CheckPropertyChanged("attr_farb_bez", ref _attr_farb_bez, ref value); }
        }

        /// <summary>
        /// Lieferantenartnummer
        /// </summary>
        [DataMember]
        public string attr_vedes_lieferantenanr
        {
            get { return _attr_vedes_lieferantenanr; }
            set { base.CheckPropertyChanged("attr_vedes_lieferantenanr", ref _attr_vedes_lieferantenanr, ref value); }
        }

        /// <summary>
        /// Materialbezeichnung
        /// </summary>
        [DataMember]
        public string attr_matr_bez
        {
            get { return _attr_matr_bez; }
            set { base.CheckPropertyChanged("attr_matr_bez", ref _attr_matr_bez, ref value); }
        }

        /// <summary>
        /// Lieferantenartikelnummer
        /// </summary>
        [DataMember]
        public string attr_lief_artnr
        {
            get { return _attr_lief_artnr; }
            set { base.CheckPropertyChanged("attr_lief_artnr", ref _attr_lief_artnr, ref value); }
        }

        /// <summary>
        /// Matchcode (Jahr)
        /// </summary>
        [DataMember]
        public Int32 agru_matchcode
        {
            get { return _agru_matchcode; }
            set { base.CheckPropertyChanged("agru_matchcode", ref _agru_matchcode, ref value); }
        }

        /// <summary>
        /// Besonderheit wenn Artikelnummer bei gleichem Lieferanten mit Eigenschaft ungleich null
        /// </summary>
        [DataMember]
        public string attr_noei_eigenschaft
        {
            get { return _attr_noei_eigenschaft; }
            set { base.CheckPropertyChanged("attr_noei_eigenschaft", ref _attr_noei_eigenschaft, ref value); }
        }

        /// <summary>
        /// Saison
        /// </summary>
        [DataMember]
        public Int32 sais_saison
        {
            get { return _sais_saison; }
            set { base.CheckPropertyChanged("sais_saison", ref _sais_saison, ref value); }
        }

        /// <summary>
        /// Artikelmemo
        /// </summary>
        [DataMember]
        public string agru_memo
        {
            get { return _agru_memo; }
            set { base.CheckPropertyChanged("agru_memo", ref _agru_memo, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <summary>
        /// Diese Methode kehrt die Eigenschaften für den Identifier zurück
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The object array is a name/value pair for agru_key_agru only, so two rows that share
            // that key but differ in aaus_key_aaus or the size fields get the same identifier even
            // though Equals treats them as different.
            return base.ErzeugeID(new object[] { "agru_key_agru", this.agru_key_agru });
        }
        #endregion Methoden überschrieben

        ///<inheritdoc cref="IAbbildung.Mandant" />
        public byte Mandant
        {
            // Reads through to the DataMember-marked agru_mandant, so the IAbbildung tenant and
            // that column share one backing field.
            get { return agru_mandant; }
            // Goes through the agru_mandant setter, so a change made via Mandant reaches
            // CheckPropertyChanged under the name agru_mandant, not Mandant.
            set { agru_mandant = value; }
        }

        ///<inheritdoc />
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            // Returns the article number as the compare key; a null agru_anr gives a null
            // IComparable.
            get { return agru_anr; }
        }

        ///<inheritdoc />
        [IgnoreDataMember()]
        public override object Schluessel
        {
            // Boxes the Int32 key, so Schluessel is never null; an unset row gives 0.
            get { return agru_key_agru; }
        }

        ///<inheritdoc />
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            // Returns the article number, not the description held in agru_libez.
            get { return agru_anr; }
        }
        ///<inheritdoc />
        [IgnoreDataMember()]
        public override string Anzeigetext
        {
            // Same value as Kennzeichen and Bezeichnung, so all three display members change
            // together whenever agru_anr is set.
            get { return agru_anr; }
        }

        #region IEquatable
        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(ArtikelSuche other)
        {
            // ReferenceEquals checks identity without going through the overloaded == and !=
            // operators of this type.
            if (ReferenceEquals(null, other)) return false;
            // The same instance is equal to itself without any field comparison.
            if (ReferenceEquals(this, other)) return true;

            // Compares the fields pairwise; the static string.Equals is ordinal and
            // case-sensitive, treats two nulls as equal and null versus an empty string as
            // different. Example: rows that differ only in grps_groesse, "38" against "40", are
            // unequal.
            return _agru_mandant == other._agru_mandant && _agru_key_agru == other._agru_key_agru && _aaus_key_aaus == other._aaus_key_aaus && string.Equals(_agru_gg, other._agru_gg) && _grps_pos_ref == other._grps_pos_ref && string.Equals(_grps_groesse, other._grps_groesse) && string.Equals(_grps_druck, other._grps_druck) && string.Equals(_grps_originalgroesse, other._grps_originalgroesse) && string.Equals(_agru_anr, other._agru_anr) && string.Equals(_aaus_lianr, other._aaus_lianr) && string.Equals(_aaus_ordernr, other._aaus_ordernr) && string.Equals(_agru_libez, other._agru_libez) && _agru_key_lief == other._agru_key_lief && _lief_lief == other._lief_lief && string.Equals(_lief_kurz, other._lief_kurz) && string.Equals(_aaus_bild_name, other._aaus_bild_name) && string.Equals(_aaus_weite, other._aaus_weite) && string.Equals(_aaus_eigenschaft1, other._aaus_eigenschaft1) && string.Equals(_attr_farb_bez, other._attr_farb_bez) && string.Equals(_attr_matr_bez, other._attr_matr_bez) && string.Equals(_attr_lief_artnr, other._attr_lief_artnr) && _agru_matchcode == other._agru_matchcode && string.Equals(_attr_noei_eigenschaft, other._attr_noei_eigenschaft) && _sais_saison == other._sais_saison && string.Equals(_agru_memo, other._agru_memo);
        }

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so an instance of a derived type never
            // equals an ArtikelSuche even with identical fields, and the cast below cannot fail.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((ArtikelSuche)obj);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the repeated multiplication by 397 wrap around on overflow instead of
            // throwing when the project is compiled with overflow checking.
            unchecked
            {
                // Starts from the tenant byte, whose hash is its own value, and each later step
                // multiplies by 397 and XORs in the next field. Example: mandant 1 and
                // agru_key_agru 5 give 1, then (1 * 397) ^ 5 = 392.
                var hashCode = _agru_mandant.GetHashCode();
                // Int32 fields are XORed in directly, since an int's hash is the int itself.
                hashCode = (hashCode * 397) ^ _agru_key_agru;
                hashCode = (hashCode * 397) ^ _aaus_key_aaus;
                // A null string contributes 0, in line with Equals treating two nulls as equal;
                // string hashes are not guaranteed stable across processes, so the result should
                // not be stored.
                hashCode = (hashCode * 397) ^ (_agru_gg != null ? _agru_gg.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _grps_pos_ref;
                hashCode = (hashCode * 397) ^ (_grps_groesse != null ? _grps_groesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_grps_druck != null ? _grps_druck.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_grps_originalgroesse != null ? _grps_originalgroesse.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_ordernr != null ? _aaus_ordernr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_agru_libez != null ? _agru_libez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_key_lief;
                hashCode = (hashCode * 397) ^ _lief_lief.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_weite != null ? _aaus_weite.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_eigenschaft1 != null ? _aaus_eigenschaft1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_attr_farb_bez != null ? _attr_farb_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_attr_matr_bez != null ? _attr_matr_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_attr_lief_artnr != null ? _attr_lief_artnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _agru_matchcode;
                hashCode = (hashCode * 397) ^ (_attr_noei_eigenschaft != null ? _attr_noei_eigenschaft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _sais_saison;
                hashCode = (hashCode * 397) ^ (_agru_memo != null ? _agru_memo.GetHashCode() : 0);
                // The fields mixed here are the same ones compared in Equals, in the same order; a
                // field hashed here but not compared there would let equal objects hash
                // differently.
                return hashCode;
            }
        }

        /// <summary>
        /// The left.
        /// </summary>
        public static bool operator ==(ArtikelSuche left, ArtikelSuche right)
        {
            // Delegates to the static object.Equals, which returns true for two nulls, false when
            // only one side is null, and otherwise calls the overridden Equals(object).
            return Equals(left, right);
        }
        /// <summary>
        /// The left.
        /// </summary>
        public static bool operator !=(ArtikelSuche left, ArtikelSuche right)
        {
            // Negates the same call, so != stays consistent with == for null operands as well.
            return !Equals(left, right);
        }
        #endregion IEquatable
    }//ArtikelSuche
}
