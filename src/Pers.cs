/*
 * Holds one Pers table row as a bindable object, plus seven extra values without the pers_ prefix
 * (spra_bez, prae_bez, prae_ab, prae_bis, benu_login, fili_fili, fili_kurz). Every setter hands
 * its own name as a string literal, its backing field and the new value to CheckPropertyChanged
 * from AbbildungBasis. Equals, GetHashCode and the == and != operators all use the same 36 backing
 * values: the seven extras and all 29 pers_ columns. Kennzeichen, Schluessel, Bezeichnung and
 * _ErmittleID give the base class its identifying values. Error and the indexer pass validation to
 * one PersPruefung instance shared by all Pers objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Abbildung der Datenbanktabelle Pers und den Zusatzinformationen, die für die Bearbeitung Genutzt werden (Bezeichnungen der Präfixtabellen und weitere)
    /// </summary>
    public class Pers : AbbildungBasis, IEquatable<Pers>, IAbbildung
    {
        #region string _spra_bez;
        /// <summary>
        /// Backing field for spra_bez. Like the other six fields in these regions, it is compared
        /// in Equals and hashed in GetHashCode exactly like the table columns, so a difference here
        /// alone makes two Pers unequal.
        /// </summary>
        string _spra_bez;
        #endregion

        #region string _prae_bez;
        string _prae_bez;
        #endregion

        #region DateTime? _prae_ab;
        /// <summary>
        /// Nullable, so prae_ab can be absent on a Pers. In Equals, two nulls compare equal, while
        /// a null and any date compare unequal.
        /// </summary>
        DateTime? _prae_ab;
        #endregion

        #region DateTime? _prae_bis;
        /// <summary>
        /// Nullable like _prae_ab. The Prae class holds a field of the same name as a nullable
        /// DateTime too, but there its prae_ab is non-nullable.
        /// </summary>
        DateTime? _prae_bis;
        #endregion

        #region string _benu_login;
        string _benu_login;
        #endregion

        #region decimal? _fili_fili;
        /// <summary>
        /// decimal? rather than decimal. Equals compares it with the lifted ==, where null == null
        /// is true and null == 0 is false.
        /// </summary>
        decimal? _fili_fili;
        #endregion

        #region string _fili_kurz;
        string _fili_kurz;
        #endregion

        /// <summary>
        /// IgnoreDataMember keeps this derived value out of data-contract serialization. It returns
        /// pers_pers boxed as IComparable, so comparing Kennzeichen values orders by the numeric
        /// personnel number (for example 99 before 1001).
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return pers_pers; }
        }

        /// <summary>
        /// Returns pers_key_pers, the same value _ErmittleID puts into the ID, so Schluessel and
        /// the ID agree.
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return this.pers_key_pers; }
        }

        /// <summary>
        /// Returns pers_kurz unchanged, so it is null whenever pers_kurz is null.
        /// </summary>
        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return this.pers_kurz; }
        }

        #region Properties
        public string spra_bez
        {
            get { return _spra_bez; }
            // All setters follow this pattern. The quoted name must match the property name
            // exactly, and the field is passed by ref so it is written inside CheckPropertyChanged
            // rather than here. A setter that assigned the field directly would bypass that call.
            set { this.CheckPropertyChanged("spra_bez", ref this._spra_bez, ref value); }
        }
        public string prae_bez
        {
            get { return _prae_bez; }
            set { this.CheckPropertyChanged("prae_bez", ref this._prae_bez, ref value); }
        }
        public DateTime? prae_ab
        {
            get { return _prae_ab; }
            set { this.CheckPropertyChanged("prae_ab", ref this._prae_ab, ref value); }
        }
        public DateTime? prae_bis
        {
            get { return _prae_bis; }
            set { this.CheckPropertyChanged("prae_bis", ref this._prae_bis, ref value); }
        }
        public string benu_login
        {
            get { return _benu_login; }
            set { this.CheckPropertyChanged("benu_login", ref this._benu_login, ref value); }
        }
        public decimal? fili_fili
        {
            get { return _fili_fili; }
            set { this.CheckPropertyChanged("fili_fili", ref this._fili_fili, ref value); }
        }
        public string fili_kurz
        {
            get { return _fili_kurz; }
            set { this.CheckPropertyChanged("fili_kurz", ref this._fili_kurz, ref value); }
        }
        #endregion
        /// <summary>
        /// Interpolation prints null members as empty text. For example, key 12, number 1001 and
        /// short name "AB" give "KeyPers 12, PersonalNr 1001, Kurz AB", and a null pers_kurz gives
        /// "... Kurz " with nothing after it.
        /// </summary>
        public override String ToString()
        {
            return $"KeyPers {this.pers_key_pers}, PersonalNr {this.pers_pers}, Kurz {this.pers_kurz}";
        }

        /// <summary>
        /// A null argument gives false and the same reference gives true. Otherwise the &amp;&amp;
        /// chain stops at the first differing value. Strings compare ordinally and
        /// case-sensitively, so "ab" and "AB" differ, and nullables are equal when both are null.
        /// pers_editor and pers_editdat are included, so AktualisiereZuletztgeaendert on one of two
        /// identical copies makes them unequal.
        /// </summary>
        public bool Equals(Pers other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // benu_login and fili_kurz are read through their properties here, which return the
            // backing fields unchanged. Decimal == compares values, so pers_gehalt 1.0m equals
            // 1.00m.
            return String.Equals(_spra_bez, other._spra_bez) && String.Equals(_prae_bez, other._prae_bez) && _prae_ab.Equals(other._prae_ab) && _prae_bis.Equals(other._prae_bis) && String.Equals(benu_login, other.benu_login) && _fili_fili == other._fili_fili && String.Equals(fili_kurz, other.fili_kurz) && pers_mandant == other.pers_mandant && pers_key_pers == other.pers_key_pers && pers_key_fili == other.pers_key_fili && String.Equals(pers_spr, other.pers_spr) && pers_pers == other.pers_pers && String.Equals(pers_kurz, other.pers_kurz) && pers_userid == other.pers_userid && pers_geb.Equals(other.pers_geb) && pers_arbstd == other.pers_arbstd && pers_gehalt == other.pers_gehalt && String.Equals(pers_memo, other.pers_memo) && pers_eintr_datum.Equals(other.pers_eintr_datum) && pers_austr_datum.Equals(other.pers_austr_datum) && pers_kassierer.Equals(other.pers_kassierer) && pers_editor == other.pers_editor && pers_editdat.Equals(other.pers_editdat) && pers_kostfaktor == other.pers_kostfaktor && pers_anlagedatum.Equals(other.pers_anlagedatum) && pers_deleditor == other.pers_deleditor && pers_deldat.Equals(other.pers_deldat) && String.Equals(pers_praemie, other.pers_praemie) && pers_praedat.Equals(other.pers_praedat) && pers_kr_bonstorno.Equals(other.pers_kr_bonstorno) && pers_kr_ekpreise.Equals(other.pers_kr_ekpreise) && pers_kr_editanmeldung.Equals(other.pers_kr_editanmeldung) && pers_kr_gutschrift.Equals(other.pers_kr_gutschrift) && pers_kr_tagesabschluss.Equals(other.pers_kr_tagesabschluss) && String.Equals(pers_kr_passwort, other.pers_kr_passwort) && pers_admin_absta.Equals(other.pers_admin_absta);
        }

        /// <summary>
        /// Comparing GetType() exactly means an instance of a subclass is never equal to a plain
        /// Pers with the same values. After that check, the cast on the next line cannot fail.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Pers) obj);
        }

        /// <summary>
        /// Combines the same 36 values in the same order as Equals, so equal objects always hash
        /// equally. Each step multiplies by 397 and XORs in the next hash. unchecked lets the
        /// product wrap on overflow instead of throwing. Because every input is mutable, changing
        /// any property after storing the object in a Dictionary key or HashSet changes its hash
        /// there.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // A null string contributes 0. With a null _spra_bez the start is 0, so the next
                // step reduces to 0 * 397 ^ hash of _prae_bez, which is just that hash.
                var hashCode = (_spra_bez != null ? _spra_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_prae_bez != null ? _prae_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _prae_ab.GetHashCode();
                hashCode = (hashCode * 397) ^ _prae_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ (benu_login != null ? benu_login.GetHashCode() : 0);
                // Nullable<T>.GetHashCode returns 0 when there is no value, so a null _fili_fili
                // hashes like a null string.
                hashCode = (hashCode * 397) ^ _fili_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (fili_kurz != null ? fili_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_mandant.GetHashCode();
                // pers_key_pers is an int, so it is XORed in directly. This gives the same result
                // as calling its GetHashCode.
                hashCode = (hashCode * 397) ^ pers_key_pers;
                hashCode = (hashCode * 397) ^ pers_key_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (pers_spr != null ? pers_spr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_pers.GetHashCode();
                hashCode = (hashCode * 397) ^ (pers_kurz != null ? pers_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_userid.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_geb.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_arbstd.GetHashCode();
                // Decimal hashes agree with decimal ==, so 1.0m and 1.00m, which Equals treats as
                // equal, also add the same value here.
                hashCode = (hashCode * 397) ^ pers_gehalt.GetHashCode();
                hashCode = (hashCode * 397) ^ (pers_memo != null ? pers_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_eintr_datum.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_austr_datum.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kassierer.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kostfaktor.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ (pers_praemie != null ? pers_praemie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_praedat.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kr_bonstorno.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kr_ekpreise.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kr_editanmeldung.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kr_gutschrift.GetHashCode();
                hashCode = (hashCode * 397) ^ pers_kr_tagesabschluss.GetHashCode();
                hashCode = (hashCode * 397) ^ (pers_kr_passwort != null ? pers_kr_passwort.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ pers_admin_absta.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Pers left, Pers right)
        {
            // Calls the static object.Equals. Two nulls give true, a single null gives false, and
            // otherwise the virtual Equals(object) above runs, including its type check. Writing
            // left == right here would call this operator again.
            return Equals(left, right);
        }

        public static bool operator !=(Pers left, Pers right)
        {
            // Negates the same static comparison, so != always stays the exact opposite of ==,
            // including for nulls.
            return !Equals(left, right);
        }

        protected override Dictionary<String, object> _ErmittleID()
        {
            // The ID has a single entry: the name pers_key_pers with its current value. Other
            // fields do not take part in it.
            return ErzeugeID("pers_key_pers", pers_key_pers);
        }

        public override void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
            // Local DateTime.Now is written before serverParameter is used. If serverParameter is
            // null, pers_editdat has already changed when the NullReferenceException is thrown.
            // Both assignments go through the property setters.
            this.pers_editdat = System.DateTime.Now;
            this.pers_editor = serverParameter.Editor;
        }

        #region Mandant
        /// <summary>
        /// Forwards to pers_mandant. Setting Mandant therefore reaches CheckPropertyChanged under
        /// the name "pers_mandant", not "Mandant".
        /// </summary>
        public Byte Mandant
        {
            get
            {
                return this.pers_mandant;
            }
            set
            {
                this.pers_mandant = value;
            }
        }

        /// <summary>
        /// Byte, so values are limited to 0–255. It is part of Equals and GetHashCode.
        /// </summary>
        public Byte pers_mandant
        {
            get { return _pers_mandant; }
            set { this.CheckPropertyChanged("pers_mandant", ref this._pers_mandant, ref value); }
        }
        #endregion
        #region pers_key_pers
        public int pers_key_pers
        {
            get { return _pers_key_pers; }
            set { this.CheckPropertyChanged("pers_key_pers", ref this._pers_key_pers, ref value); }
        }
        #endregion
        #region pers_key_fili
        public Nullable<Int32> pers_key_fili
        {
            get { return _pers_key_fili; }
            set { this.CheckPropertyChanged("pers_key_fili", ref this._pers_key_fili, ref value); }
        }
        #endregion
        #region pers_spr
        public String pers_spr
        {
            get { return _pers_spr; }
            set { this.CheckPropertyChanged("pers_spr", ref this._pers_spr, ref value); }
        }
        #endregion
        #region pers_pers
        /// <summary>
        /// decimal, not nullable. Its default is 0 until set, and it is the value Kennzeichen
        /// exposes.
        /// </summary>
        public decimal pers_pers
        {
            get { return _pers_pers; }
            set { this.CheckPropertyChanged("pers_pers", ref this._pers_pers, ref value); }
        }
        #endregion
        #region pers_kurz
        public String pers_kurz
        {
            get { return _pers_kurz; }
            set { this.CheckPropertyChanged("pers_kurz", ref this._pers_kurz, ref value); }
        }
        #endregion
        #region pers_userid
        public Nullable<Int16> pers_userid
        {
            get { return _pers_userid; }
            set { this.CheckPropertyChanged("pers_userid", ref this._pers_userid, ref value); }
        }
        #endregion
        #region pers_geb
        public Nullable<System.DateTime> pers_geb
        {
            get { return _pers_geb; }
            set { this.CheckPropertyChanged("pers_geb", ref this._pers_geb, ref value); }
        }
        #endregion
        #region pers_arbstd
        public Nullable<Decimal> pers_arbstd
        {
            get { return _pers_arbstd; }
            set { this.CheckPropertyChanged("pers_arbstd", ref this._pers_arbstd, ref value); }
        }
        #endregion
        #region pers_gehalt
        public Nullable<Decimal> pers_gehalt
        {
            get { return _pers_gehalt; }
            set { this.CheckPropertyChanged("pers_gehalt", ref this._pers_gehalt, ref value); }
        }
        #endregion
        #region pers_memo
        public String pers_memo
        {
            get { return _pers_memo; }
            set { this.CheckPropertyChanged("pers_memo", ref this._pers_memo, ref value); }
        }
        #endregion
        #region pers_eintr_datum
        public Nullable<System.DateTime> pers_eintr_datum
        {
            get { return _pers_eintr_datum; }
            set { this.CheckPropertyChanged("pers_eintr_datum", ref this._pers_eintr_datum, ref value); }
        }
        #endregion
        #region pers_austr_datum
        public Nullable<System.DateTime> pers_austr_datum
        {
            get { return _pers_austr_datum; }
            set { this.CheckPropertyChanged("pers_austr_datum", ref this._pers_austr_datum, ref value); }
        }
        #endregion
        #region pers_kassierer
        /// <summary>
        /// Nullable&lt;Boolean&gt; has three states, and Equals treats null, true and false as
        /// three distinct values. The same holds for the pers_kr_ flags and pers_admin_absta.
        /// </summary>
        public Nullable<Boolean> pers_kassierer
        {
            get { return _pers_kassierer; }
            set { this.CheckPropertyChanged("pers_kassierer", ref this._pers_kassierer, ref value); }
        }
        #endregion
        #region pers_editor
        public Int16 pers_editor
        {
            get { return _pers_editor; }
            set { this.CheckPropertyChanged("pers_editor", ref this._pers_editor, ref value); }
        }
        #endregion
        #region pers_editdat
        /// <summary>
        /// Not nullable, so it reads DateTime.MinValue until set, for example by
        /// AktualisiereZuletztgeaendert.
        /// </summary>
        public System.DateTime pers_editdat
        {
            get { return _pers_editdat; }
            set { this.CheckPropertyChanged("pers_editdat", ref this._pers_editdat, ref value); }
        }
        #endregion
        #region pers_kostfaktor
        public Nullable<Decimal> pers_kostfaktor
        {
            get { return _pers_kostfaktor; }
            set { this.CheckPropertyChanged("pers_kostfaktor", ref this._pers_kostfaktor, ref value); }
        }
        #endregion
        #region pers_anlagedatum
        /// <summary>
        /// Not nullable. No code in this class assigns it, so it stays DateTime.MinValue until a
        /// caller sets it.
        /// </summary>
        public System.DateTime pers_anlagedatum
        {
            get { return _pers_anlagedatum; }
            set { this.CheckPropertyChanged("pers_anlagedatum", ref this._pers_anlagedatum, ref value); }
        }
        #endregion
        #region pers_deleditor
        public Nullable<Int16> pers_deleditor
        {
            get { return _pers_deleditor; }
            set { this.CheckPropertyChanged("pers_deleditor", ref this._pers_deleditor, ref value); }
        }
        #endregion
        #region pers_deldat
        public Nullable<System.DateTime> pers_deldat
        {
            get { return _pers_deldat; }
            set { this.CheckPropertyChanged("pers_deldat", ref this._pers_deldat, ref value); }
        }
        #endregion
        #region pers_praemie
        public String pers_praemie
        {
            get { return _pers_praemie; }
            set { this.CheckPropertyChanged("pers_praemie", ref this._pers_praemie, ref value); }
        }
        #endregion
        #region pers_praedat
        public Nullable<System.DateTime> pers_praedat
        {
            get { return _pers_praedat; }
            set { this.CheckPropertyChanged("pers_praedat", ref this._pers_praedat, ref value); }
        }
        #endregion
        #region pers_kr_bonstorno
        public Nullable<Boolean> pers_kr_bonstorno
        {
            get { return _pers_kr_bonstorno; }
            set { this.CheckPropertyChanged("pers_kr_bonstorno", ref this._pers_kr_bonstorno, ref value); }
        }
        #endregion
        #region pers_kr_ekpreise
        public Nullable<Boolean> pers_kr_ekpreise
        {
            get { return _pers_kr_ekpreise; }
            set { this.CheckPropertyChanged("pers_kr_ekpreise", ref this._pers_kr_ekpreise, ref value); }
        }
        #endregion
        #region pers_kr_editanmeldung
        public Nullable<Boolean> pers_kr_editanmeldung
        {
            get { return _pers_kr_editanmeldung; }
            set { this.CheckPropertyChanged("pers_kr_editanmeldung", ref this._pers_kr_editanmeldung, ref value); }
        }
        #endregion
        #region pers_kr_gutschrift
        public Nullable<Boolean> pers_kr_gutschrift
        {
            get { return _pers_kr_gutschrift; }
            set { this.CheckPropertyChanged("pers_kr_gutschrift", ref this._pers_kr_gutschrift, ref value); }
        }
        #endregion
        #region pers_kr_tagesabschluss
        public Nullable<Boolean> pers_kr_tagesabschluss
        {
            get { return _pers_kr_tagesabschluss; }
            set { this.CheckPropertyChanged("pers_kr_tagesabschluss", ref this._pers_kr_tagesabschluss, ref value); }
        }
        #endregion
        #region pers_kr_passwort
        public String pers_kr_passwort
        {
            get { return _pers_kr_passwort; }
            set { this.CheckPropertyChanged("pers_kr_passwort", ref this._pers_kr_passwort, ref value); }
        }
        #endregion
        #region pers_admin_absta
        public Nullable<Boolean> pers_admin_absta
        {
            get { return _pers_admin_absta; }
            set { this.CheckPropertyChanged("pers_admin_absta", ref this._pers_admin_absta, ref value); }
        }
        #endregion
        #region Felder
		/// <summary>
		/// private Felder
		/// </summary>
		private Byte _pers_mandant;
		/// <summary>
		/// Key value returned by Schluessel and used in _ErmittleID. Being a plain int, it defaults
		/// to 0 on a new object.
		/// </summary>
		private Int32 _pers_key_pers;
		private Nullable<Int32> _pers_key_fili;
		private String _pers_spr;
		private Decimal _pers_pers;
		private String _pers_kurz;
		private Nullable<Int16> _pers_userid;
		private Nullable<System.DateTime> _pers_geb;
		private Nullable<Decimal> _pers_arbstd;
		private Nullable<Decimal> _pers_gehalt;
		private String _pers_memo;
		private Nullable<System.DateTime> _pers_eintr_datum;
		private Nullable<System.DateTime> _pers_austr_datum;
		private Nullable<Boolean> _pers_kassierer;
		private Int16 _pers_editor;
		private System.DateTime _pers_editdat;
		private Nullable<Decimal> _pers_kostfaktor;
		private System.DateTime _pers_anlagedatum;
		private Nullable<Int16> _pers_deleditor;
		private Nullable<System.DateTime> _pers_deldat;
		private String _pers_praemie;
		private Nullable<System.DateTime> _pers_praedat;
		private Nullable<Boolean> _pers_kr_bonstorno;
		private Nullable<Boolean> _pers_kr_ekpreise;
		private Nullable<Boolean> _pers_kr_editanmeldung;
		private Nullable<Boolean> _pers_kr_gutschrift;
		private Nullable<Boolean> _pers_kr_tagesabschluss;
		private String _pers_kr_passwort;
		private Nullable<Boolean> _pers_admin_absta;

        #endregion
        #region IDataError
        /// <summary>
        /// DataError-Überprüfung der Eigenschaften
        /// </summary>
        private static readonly IPruefung _Pruefung = new PersPruefung();
        /// <summary>
        /// Error passes String.Empty as the column name and the indexer passes the requested
        /// column. Both use the static _Pruefung, created once and shared by every Pers.
        /// </summary>
        public string Error { get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
