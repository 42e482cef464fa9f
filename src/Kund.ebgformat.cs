/*
 * Holds one Kund record as a flat set of backing fields, each exposed through a property whose
 * setter passes the property name, the field and the new value by reference to
 * CheckPropertyChanged from the base class. Value equality compares almost every field, and
 * GetHashCode mixes exactly the same fields, so the two lists must change together. The base-class
 * identity, by contrast, rests only on kund_kund. InitilisiereNullFelder swaps nulls in selected
 * fields for empty or zero values directly on the fields, which also changes how instances
 * compare. Validation for IDataErrorInfo goes through ErmittleFehlermeldung to one KundPruefung
 * instance shared by all records.
 */
namespace GlobaleDefinitionen
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using ElvoNex.Backend.Basis;
    using ElvoNex.GlobaleDefinitionen.Basis.Backend.Abbildungen;
    using ElvoNex.GlobaleDefinitionen.Basis.Backend.Interfaces;
    using ElvoNex.GlobaleDefinitionen;

    /// <summary>
    /// Serializers that honour [Serializable] copy instance fields only, so the static _Pruefung
    /// further down is never part of the serialized state and is rebuilt once per process by its
    /// initializer.
    /// </summary>
    [Serializable]
    public class Kund : AbbildungBasis, IEquatable<Kund>, IDataErrorInfo
    {
        /// <summary>
        /// Equals and GetHashCode read these fields directly rather than through the properties,
        /// and InitilisiereNullFelder writes to some of them directly, so a field added here has to
        /// be considered in all three places.
        /// </summary>
        private string _spra_bez;
        /// <summary>
        /// _fili_fili and _fili_kurz, like the five _kund_eigenschaftN_bez fields further down,
        /// take no part in Equals or GetHashCode. Two records that differ only in these fields
        /// compare equal.
        /// </summary>
        private decimal? _fili_fili;
        private string _fili_kurz;
        private string _prae_bez;
        /// <summary>
        /// Nullable dates compare through Nullable&lt;DateTime&gt;.Equals: null equals null, null
        /// never equals a date, and two dates compare by ticks only, so the DateTimeKind is
        /// ignored.
        /// </summary>
        private DateTime? _prae_ab;
        private DateTime? _prae_bis;
        /// <summary>
        /// The five _bez strings are left out of Equals and GetHashCode, while the matching _text
        /// strings below are included.
        /// </summary>
        private string _kund_eigenschaft1_bez;
        private string _kund_eigenschaft2_bez;
        private string _kund_eigenschaft3_bez;
        private string _kund_eigenschaft4_bez;
        private string _kund_eigenschaft5_bez;
        /// <summary>
        /// InitilisiereNullFelder turns a null in any of these five _text fields into an empty
        /// string.
        /// </summary>
        private string _kund_eigenschaft1_text;
        private string _kund_eigenschaft2_text;
        private string _kund_eigenschaft3_text;
        private string _kund_eigenschaft4_text;
        private string _kund_eigenschaft5_text;
        /// <summary>
        /// These non-nullable decimals default to 0. Decimal equality compares values, not scale,
        /// so 1.0m and 1.00m are equal and also give the same hash code.
        /// </summary>
        private decimal _AktuellesJahrGwv;
        private decimal _LetztesJahrGwv;
        /// <summary>
        /// A byte, so the value range is 0 to 255. It is reached through both Mandant and
        /// kund_mandant, and both paths end in the same setter.
        /// </summary>
        private byte _kund_mandant;
        /// <summary>
        /// Schluessel returns this int boxed. GetHashCode XORs it in without calling GetHashCode on
        /// it.
        /// </summary>
        private int _kund_key_kund;
        private string _kund_spr;
        /// <summary>
        /// Feeds both Kennzeichen and _ErmittleID, so changing kund_kund changes the record's key
        /// for the base class as well.
        /// </summary>
        private decimal _kund_kund;
        private string _kund_kurz;
        private string _kund_memo;
        /// <summary>
        /// Nullable decimals compare with the lifted == operator: null == null is true, but null ==
        /// 0.00m is false. A record with a null limit and one with 0.00m therefore differ until
        /// InitilisiereNullFelder has run on both.
        /// </summary>
        private decimal? _kund_limit;
        private DateTime? _kund_geb;
        private bool? _kund_kunkarte;
        /// <summary>
        /// Unlike the other nullable scalars nearby, InitilisiereNullFelder leaves this byte?
        /// alone, so it can stay null.
        /// </summary>
        private byte? _kund_zahlungsart;
        private string _kund_kundenkarte;
        private decimal? _kund_rabattsatz;
        private decimal? _kund_rabatt;
        private string _kund_verbundnr;
        private short _kund_editor;
        /// <summary>
        /// A non-nullable DateTime. An instance that was never assigned holds default(DateTime),
        /// and that value takes part in Equals and GetHashCode like any other.
        /// </summary>
        private DateTime _kund_editdat;
        private decimal? _kund_eigenschaft1;
        private decimal? _kund_eigenschaft2;
        private decimal? _kund_eigenschaft3;
        private decimal? _kund_eigenschaft4;
        private decimal? _kund_eigenschaft5;
        /// <summary>
        /// Also non-nullable, with the same default(DateTime) behaviour as _kund_editdat.
        /// </summary>
        private DateTime _kund_anlagedatum;
        private short? _kund_deleditor;
        private DateTime? _kund_deldat;
        /// <summary>
        /// A string that InitilisiereNullFelder does not touch, so it may remain null after that
        /// call.
        /// </summary>
        private string _kund_praemie;
        private DateTime? _kund_praedat;
        private decimal? _kund_konzernnr;
        private DateTime? _kund_dat_erstkauf;
        /// <summary>
        /// Both totals are non-nullable and default to zero. _kund_total_menge is XORed into the
        /// hash as a raw int.
        /// </summary>
        private int _kund_total_menge;
        private decimal _kund_total_umsatz;
        private string _kund_ust_ident;
        /// <summary>
        /// A three-state flag (null, false, true) until InitilisiereNullFelder maps null to false.
        /// </summary>
        private bool? _kund_no_mailing;
        /// <summary>
        /// None of the five _old strings are handled by InitilisiereNullFelder, unlike the _text
        /// strings.
        /// </summary>
        private string _kund_eigenschaft1_old;
        private string _kund_eigenschaft2_old;
        private string _kund_eigenschaft3_old;
        private string _kund_eigenschaft4_old;
        private string _kund_eigenschaft5_old;
        private DateTime? _kund_dat_lastkauf;
        private int _kund_key_fili;
        private string _kund_notiz1;
        private string _kund_notiz2;
        private string _kund_notiz3;
        /// <summary>
        /// A byte, so at most 255. Assigning a larger int needs an explicit cast, and in an
        /// unchecked context that cast wraps the value.
        /// </summary>
        private byte _kund_kinder;
        private string _kund_fibukonto;
        private string _kund_notiz4;
        /// <summary>
        /// The two plain bools are linked only through the IstMitarbeiter setter. Writing
        /// kund_ist_mitarbeiter or kund_gwv_aktiv directly does not apply that link.
        /// </summary>
        private bool _kund_ist_mitarbeiter;
        private bool _kund_gwv_aktiv;
        private bool _kund_emailkassenbon;

        /// <summary>
        /// Mirrors kund_kund as an IComparable by boxing the decimal. [IgnoreDataMember] keeps this
        /// derived value out of data-contract serialization, so only the underlying property is
        /// carried.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => this.kund_kund;

        /// <summary>
        /// Returns kund_key_kund boxed as an Int32 object. Comparisons on it must therefore unbox
        /// or use Equals, because == on two object references tests identity.
        /// </summary>
        [IgnoreDataMember]
        public override Object Schluessel => this.kund_key_kund;

        /// <summary>
        /// Returns kund_kurz unchanged, so it is null until kund_kurz is set or
        /// InitilisiereNullFelder has run.
        /// </summary>
        [IgnoreDataMember]
        public override String Bezeichnung => this.kund_kurz;

        /// <summary>
        /// spra_bez is the first value mixed into GetHashCode and the first compared in Equals.
        /// </summary>
        public string spra_bez
        {
            get { return this._spra_bez; }
            set { this.CheckPropertyChanged("spra_bez", ref this._spra_bez, ref value); }
        }

        /// <summary>
        /// Setting fili_fili or fili_kurz raises whatever CheckPropertyChanged does, but does not
        /// change equality or the hash code.
        /// </summary>
        public decimal? fili_fili
        {
            get { return this._fili_fili; }
            set { this.CheckPropertyChanged("fili_fili", ref this._fili_fili, ref value); }
        }

        public string fili_kurz
        {
            get { return this._fili_kurz; }
            set { this.CheckPropertyChanged("fili_kurz", ref this._fili_kurz, ref value); }
        }

        public string prae_bez
        {
            get { return this._prae_bez; }
            set { this.CheckPropertyChanged("prae_bez", ref this._prae_bez, ref value); }
        }

        public DateTime? prae_ab
        {
            get { return this._prae_ab; }
            set { this.CheckPropertyChanged("prae_ab", ref this._prae_ab, ref value); }
        }

        public DateTime? prae_bis
        {
            get { return this._prae_bis; }
            set { this.CheckPropertyChanged("prae_bis", ref this._prae_bis, ref value); }
        }

        /// <summary>
        /// The five eigenschaftN_bez properties follow the same pattern. Every setter passes a
        /// literal equal to its own property name, and new properties should keep that match.
        /// </summary>
        public string kund_eigenschaft1_bez
        {
            get { return this._kund_eigenschaft1_bez; }
            set { this.CheckPropertyChanged("kund_eigenschaft1_bez", ref this._kund_eigenschaft1_bez, ref value); }
        }

        public string kund_eigenschaft2_bez
        {
            get { return this._kund_eigenschaft2_bez; }
            set { this.CheckPropertyChanged("kund_eigenschaft2_bez", ref this._kund_eigenschaft2_bez, ref value); }
        }

        public string kund_eigenschaft3_bez
        {
            get { return this._kund_eigenschaft3_bez; }
            set { this.CheckPropertyChanged("kund_eigenschaft3_bez", ref this._kund_eigenschaft3_bez, ref value); }
        }

        public string kund_eigenschaft4_bez
        {
            get { return this._kund_eigenschaft4_bez; }
            set { this.CheckPropertyChanged("kund_eigenschaft4_bez", ref this._kund_eigenschaft4_bez, ref value); }
        }

        public string kund_eigenschaft5_bez
        {
            get { return this._kund_eigenschaft5_bez; }
            set { this.CheckPropertyChanged("kund_eigenschaft5_bez", ref this._kund_eigenschaft5_bez, ref value); }
        }

        /// <summary>
        /// The five eigenschaftN_text properties do take part in Equals and GetHashCode, so editing
        /// one changes the hash code of the record.
        /// </summary>
        public string kund_eigenschaft1_text
        {
            get { return this._kund_eigenschaft1_text; }
            set { this.CheckPropertyChanged("kund_eigenschaft1_text", ref this._kund_eigenschaft1_text, ref value); }
        }

        public string kund_eigenschaft2_text
        {
            get { return this._kund_eigenschaft2_text; }
            set { this.CheckPropertyChanged("kund_eigenschaft2_text", ref this._kund_eigenschaft2_text, ref value); }
        }

        public string kund_eigenschaft3_text
        {
            get { return this._kund_eigenschaft3_text; }
            set { this.CheckPropertyChanged("kund_eigenschaft3_text", ref this._kund_eigenschaft3_text, ref value); }
        }

        public string kund_eigenschaft4_text
        {
            get { return this._kund_eigenschaft4_text; }
            set { this.CheckPropertyChanged("kund_eigenschaft4_text", ref this._kund_eigenschaft4_text, ref value); }
        }

        public string kund_eigenschaft5_text
        {
            get { return this._kund_eigenschaft5_text; }
            set { this.CheckPropertyChanged("kund_eigenschaft5_text", ref this._kund_eigenschaft5_text, ref value); }
        }

        /// <summary>
        /// AktuellesJahrGwv and LetztesJahrGwv are the only two properties in this class marked
        /// [DataMember].
        /// </summary>
        [DataMember]
        public decimal AktuellesJahrGwv
        {
            get { return this._AktuellesJahrGwv; }
            set { this.CheckPropertyChanged("AktuellesJahrGwv", ref this._AktuellesJahrGwv, ref value); }
        }

        [DataMember]
        public decimal LetztesJahrGwv
        {
            get { return this._LetztesJahrGwv; }
            set { this.CheckPropertyChanged("LetztesJahrGwv", ref this._LetztesJahrGwv, ref value); }
        }

        /// <summary>
        /// Wraps kund_ist_mitarbeiter and couples it to kund_gwv_aktiv.
        /// </summary>
        public bool IstMitarbeiter
        {
            get
            {
                return this.kund_ist_mitarbeiter;
            }
            set
            {
                // Clearing the flag also clears kund_gwv_aktiv, and it does so before the flag
                // itself changes. For example, starting from true/true, assigning false yields
                // false for both, with two CheckPropertyChanged calls in that order.
                if (!value)
                {
                    this.kund_gwv_aktiv = false;
                }

                // Assigning true sets only the flag. A kund_gwv_aktiv cleared earlier stays false
                // until it is set again on its own.
                this.kund_ist_mitarbeiter = value;
            }
        }

        /// <summary>
        /// Replaces nulls in a fixed subset of fields with neutral values: empty strings, 0.00m or
        /// false. Fields outside that subset (the _bez, _old, praemie and fibukonto strings, the
        /// nullable dates, zahlungsart and deleditor) keep any null they hold.
        /// </summary>
        public void InitilisiereNullFelder()
        {
            // Each line writes the backing field, so CheckPropertyChanged is never called from
            // here. The ?? operator keeps existing non-null values, so calling the method twice
            // has the same effect as calling it once.
            this._kund_memo = this._kund_memo ?? string.Empty;
            this._kund_kundenkarte = this._kund_kundenkarte ?? string.Empty;
            this._kund_kurz = this._kund_kurz ?? string.Empty;
            this._kund_notiz1 = this._kund_notiz1 ?? string.Empty;
            this._kund_notiz2 = this._kund_notiz2 ?? string.Empty;
            this._kund_notiz3 = this._kund_notiz3 ?? string.Empty;
            this._kund_notiz4 = this._kund_notiz4 ?? string.Empty;
            this._kund_eigenschaft1_text = this._kund_eigenschaft1_text ?? string.Empty;
            this._kund_eigenschaft2_text = this._kund_eigenschaft2_text ?? string.Empty;
            this._kund_eigenschaft3_text = this._kund_eigenschaft3_text ?? string.Empty;
            this._kund_eigenschaft4_text = this._kund_eigenschaft4_text ?? string.Empty;
            this._kund_eigenschaft5_text = this._kund_eigenschaft5_text ?? string.Empty;
            this._kund_spr = this._kund_spr ?? string.Empty;
            this._kund_ust_ident = this._kund_ust_ident ?? string.Empty;
            this._kund_verbundnr = this._kund_verbundnr ?? string.Empty;
            // A null rabattsatz becomes 0.00m. Because decimal equality ignores scale, it then
            // equals a value of 0m stored on another record.
            this._kund_rabattsatz = this._kund_rabattsatz ?? 0.00m;
            this._kund_rabatt = this._kund_rabatt ?? 0.00m;
            this._kund_konzernnr = this._kund_konzernnr ?? 0.00m;
            this._kund_limit = this._kund_limit ?? 0.00m;
            // Only the two nullable bools are defaulted here, and both become false.
            this._kund_kunkarte = this._kund_kunkarte ?? false;
            this._kund_no_mailing = this._kund_no_mailing ?? false;
        }

        /// <summary>
        /// Compares field by field. Because string.Equals distinguishes null from "", a record
        /// whose memo is null is not equal to one whose memo is "" until InitilisiereNullFelder has
        /// normalized both.
        /// </summary>
        public bool Equals(Kund other)
        {
            // A null argument is never equal, which also keeps the field access below from
            // dereferencing null.
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            // The same instance is always equal, so the long field comparison is skipped.
            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The && chain stops at the first field that differs. The static string.Equals is
            // ordinal, case-sensitive and accepts null on either side. The set of fields compared
            // here must match the set hashed in GetHashCode, or equal records could get different
            // hash codes.
            return
                string.Equals(this._spra_bez, other._spra_bez) &&
                string.Equals(this._prae_bez, other._prae_bez) &&
                this._prae_ab.Equals(other._prae_ab) &&
                this._prae_bis.Equals(other._prae_bis) &&
                this._AktuellesJahrGwv == other._AktuellesJahrGwv &&
                this._LetztesJahrGwv == other._LetztesJahrGwv &&
                this._kund_mandant == other._kund_mandant &&
                this._kund_key_kund == other._kund_key_kund &&
                string.Equals(this._kund_spr, other._kund_spr) &&
                this._kund_kund == other._kund_kund &&
                string.Equals(this._kund_kurz, other._kund_kurz) &&
                string.Equals(this._kund_memo, other._kund_memo) &&
                this._kund_limit == other._kund_limit &&
                this._kund_geb.Equals(other._kund_geb) &&
                this._kund_kunkarte.Equals(other._kund_kunkarte) &&
                this._kund_zahlungsart == other._kund_zahlungsart &&
                string.Equals(this._kund_kundenkarte, other._kund_kundenkarte) &&
                this._kund_rabattsatz == other._kund_rabattsatz &&
                this._kund_rabatt == other._kund_rabatt &&
                string.Equals(this._kund_verbundnr, other._kund_verbundnr) &&
                this._kund_editor == other._kund_editor &&
                this._kund_editdat.Equals(other._kund_editdat) &&
                this._kund_eigenschaft1 == other._kund_eigenschaft1 &&
                this._kund_eigenschaft2 == other._kund_eigenschaft2 &&
                this._kund_eigenschaft3 == other._kund_eigenschaft3 &&
                this._kund_eigenschaft4 == other._kund_eigenschaft4 &&
                this._kund_eigenschaft5 == other._kund_eigenschaft5 &&
                this._kund_anlagedatum.Equals(other._kund_anlagedatum) &&
                this._kund_deleditor == other._kund_deleditor &&
                this._kund_deldat.Equals(other._kund_deldat) &&
                string.Equals(this._kund_praemie, other._kund_praemie) &&
                this._kund_praedat.Equals(other._kund_praedat) &&
                this._kund_konzernnr == other._kund_konzernnr &&
                this._kund_dat_erstkauf.Equals(other._kund_dat_erstkauf) &&
                this._kund_total_menge == other._kund_total_menge &&
                this._kund_total_umsatz == other._kund_total_umsatz &&
                string.Equals(this._kund_ust_ident, other._kund_ust_ident) &&
                this._kund_no_mailing.Equals(other._kund_no_mailing) &&
                string.Equals(this._kund_eigenschaft1_old, other._kund_eigenschaft1_old) &&
                string.Equals(this._kund_eigenschaft2_old, other._kund_eigenschaft2_old) &&
                string.Equals(this._kund_eigenschaft3_old, other._kund_eigenschaft3_old) &&
                string.Equals(this._kund_eigenschaft4_old, other._kund_eigenschaft4_old) &&
                string.Equals(this._kund_eigenschaft5_old, other._kund_eigenschaft5_old) &&
                this._kund_dat_lastkauf.Equals(other._kund_dat_lastkauf) &&
                this._kund_key_fili == other._kund_key_fili &&
                string.Equals(this._kund_notiz1, other._kund_notiz1) &&
                string.Equals(this._kund_notiz2, other._kund_notiz2) &&
                string.Equals(this._kund_notiz3, other._kund_notiz3) &&
                string.Equals(this._kund_notiz4, other._kund_notiz4) &&
                string.Equals(this._kund_eigenschaft1_text, other._kund_eigenschaft1_text) &&
                string.Equals(this._kund_eigenschaft2_text, other._kund_eigenschaft2_text) &&
                string.Equals(this._kund_eigenschaft3_text, other._kund_eigenschaft3_text) &&
                string.Equals(this._kund_eigenschaft4_text, other._kund_eigenschaft4_text) &&
                string.Equals(this._kund_eigenschaft5_text, other._kund_eigenschaft5_text) &&
                this._kund_kinder == other._kund_kinder &&
                string.Equals(this._kund_fibukonto, other._kund_fibukonto) &&
                this._kund_ist_mitarbeiter.Equals(other._kund_ist_mitarbeiter) &&
                this._kund_gwv_aktiv.Equals(other._kund_gwv_aktiv) &&
                this._kund_emailkassenbon.Equals(other._kund_emailkassenbon);
        }

        /// <summary>
        /// Routes object-level equality to the typed Equals after the null, identity and type
        /// checks.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Requires the exact same runtime type, so an instance of a class derived from Kund
            // never equals a plain Kund, even when every field matches.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            // The cast cannot fail here, because the runtime types were just checked to be
            // identical.
            return this.Equals((Kund)obj);
        }

        /// <summary>
        /// Combines the same fields that Equals compares, in the same order, using
        /// multiply-by-397-then-XOR.
        /// </summary>
        public override Int32 GetHashCode()
        {
            // unchecked makes the multiplications wrap on overflow instead of throwing, even when
            // the project is built with overflow checking.
            unchecked
            {
                // A null string contributes 0. For example, with _spra_bez and _prae_bez both
                // null, hashCode stays 0 after the first two steps, because (0 * 397) ^ 0 is 0.
                int hashCode = this._spra_bez != null ? this._spra_bez.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (this._prae_bez != null ? this._prae_bez.GetHashCode() : 0);
                // A null nullable value yields 0 from GetHashCode, so an empty date here leaves
                // only the shifted previous hash.
                hashCode = (hashCode * 397) ^ this._prae_ab.GetHashCode();
                hashCode = (hashCode * 397) ^ this._prae_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ this._AktuellesJahrGwv.GetHashCode();
                hashCode = (hashCode * 397) ^ this._LetztesJahrGwv.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_mandant.GetHashCode();
                // The int is XORed in as it is, because an Int32 hashes to its own value.
                hashCode = (hashCode * 397) ^ this._kund_key_kund;
                hashCode = (hashCode * 397) ^ (this._kund_spr != null ? this._kund_spr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_kund.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_kurz != null ? this._kund_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_memo != null ? this._kund_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_limit.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_geb.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_kunkarte.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_zahlungsart.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_kundenkarte != null ? this._kund_kundenkarte.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_rabattsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_verbundnr != null ? this._kund_verbundnr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_eigenschaft1.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_eigenschaft2.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_eigenschaft3.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_eigenschaft4.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_eigenschaft5.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_praemie != null ? this._kund_praemie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_praedat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_konzernnr.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_dat_erstkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_total_menge;
                hashCode = (hashCode * 397) ^ this._kund_total_umsatz.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_ust_ident != null ? this._kund_ust_ident.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_no_mailing.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft1_old != null ? this._kund_eigenschaft1_old.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft2_old != null ? this._kund_eigenschaft2_old.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft3_old != null ? this._kund_eigenschaft3_old.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft4_old != null ? this._kund_eigenschaft4_old.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft5_old != null ? this._kund_eigenschaft5_old.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_dat_lastkauf.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_key_fili;
                hashCode = (hashCode * 397) ^ (this._kund_notiz1 != null ? this._kund_notiz1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_notiz2 != null ? this._kund_notiz2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_notiz3 != null ? this._kund_notiz3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_notiz4 != null ? this._kund_notiz4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft1_text != null ? this._kund_eigenschaft1_text.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft2_text != null ? this._kund_eigenschaft2_text.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft3_text != null ? this._kund_eigenschaft3_text.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft4_text != null ? this._kund_eigenschaft4_text.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._kund_eigenschaft5_text != null ? this._kund_eigenschaft5_text.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_kinder.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._kund_fibukonto != null ? this._kund_fibukonto.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._kund_ist_mitarbeiter.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_gwv_aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ this._kund_emailkassenbon.GetHashCode();
                // The result depends on mutable fields. Changing any compared property after the
                // record has been put into a hash-based set or used as a dictionary key makes it
                // unfindable there.
                return hashCode;
            }
        }

        /// <summary>
        /// Value equality for the operator rather than reference equality.
        /// </summary>
        public static bool operator ==(Kund left, Kund right)
        {
            // The static object.Equals returns true for two nulls and false when only one side is
            // null; otherwise it calls the virtual Equals(Object) above. Writing left == right
            // here instead would call this operator again and recurse without end.
            return Equals(left, right);
        }

        /// <summary>
        /// Defined as the exact negation of ==, with the same null handling.
        /// </summary>
        public static bool operator !=(Kund left, Kund right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Supplies the base class with an identity made of one name/value pair, "kund_kund" plus
        /// its current value. This is much narrower than Equals: two records with the same
        /// kund_kund but different other fields share an ID yet are not equal.
        /// </summary>
        protected override Dictionary<String, Object> _ErmittleID()
        {
            return this.ErzeugeID(
                "kund_kund", this.kund_kund);
        }

        /// <summary>
        /// An alias for kund_mandant, so reading or writing either one uses the same field.
        /// </summary>
        public Byte Mandant
        {
            get
            {
                return this.kund_mandant;
            }

            set
            {
                // Assigning through the kund_mandant setter means CheckPropertyChanged always
                // receives the name "kund_mandant", even when the change came through Mandant.
                this.kund_mandant = value;
            }
        }

        public Byte kund_mandant
        {
            get { return this._kund_mandant; }
            set
            {
                this.CheckPropertyChanged("kund_mandant", ref this._kund_mandant, ref value);
            }
        }

        public Int32 kund_key_kund
        {
            get { return this._kund_key_kund; }
            set
            {
                this.CheckPropertyChanged("kund_key_kund", ref this._kund_key_kund, ref value);
            }
        }

        /// <summary>
        /// The setter has no length check itself. The StringLaenge value of 3 is only attribute
        /// metadata as far as this class goes.
        /// </summary>
        [StringLaenge(3)]
        public String kund_spr
        {
            get { return this._kund_spr; }
            set
            {
                this.CheckPropertyChanged("kund_spr", ref this._kund_spr, ref value);
            }
        }

        /// <summary>
        /// Changing this value changes Kennzeichen, the ID returned by _ErmittleID, and the
        /// equality and hash code of the record.
        /// </summary>
        public Decimal kund_kund
        {
            get { return this._kund_kund; }
            set
            {
                this.CheckPropertyChanged("kund_kund", ref this._kund_kund, ref value);
            }
        }

        /// <summary>
        /// Also serves as Bezeichnung, so a change here shows up there as well.
        /// </summary>
        [StringLaenge(12)]
        public String kund_kurz
        {
            get { return this._kund_kurz; }
            set
            {
                this.CheckPropertyChanged("kund_kurz", ref this._kund_kurz, ref value);
            }
        }

        public String kund_memo
        {
            get { return this._kund_memo; }
            set
            {
                this.CheckPropertyChanged("kund_memo", ref this._kund_memo, ref value);
            }
        }

        public Decimal? kund_limit
        {
            get { return this._kund_limit; }
            set
            {
                this.CheckPropertyChanged("kund_limit", ref this._kund_limit, ref value);
            }
        }

        public DateTime? kund_geb
        {
            get { return this._kund_geb; }
            set
            {
                this.CheckPropertyChanged("kund_geb", ref this._kund_geb, ref value);
            }
        }

        /// <summary>
        /// Null until set. InitilisiereNullFelder turns a null into false.
        /// </summary>
        public Boolean? kund_kunkarte
        {
            get { return this._kund_kunkarte; }
            set
            {
                this.CheckPropertyChanged("kund_kunkarte", ref this._kund_kunkarte, ref value);
            }
        }

        /// <summary>
        /// A nullable byte, so either null or 0 to 255. It keeps a null through
        /// InitilisiereNullFelder.
        /// </summary>
        public Byte? kund_zahlungsart
        {
            get { return this._kund_zahlungsart; }
            set
            {
                this.CheckPropertyChanged("kund_zahlungsart", ref this._kund_zahlungsart, ref value);
            }
        }

        /// <summary>
        /// Null becomes an empty string in InitilisiereNullFelder.
        /// </summary>
        [StringLaenge(21)]
        public String kund_kundenkarte
        {
            get { return this._kund_kundenkarte; }
            set
            {
                this.CheckPropertyChanged("kund_kundenkarte", ref this._kund_kundenkarte, ref value);
            }
        }

        public Decimal? kund_rabattsatz
        {
            get { return this._kund_rabattsatz; }
            set
            {
                this.CheckPropertyChanged("kund_rabattsatz", ref this._kund_rabattsatz, ref value);
            }
        }

        public Decimal? kund_rabatt
        {
            get { return this._kund_rabatt; }
            set
            {
                this.CheckPropertyChanged("kund_rabatt", ref this._kund_rabatt, ref value);
            }
        }

        [StringLaenge(16)]
        public String kund_verbundnr
        {
            get { return this._kund_verbundnr; }
            set
            {
                this.CheckPropertyChanged("kund_verbundnr", ref this._kund_verbundnr, ref value);
            }
        }

        public Int16 kund_editor
        {
            get { return this._kund_editor; }
            set
            {
                this.CheckPropertyChanged("kund_editor", ref this._kund_editor, ref value);
            }
        }

        /// <summary>
        /// Compared with DateTime.Equals, which looks at ticks only, so two values that differ only
        /// in DateTimeKind are treated as equal.
        /// </summary>
        public DateTime kund_editdat
        {
            get { return this._kund_editdat; }
            set
            {
                this.CheckPropertyChanged("kund_editdat", ref this._kund_editdat, ref value);
            }
        }

        public Decimal? kund_eigenschaft1
        {
            get { return this._kund_eigenschaft1; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft1", ref this._kund_eigenschaft1, ref value);
            }
        }

        public Decimal? kund_eigenschaft2
        {
            get { return this._kund_eigenschaft2; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft2", ref this._kund_eigenschaft2, ref value);
            }
        }

        public Decimal? kund_eigenschaft3
        {
            get { return this._kund_eigenschaft3; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft3", ref this._kund_eigenschaft3, ref value);
            }
        }

        public Decimal? kund_eigenschaft4
        {
            get { return this._kund_eigenschaft4; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft4", ref this._kund_eigenschaft4, ref value);
            }
        }

        public Decimal? kund_eigenschaft5
        {
            get { return this._kund_eigenschaft5; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft5", ref this._kund_eigenschaft5, ref value);
            }
        }

        /// <summary>
        /// Non-nullable, so "not set" cannot be told apart from default(DateTime) in this class.
        /// </summary>
        public DateTime kund_anlagedatum
        {
            get { return this._kund_anlagedatum; }
            set
            {
                this.CheckPropertyChanged("kund_anlagedatum", ref this._kund_anlagedatum, ref value);
            }
        }

        public Int16? kund_deleditor
        {
            get { return this._kund_deleditor; }
            set
            {
                this.CheckPropertyChanged("kund_deleditor", ref this._kund_deleditor, ref value);
            }
        }

        /// <summary>
        /// kund_deleditor and kund_deldat are both nullable and are both left as they are by
        /// InitilisiereNullFelder.
        /// </summary>
        public DateTime? kund_deldat
        {
            get { return this._kund_deldat; }
            set
            {
                this.CheckPropertyChanged("kund_deldat", ref this._kund_deldat, ref value);
            }
        }

        [StringLaenge(3)]
        public String kund_praemie
        {
            get { return this._kund_praemie; }
            set
            {
                this.CheckPropertyChanged("kund_praemie", ref this._kund_praemie, ref value);
            }
        }

        public DateTime? kund_praedat
        {
            get { return this._kund_praedat; }
            set
            {
                this.CheckPropertyChanged("kund_praedat", ref this._kund_praedat, ref value);
            }
        }

        /// <summary>
        /// Null becomes 0.00m in InitilisiereNullFelder, the same as limit, rabatt and rabattsatz.
        /// </summary>
        public Decimal? kund_konzernnr
        {
            get { return this._kund_konzernnr; }
            set
            {
                this.CheckPropertyChanged("kund_konzernnr", ref this._kund_konzernnr, ref value);
            }
        }

        public DateTime? kund_dat_erstkauf
        {
            get { return this._kund_dat_erstkauf; }
            set
            {
                this.CheckPropertyChanged("kund_dat_erstkauf", ref this._kund_dat_erstkauf, ref value);
            }
        }

        /// <summary>
        /// Non-nullable int. It enters the hash as a raw value, like the two key integers.
        /// </summary>
        public Int32 kund_total_menge
        {
            get { return this._kund_total_menge; }
            set
            {
                this.CheckPropertyChanged("kund_total_menge", ref this._kund_total_menge, ref value);
            }
        }

        public Decimal kund_total_umsatz
        {
            get { return this._kund_total_umsatz; }
            set
            {
                this.CheckPropertyChanged("kund_total_umsatz", ref this._kund_total_umsatz, ref value);
            }
        }

        [StringLaenge(16)]
        public String kund_ust_ident
        {
            get { return this._kund_ust_ident; }
            set
            {
                this.CheckPropertyChanged("kund_ust_ident", ref this._kund_ust_ident, ref value);
            }
        }

        /// <summary>
        /// Null becomes false in InitilisiereNullFelder.
        /// </summary>
        public Boolean? kund_no_mailing
        {
            get { return this._kund_no_mailing; }
            set
            {
                this.CheckPropertyChanged("kund_no_mailing", ref this._kund_no_mailing, ref value);
            }
        }

        /// <summary>
        /// The five _old properties carry StringLaenge(20). They take part in Equals and
        /// GetHashCode but are not normalized by InitilisiereNullFelder.
        /// </summary>
        [StringLaenge(20)]
        public String kund_eigenschaft1_old
        {
            get { return this._kund_eigenschaft1_old; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft1_old", ref this._kund_eigenschaft1_old, ref value);
            }
        }

         [StringLaenge(20)]
        public String kund_eigenschaft2_old
        {
            get { return this._kund_eigenschaft2_old; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft2_old", ref this._kund_eigenschaft2_old, ref value);
            }
        }

         [StringLaenge(20)]
        public String kund_eigenschaft3_old
        {
            get { return this._kund_eigenschaft3_old; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft3_old", ref this._kund_eigenschaft3_old, ref value);
            }
        }

         [StringLaenge(20)]
        public String kund_eigenschaft4_old
        {
            get { return this._kund_eigenschaft4_old; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft4_old", ref this._kund_eigenschaft4_old, ref value);
            }
        }

         [StringLaenge(20)]
        public String kund_eigenschaft5_old
        {
            get { return this._kund_eigenschaft5_old; }
            set
            {
                this.CheckPropertyChanged("kund_eigenschaft5_old", ref this._kund_eigenschaft5_old, ref value);
            }
        }

        public DateTime? kund_dat_lastkauf
        {
            get { return this._kund_dat_lastkauf; }
            set
            {
                this.CheckPropertyChanged("kund_dat_lastkauf", ref this._kund_dat_lastkauf, ref value);
            }
        }

        /// <summary>
        /// An int that, like kund_key_kund, goes into the hash without a GetHashCode call.
        /// </summary>
        public Int32 kund_key_fili
        {
            get { return this._kund_key_fili; }
            set
            {
                this.CheckPropertyChanged("kund_key_fili", ref this._kund_key_fili, ref value);
            }
        }

         /// <summary>
         /// kund_notiz1 to kund_notiz4 all carry StringLaenge(50), and InitilisiereNullFelder turns
         /// each null into an empty string.
         /// </summary>
         [StringLaenge(50)]
        public String kund_notiz1
        {
            get { return this._kund_notiz1; }
            set
            {
                this.CheckPropertyChanged("kund_notiz1", ref this._kund_notiz1, ref value);
            }
        }

         [StringLaenge(50)]
        public String kund_notiz2
        {
            get { return this._kund_notiz2; }
            set
            {
                this.CheckPropertyChanged("kund_notiz2", ref this._kund_notiz2, ref value);
            }
        }

         [StringLaenge(50)]
        public String kund_notiz3
        {
            get { return this._kund_notiz3; }
            set
            {
                this.CheckPropertyChanged("kund_notiz3", ref this._kund_notiz3, ref value);
            }
        }

        /// <summary>
        /// A byte, so 0 to 255, and 0 on a new instance.
        /// </summary>
        public Byte kund_kinder
        {
            get { return this._kund_kinder; }
            set
            {
                this.CheckPropertyChanged("kund_kinder", ref this._kund_kinder, ref value);
            }
        }

         /// <summary>
         /// Not normalized by InitilisiereNullFelder, so null stays null and does not equal "" in
         /// Equals.
         /// </summary>
         [StringLaenge(15)]
        public String kund_fibukonto
        {
            get { return this._kund_fibukonto; }
            set
            {
                this.CheckPropertyChanged("kund_fibukonto", ref this._kund_fibukonto, ref value);
            }
        }

         [StringLaenge(50)]
        public String kund_notiz4
        {
            get { return this._kund_notiz4; }
            set
            {
                this.CheckPropertyChanged("kund_notiz4", ref this._kund_notiz4, ref value);
            }
        }

        /// <summary>
        /// Setting this property directly skips the rule in IstMitarbeiter, which would also clear
        /// kund_gwv_aktiv when the value is false.
        /// </summary>
        public Boolean kund_ist_mitarbeiter
        {
            get { return this._kund_ist_mitarbeiter; }
            set
            {
                this.CheckPropertyChanged("kund_ist_mitarbeiter", ref this._kund_ist_mitarbeiter, ref value);
            }
        }

        /// <summary>
        /// Only the IstMitarbeiter setter clears this flag automatically. Nothing here stops it
        /// from being set to true while kund_ist_mitarbeiter is false.
        /// </summary>
        public Boolean kund_gwv_aktiv
        {
            get { return this._kund_gwv_aktiv; }
            set
            {
                this.CheckPropertyChanged("kund_gwv_aktiv", ref this._kund_gwv_aktiv, ref value);
            }
        }

        /// <summary>
        /// The last field in both Equals and GetHashCode. A new field added after it must be
        /// appended to both.
        /// </summary>
        public Boolean kund_emailkassenbon
        {
            get { return this._kund_emailkassenbon; }
            set
            {
                this.CheckPropertyChanged("kund_emailkassenbon", ref this._kund_emailkassenbon, ref value);
            }
        }

        /// <summary>
        /// Created once when the type is first used and shared by every instance.
        /// ErmittleFehlermeldung receives it together with the record being checked.
        /// </summary>
        private static readonly IPruefung _Pruefung = new KundPruefung();

        /// <summary>
        /// Record-level error text for IDataErrorInfo. It passes String.Empty as the column name to
        /// ErmittleFehlermeldung.
        /// </summary>
        public String Error => this.ErmittleFehlermeldung(String.Empty, _Pruefung, this);

        /// <summary>
        /// Per-property error text for IDataErrorInfo. The requested column name is passed on
        /// unchanged, using the same shared _Pruefung as Error.
        /// </summary>
        public String this[String columnName] => this.ErmittleFehlermeldung(columnName, _Pruefung, this);
    }
}
