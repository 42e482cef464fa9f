/*
 * Holds one record of the akek columns together with display and calculation fields, for binding
 * and validation. Every property setter routes its change through CheckPropertyChanged of
 * AbbildungBasis, and Mandant and SummierungsArt are views onto akek_mandant and akek_additiv.
 * Value equality compares the backing fields directly, and GetHashCode mixes the same fields in
 * the same order. _ErmittleID builds the record identity from akek_key_akek and akek_key_lief
 * only. The copy constructor takes over the discount settings of a record but not its own key,
 * version or dates, and marks the copy as unchecked.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;


namespace GlobaleDefinitionen
{
    /// <summary>
    /// <para>Enthält die Klasse Akek.</para>
    /// </summary>
    public class Akek : AbbildungBasis, IEquatable<Akek>, IAbbildung
    {

        #region statische Variablen

        /// <summary>
        /// Created once and shared by every instance. Error and the column indexer pass it,
        /// together with the instance, to ErmittleFehlermeldung, so any state it keeps is shared
        /// across all Akek objects.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AkekPruefung();

        #endregion


        #region Variablen
        /// <summary>
        /// The fields from _Filiale through _fili_kurz back the properties outside the akek_ column
        /// group. Of these, the first nine also take part in Equals and GetHashCode.
        /// </summary>
        private string _Filiale;
        
        private string _RabattArt;
        
        private short _RabattArtNr;
        
        private string _Bestelleigenschaft;
        
        private string _Auftragssaison;
        
        private decimal _RabattWert;
        
        private decimal _EkBrutto;
        
        /// <summary>
        /// No constructor assigns this list, so it stays null until KeyAkez is set. The copy
        /// constructor also leaves it null in the copy, even when the source has a list.
        /// </summary>
        private System.Collections.Generic.List<int> _KeyAkez;

        private bool _akek_aktiv_original;

        /// <summary>
        /// _LiefKurz, _Saison, _beig_bez, _fili_fili and _fili_kurz are the only fields left out of
        /// Equals and GetHashCode, so two records that differ only in them compare equal.
        /// </summary>
        private string _LiefKurz;

        private byte? _Saison;

        private string _beig_bez;

        private decimal _fili_fili;

        private string _fili_kurz;

        /// <summary>
        /// The fields from here to _akek_buchungsrabatt back the akek_ properties one to one, and
        /// every one of them is compared in Equals and hashed in GetHashCode.
        /// </summary>
        private byte _akek_mandant;

        /// <summary>
        /// Together with _akek_key_lief, this is the identity returned by _ErmittleID.
        /// </summary>
        private int _akek_key_akek;

        private int _akek_key_lief;

        private int _akek_version;

        private int? _akek_key_fili;

        private bool _akek_aktiv;

        private bool _akek_additiv;

        private int _akek_lfdnr;

        private short _akek_key_raba;

        private string _akek_beig;

        private string _akek_warengrp;

        private int? _akek_key_sais;

        private System.DateTime _akek_datum_von;

        /// <summary>
        /// A null end date equals only another null end date in Equals, because Nullable equality
        /// treats two nulls as equal and a null against a value as unequal.
        /// </summary>
        private System.DateTime? _akek_datum_bis;

        private decimal _akek_rabatt;

        private decimal? _akek_staffel;

        private short _akek_editor;

        private System.DateTime _akek_editdat;

        private short _akek_anlageeditor;

        private System.DateTime _akek_anlagedatum;

        private short? _akek_deleditor;

        private System.DateTime? _akek_deldat;

        private bool _akek_anfang;

        private int? _akek_key_agru;

        private int? _akek_bestnr;

        private bool _akek_buchungsrabatt;
        #endregion


        #region Konstruktoren

        /// <summary>
        /// <para>Erstellt ein neues Objekt der Klasse Akek.</para>
        /// </summary>
        public Akek()
        {

        }
        
         /// <summary> 
         /// Konstruktor für eine Kopie
         /// </summary>
         /// <param name="zuKopieren">this</param>
        public Akek(Akek zuKopieren)
            {
            // Only the properties assigned below are taken over. akek_key_akek, akek_version,
            // akek_lfdnr, the date and editor fields, KeyAkez and the remaining display fields
            // keep their defaults. The copy's akek_key_akek is therefore 0, and its identity from
            // _ErmittleID differs from any source whose key is not 0. The source's client number
            // is read through Mandant, which returns akek_mandant.
            this.akek_mandant = zuKopieren.Mandant;
            this.akek_additiv = zuKopieren.akek_additiv;
            this.akek_key_raba = zuKopieren.akek_key_raba;
            this.akek_key_lief = zuKopieren.akek_key_lief;
            this.akek_key_fili = zuKopieren.akek_key_fili;
            this.akek_aktiv = zuKopieren.akek_aktiv;
            this.akek_warengrp = zuKopieren.akek_warengrp;
            this.akek_additiv = zuKopieren.akek_additiv;
            this.akek_rabatt = zuKopieren.akek_rabatt;
            this.akek_staffel = zuKopieren.akek_staffel;
            this.akek_beig = zuKopieren.akek_beig;
            // Only these three display texts are copied. RabattArtNr, Auftragssaison, LiefKurz,
            // Saison, beig_bez and the branch fields stay unset in the copy.
            this.RabattArt = zuKopieren.RabattArt;
            this.Bestelleigenschaft = zuKopieren.Bestelleigenschaft;
            this.Filiale = zuKopieren.Filiale;
            // Status is set last, and to Ungeprueft whatever the source's Status was, so the copy
            // counts as not yet validated.
            this.Status = global::GlobaleDefinitionen.ElementStatus.Ungeprueft;
            
            }

        #endregion

        /// <summary>
        /// <para>Gibt die Eigenschaftswerte als Zeichenfolge aus.</para>
        /// </summary>
        /// <returns>Diese Instanz als Zeichenfolge</returns>
        public override string ToString()
        {
            // Casting akek_key_raba to RabattartenEnum prints the member name, or the plain number
            // when no member has that value. A null akek_bestnr or akek_key_agru prints as empty
            // text.
            return
                $"Key: {this.akek_key_akek}, Ver: {this.akek_version}, Lief: {this.akek_key_lief}, Add: {this.akek_additiv}, Aktiv: {this.akek_aktiv}, Rabatt: {this.akek_rabatt}, RabattWert: {this.RabattWert}, EkBrutto: {this.EkBrutto}  Art: {(RabattartenEnum)this.akek_key_raba}, LfdNr: {this.akek_lfdnr}, BestNr {this.akek_bestnr}, KeyAgru {this.akek_key_agru}";
        }

        #region Implementation of Abbildung

        /// <summary>
        /// <para>Ermittelt das Kennzeichen der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;


        /// <summary>
        /// <para>Ermittelt den Schlüssel der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;


        /// <summary>
        /// <para>Ermittelt die Bezeichnung der Instanz.</para>
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #endregion

        #region berechnete Eigenschaften


        /// <summary>
        /// Has no backing field of its own; it is stored only as the akek_additiv flag.
        /// </summary>
        [DataMember]
        public RabattSummierungsArt SummierungsArt
        {
            // True reads as Additiv and false as Kette.
            get => this.akek_additiv ? RabattSummierungsArt.Additiv : RabattSummierungsArt.Kette;
            set
            {
                // Any value other than Additiv stores false, so it reads back as Kette. The
                // assignment goes through the akek_additiv setter, and the next line also reports
                // SummierungsArt through OnPropertyChanged.
                this.akek_additiv = (value == RabattSummierungsArt.Additiv);
                // The lambda names the property, so a rename keeps this call in step, unlike the
                // string names passed by the other setters.
                this.OnPropertyChanged(() => this.SummierungsArt);
            }
        }
        

        #region Fremdschlüssel
        [DataMember]
        public string Filiale 
        { 
            get { return this._Filiale; } 
            // Like every other setter here, this passes the property name as a string, plus the
            // backing field and the new value by reference, to CheckPropertyChanged. The compiler
            // does not tie the string to the property, so it has to be changed by hand on a
            // rename.
            set{ this.CheckPropertyChanged("Filiale", ref this._Filiale, ref value); }
        }


        [DataMember]
        public string RabattArt 
        { 
            get { return this._RabattArt; } 
            set{ this.CheckPropertyChanged("RabattArt", ref this._RabattArt, ref value); }
        }


        /// <summary>
        /// Kept apart from akek_key_raba. The copy constructor and ToString use akek_key_raba, not
        /// this number.
        /// </summary>
        [DataMember]
        public short RabattArtNr 
        { 
            get { return this._RabattArtNr; } 
            set{ this.CheckPropertyChanged("RabattArtNr", ref this._RabattArtNr, ref value); }
        }


        [DataMember]
        public string Bestelleigenschaft 
        { 
            get { return this._Bestelleigenschaft; } 
            set{ this.CheckPropertyChanged("Bestelleigenschaft", ref this._Bestelleigenschaft, ref value); }
        }


        [DataMember]
        public string Auftragssaison 
        { 
            get { return this._Auftragssaison; } 
            set{ this.CheckPropertyChanged("Auftragssaison", ref this._Auftragssaison, ref value); }
        }


        /// <summary>
        /// Compared and hashed like the columns, so changing this value alone makes the record
        /// unequal to an earlier snapshot even when no column changed.
        /// </summary>
        public decimal RabattWert 
        { 
            get { return this._RabattWert; } 
            set{ this.CheckPropertyChanged("RabattWert", ref this._RabattWert, ref value); }
        }


        public decimal EkBrutto 
        { 
            get { return this._EkBrutto; } 
            set{ this.CheckPropertyChanged("EkBrutto", ref this._EkBrutto, ref value); }
        }


        /// <summary>
        /// This list is compared element by element in Equals through IstGleich, and GetHashCode
        /// combines the hash codes of its distinct elements.
        /// </summary>
        public System.Collections.Generic.List<int> KeyAkez 
        { 
            get { return this._KeyAkez; } 
            set{ this.CheckPropertyChanged("KeyAkez", ref this._KeyAkez, ref value); }
        }


        /// <summary>
        /// The copy constructor takes over akek_aktiv but not this field, so a copy starts with
        /// false here.
        /// </summary>
        [DataMember]
        public bool akek_aktiv_original
        {
            get { return this._akek_aktiv_original; }
            set{ this.CheckPropertyChanged("akek_aktiv_original", ref this._akek_aktiv_original, ref value); }
        }


        [DataMember]
        public string LiefKurz
        {
            get { return this._LiefKurz; }
            set{ this.CheckPropertyChanged("LiefKurz", ref this._LiefKurz, ref value); }
        }


        [DataMember]
        public byte? Saison
        {
            get { return this._Saison; }
            set{ this.CheckPropertyChanged("Saison", ref this._Saison, ref value); }
        }


        [DataMember]
        public string beig_bez
        {
            get { return this._beig_bez; }
            set{ this.CheckPropertyChanged("beig_bez", ref this._beig_bez, ref value); }
        }


        [DataMember]
        public decimal fili_fili
        {
            get { return this._fili_fili; }
            set{ this.CheckPropertyChanged("fili_fili", ref this._fili_fili, ref value); }
        }


        [DataMember]
        public string fili_kurz
        {
            get { return this._fili_kurz; }
            set{ this.CheckPropertyChanged("fili_kurz", ref this._fili_kurz, ref value); }
        }
                #endregion
        #endregion

        #region IEquatable<Akek> Member

        /// <summary>
        /// <para>Prüft, ob ein Object dieser Instanz entspricht.</para>
        /// </summary>
        /// <param name="other">Das zu prüfende Object.</param>
        /// <returns>true, wenn das Object entspricht, false wenn nicht.</returns>
        public bool Equals(Akek other)
        {
            // A null argument is never equal, and the same reference is equal without any field
            // comparison.
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Compares backing fields rather than properties, in a fixed order, and stops at the
            // first mismatch. Strings use ordinal string.Equals, where two nulls match; nullable
            // values use Nullable equality; decimals compare by value, so 1.5 and 1.50 are equal.
            // The edit and creation fields are included, so two otherwise identical rows saved at
            // different times differ. If _KeyAkez is null, IstGleich is still called, as an
            // extension method on null.
            return string.Equals(this._Filiale, other._Filiale) && string.Equals(this._RabattArt, other._RabattArt) && this._RabattArtNr == other._RabattArtNr && string.Equals(this._Bestelleigenschaft, other._Bestelleigenschaft) && string.Equals(this._Auftragssaison, other._Auftragssaison) && this._RabattWert == other._RabattWert && this._EkBrutto == other._EkBrutto && this._KeyAkez.IstGleich(other._KeyAkez) && this._akek_aktiv_original.Equals(other._akek_aktiv_original) && this._akek_mandant == other._akek_mandant && this._akek_key_akek == other._akek_key_akek && this._akek_key_lief == other._akek_key_lief && this._akek_version == other._akek_version && Nullable.Equals(this._akek_key_fili, other._akek_key_fili) && this._akek_aktiv.Equals(other._akek_aktiv) && this._akek_additiv.Equals(other._akek_additiv) && this._akek_lfdnr == other._akek_lfdnr && this._akek_key_raba == other._akek_key_raba && string.Equals(this._akek_beig, other._akek_beig) && string.Equals(this._akek_warengrp, other._akek_warengrp) && Nullable.Equals(this._akek_key_sais, other._akek_key_sais) && this._akek_datum_von.Equals(other._akek_datum_von) && this._akek_datum_bis.Equals(other._akek_datum_bis) && this._akek_rabatt == other._akek_rabatt && Nullable.Equals(this._akek_staffel, other._akek_staffel) && this._akek_editor == other._akek_editor && this._akek_editdat.Equals(other._akek_editdat) && this._akek_anlageeditor == other._akek_anlageeditor && this._akek_anlagedatum.Equals(other._akek_anlagedatum) && Nullable.Equals(this._akek_deleditor, other._akek_deleditor) && this._akek_deldat.Equals(other._akek_deldat) && this._akek_anfang.Equals(other._akek_anfang) && Nullable.Equals(this._akek_key_agru, other._akek_key_agru) && Nullable.Equals(this._akek_bestnr, other._akek_bestnr) && this._akek_buchungsrabatt.Equals(other._akek_buchungsrabatt);
        }

        /// <summary>
        /// <para>Prüft, ob ein Object dieser Instanz entspricht.</para>
        /// </summary>
        /// <param name="obj">Das zu prüfende Object.</param>
        /// <returns>true, wenn das Object entspricht, false wenn nicht.</returns>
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
            // Requires an exact type match, so an instance of a derived class is never equal to an
            // Akek through this overload, even when all fields match.
            if (obj.GetType() != this.GetType())
            {
                return false;
            }
            return this.Equals((Akek)obj);
        }

        /// <summary>
        /// <para>Liefert einen Hashcode dieser Instanz.</para>
        /// </summary>
        /// <returns>Der berechnete Hashcode als Ganzzahl.</returns>
        public override int GetHashCode()
        {
            // Unchecked lets the multiplication by 397 wrap around instead of throwing in a build
            // that checks overflow. Each step multiplies the running value by 397 and XORs in the
            // next field. For example, a running value of 2 followed by akek_key_akek 10 gives 2 *
            // 397 = 794, and 794 XOR 10 = 784. The fields and their order are the same as in
            // Equals.
            unchecked
            {
                // A null string contributes 0, as do the other null string fields below.
                var hashCode = this._Filiale != null ? this._Filiale.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (this._RabattArt != null ? this._RabattArt.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._RabattArtNr.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._Bestelleigenschaft != null ? this._Bestelleigenschaft.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._Auftragssaison != null ? this._Auftragssaison.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._RabattWert.GetHashCode();
                hashCode = (hashCode * 397) ^ this._EkBrutto.GetHashCode();
                hashCode = (hashCode * 397) ^ this._KeyAkez.ErmittleInhaltsHash();
                hashCode = (hashCode * 397) ^ this._akek_aktiv_original.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_mandant.GetHashCode();
                // Int fields are XORed in directly, since an int's hash code is the value itself.
                hashCode = (hashCode * 397) ^ this._akek_key_akek;
                hashCode = (hashCode * 397) ^ this._akek_key_lief;
                hashCode = (hashCode * 397) ^ this._akek_version;
                // A null nullable hashes to 0, so null and a stored 0 hash the same, while Equals
                // still tells them apart.
                hashCode = (hashCode * 397) ^ this._akek_key_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_aktiv.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_additiv.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_lfdnr;
                hashCode = (hashCode * 397) ^ this._akek_key_raba.GetHashCode();
                hashCode = (hashCode * 397) ^ (this._akek_beig != null ? this._akek_beig.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (this._akek_warengrp != null ? this._akek_warengrp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ this._akek_key_sais.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_datum_von.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_datum_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_rabatt.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_staffel.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_anlageeditor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_deleditor.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_deldat.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_anfang.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_key_agru.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_bestnr.GetHashCode();
                hashCode = (hashCode * 397) ^ this._akek_buchungsrabatt.GetHashCode();
                // Every hashed field is settable, so changing any property of an instance held in
                // a HashSet or used as a Dictionary key leaves it stored under its old hash, where
                // it can no longer be found.
                return hashCode;
            }
        }


        /// <summary>
        /// <para>Prüft die Gleicheit zweier Akek-Instanzen.</para>
        /// </summary>
        /// <param name="left">Links im Vergleich.</param>
        /// <param name="right">Rechts im Vergleich.</param>
        /// <returns>true, wenn die Akek-Instanzen entsprechen, false wenn nicht.</returns>
        public static bool operator == (Akek left, Akek right)
        {
            // Uses static object.Equals: two nulls are equal, a single null is not, and otherwise
            // the overridden Equals(object) of left decides.
            return Equals(left, right);
        }


        /// <summary>
        /// <para>Prüft die Ungleicheit zweier Akek-Instanzen.</para>
        /// </summary>
        /// <param name="left">Links im Vergleich.</param>
        /// <param name="right">Rechts im Vergleich.</param>
        /// <returns>false, wenn die Akek-Instanzen entsprechen, true wenn nicht.</returns>
        public static bool operator != (Akek left, Akek right)
        {
            // Always the negation of the == operator above.
            return !Equals(left, right);
        }
        #endregion

        #region Schlüssel
        /// <summary>
        /// <para>Ermittelt den Schlüssel des Abbildung.</para>
        /// </summary>
        /// <returns>Gefüllte Schlüssel-Eigenschaft.</returns>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            // The identity comes from akek_key_akek and akek_key_lief only. It can therefore match
            // between records that Equals reports as different, for example two versions with the
            // same keys.
            return this.ErzeugeID("akek_key_akek", this.akek_key_akek, "akek_key_lief", this.akek_key_lief);
        }

        #endregion

        #region Implementation of IAbbildung

 		#region Tabelle ACC_Kek
        /// <summary>
        /// Wraps akek_mandant and has no field of its own; setting it goes through the akek_mandant
        /// setter and its change check.
        /// </summary>
        public byte Mandant
        {
            get { return this.akek_mandant; }
            set { this.akek_mandant = value; }
        }


        public byte akek_mandant 
        { 
            get { return this._akek_mandant; } 
            set{ this.CheckPropertyChanged("akek_mandant", ref this._akek_mandant, ref value); }
        }


        public int akek_key_akek 
        { 
            get { return this._akek_key_akek; } 
            set{ this.CheckPropertyChanged("akek_key_akek", ref this._akek_key_akek, ref value); }
        }


        public int akek_key_lief 
        { 
            get { return this._akek_key_lief; } 
            set{ this.CheckPropertyChanged("akek_key_lief", ref this._akek_key_lief, ref value); }
        }


        public int akek_version 
        { 
            get { return this._akek_version; } 
            set{ this.CheckPropertyChanged("akek_version", ref this._akek_version, ref value); }
        }


        public int? akek_key_fili 
        { 
            get { return this._akek_key_fili; } 
            set{ this.CheckPropertyChanged("akek_key_fili", ref this._akek_key_fili, ref value); }
        }


        public bool akek_aktiv 
        { 
            get { return this._akek_aktiv; } 
            set{ this.CheckPropertyChanged("akek_aktiv", ref this._akek_aktiv, ref value); }
        }


        /// <summary>
        /// SummierungsArt reads and writes this flag.
        /// </summary>
        public bool akek_additiv 
        { 
            get { return this._akek_additiv; } 
            set{ this.CheckPropertyChanged("akek_additiv", ref this._akek_additiv, ref value); }
        }


        public int akek_lfdnr 
        { 
            get { return this._akek_lfdnr; } 
            set{ this.CheckPropertyChanged("akek_lfdnr", ref this._akek_lfdnr, ref value); }
        }


        /// <summary>
        /// ToString shows this value as a RabattartenEnum member.
        /// </summary>
        public short akek_key_raba 
        { 
            get { return this._akek_key_raba; } 
            set{ this.CheckPropertyChanged("akek_key_raba", ref this._akek_key_raba, ref value); }
        }


        /// <summary>
        /// Marked with a length of 3 through StringLaenge; akek_warengrp below is marked with 2.
        /// </summary>
        [StringLaenge(3)]
        public string akek_beig 
        { 
            get { return this._akek_beig; } 
            set{ this.CheckPropertyChanged("akek_beig", ref this._akek_beig, ref value); }
        }


        [StringLaenge(2)]
        public string akek_warengrp 
        { 
            get { return this._akek_warengrp; } 
            set{ this.CheckPropertyChanged("akek_warengrp", ref this._akek_warengrp, ref value); }
        }


        public int? akek_key_sais 
        { 
            get { return this._akek_key_sais; } 
            set{ this.CheckPropertyChanged("akek_key_sais", ref this._akek_key_sais, ref value); }
        }


        public System.DateTime akek_datum_von 
        { 
            get { return this._akek_datum_von; } 
            set{ this.CheckPropertyChanged("akek_datum_von", ref this._akek_datum_von, ref value); }
        }


        /// <summary>
        /// Nullable, unlike akek_datum_von, so a record can have a start date but no end date.
        /// </summary>
        public System.DateTime? akek_datum_bis 
        { 
            get { return this._akek_datum_bis; } 
            set{ this.CheckPropertyChanged("akek_datum_bis", ref this._akek_datum_bis, ref value); }
        }


        public decimal akek_rabatt 
        { 
            get { return this._akek_rabatt; } 
            set{ this.CheckPropertyChanged("akek_rabatt", ref this._akek_rabatt, ref value); }
        }


        public decimal? akek_staffel 
        { 
            get { return this._akek_staffel; } 
            set{ this.CheckPropertyChanged("akek_staffel", ref this._akek_staffel, ref value); }
        }


        /// <summary>
        /// This field and the editor and date fields after it are not copied by the copy
        /// constructor. A copy therefore starts with editor 0, DateTime.MinValue dates, and null
        /// for the deletion editor and date.
        /// </summary>
        public short akek_editor 
        { 
            get { return this._akek_editor; } 
            set{ this.CheckPropertyChanged("akek_editor", ref this._akek_editor, ref value); }
        }


        public System.DateTime akek_editdat 
        { 
            get { return this._akek_editdat; } 
            set{ this.CheckPropertyChanged("akek_editdat", ref this._akek_editdat, ref value); }
        }


        public short akek_anlageeditor 
        { 
            get { return this._akek_anlageeditor; } 
            set{ this.CheckPropertyChanged("akek_anlageeditor", ref this._akek_anlageeditor, ref value); }
        }


        public System.DateTime akek_anlagedatum 
        { 
            get { return this._akek_anlagedatum; } 
            set{ this.CheckPropertyChanged("akek_anlagedatum", ref this._akek_anlagedatum, ref value); }
        }


        public short? akek_deleditor 
        { 
            get { return this._akek_deleditor; } 
            set{ this.CheckPropertyChanged("akek_deleditor", ref this._akek_deleditor, ref value); }
        }


        public System.DateTime? akek_deldat 
        { 
            get { return this._akek_deldat; } 
            set{ this.CheckPropertyChanged("akek_deldat", ref this._akek_deldat, ref value); }
        }


        public bool akek_anfang 
        { 
            get { return this._akek_anfang; } 
            set{ this.CheckPropertyChanged("akek_anfang", ref this._akek_anfang, ref value); }
        }


        public int? akek_key_agru 
        { 
            get { return this._akek_key_agru; } 
            set{ this.CheckPropertyChanged("akek_key_agru", ref this._akek_key_agru, ref value); }
        }


        /// <summary>
        /// Shown in ToString as BestNr.
        /// </summary>
        public int? akek_bestnr 
        { 
            get { return this._akek_bestnr; } 
            set{ this.CheckPropertyChanged("akek_bestnr", ref this._akek_bestnr, ref value); }
        }


        /// <summary>
        /// A column added after this one also needs entries in Equals and GetHashCode; otherwise
        /// records that differ only in that column compare equal.
        /// </summary>
        public bool akek_buchungsrabatt 
        { 
            get { return this._akek_buchungsrabatt; } 
            set{ this.CheckPropertyChanged("akek_buchungsrabatt", ref this._akek_buchungsrabatt, ref value); }
        }



        #endregion

        #endregion

        #region Implementation of IDataErrorInfo

        /// <summary>
        /// <para>Prüft die Abbildung und liefert im Fehlerfall eine Meldungszeichenfolge.</para>
        /// </summary>
        /// <returns>Die Meldungszeichenfolge.</returns>
        public string Error => this.ErmittleFehlermeldung(string.Empty, _Pruefung, this);


        /// <summary>
        /// <para>Prüft die Eigenschaft der Abbildung und liefert im Fehlerfall eine Meldungszeichenfolge.</para>
        /// </summary>
        /// <param name="columnName">Die Eigenschaft der Abbildung.</param>
        /// <returns>Die Meldungszeichenfolge.</returns>
        public string this[string columnName] => this.ErmittleFehlermeldung(columnName, _Pruefung, this);

        #endregion


        #region Private Member

        #endregion

        #region Event-Handling

        #endregion

    }
}
