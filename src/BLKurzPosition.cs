/*
 * Holds one row of an evaluation table as a change-notifying record: a detail row, or a totals row
 * when IstSumme is set. Each typed figure lives in a private field. Its property setter raises
 * PropertyChanged through the inherited NotifyDictionary. Extra configured values sit as strings
 * in that inherited dictionary. Data contract serialization carries only the [DataMember]
 * properties plus the inherited valueDict. The typed Equals checks fields, the NumWerte and
 * UebersichtsDaten collections and the inherited dictionary, while GetHashCode mixes only part of
 * the same data.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;
using System.Linq;
using System.Runtime.Serialization;
using ElvoNex.GlobaleDefinitionen;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    [ DataContract ]
    public partial class BLKurzPosition : NotifyDictionary<string, string>, IAbbildung, IEquatable<BLKurzPosition>
    {
        /// <summary>
        /// This field and the ones below back the Eigenschaften properties one to one; Equals and
        /// GetHashCode read these fields directly rather than going through the properties.
        /// </summary>
        private int  _agru_key_agru;
        private string _agru_anr;
        private string _aaus_lianr;
        private string _lief_kurz;
        private string _aaus_bild_name;
        private int  _BestandMenge;
        private decimal _BestandVk;
        private int  _BestandMengeZeitraumAnfang;
        private decimal _BestandVkZeitraumAnfang;
        private int  _UmsatzMenge;
        private decimal _UmsatzVk;
        private int  _WeMenge;
        /// <summary>
        /// The only nullable figure; Equals treats null and any value as different, and its hash
        /// contribution needs no null check because Nullable.GetHashCode returns 0 for null.
        /// </summary>
        private decimal? _TerminTreue;
        private decimal _WeVk;
        private decimal _VkEmpf;
        private int  _DispoMenge;
        private int  _TransferMenge;
        private int  _AuswahlMenge;
        private int  _ReduMenge;
        private decimal _ReduWert;
        private decimal _ReduWertBrutto;
        private decimal _ReduWertNetto;
        private decimal _KalkverlustBrutto;
        private decimal _KalkverlustNetto;
        private int  _RetourenMenge;
        private int  _OnlineVerkaufsMenge;
        private int  _OnlineRetourenMenge;
        /// <summary>
        /// The quota fields hold whatever callers assign; no member of this class computes them
        /// from the related Menge or Wert fields.
        /// </summary>
        private decimal _OnlineRetourenQuote;
        private decimal _RetourenWert;
        private decimal _RetourenQuote;
        private string _PreissprungKz;
        private bool _rvwp_retoure;
        private bool _rvwp_reklamation;
        private int  _ReklamationMenge;
        private decimal _ReklamationWert;
        private decimal _ReklamationQuote;
        private bool _PreissprungKzDrucken;
        /// <summary>
        /// Stays null until the Piktogrammdaten getter is read or a value is assigned.
        /// </summary>
        private IPiktogrammdaten _Piktogrammdaten;
        private int  _RuecksendungsMenge;
        private decimal _RuecksendungsWert;
        private decimal _RuecksendungsQuote;

        /// <summary>
        /// Not serialized; the constructor starts it as an empty dictionary.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<string, object> NumWerte { get; set; }

        /// <summary>
        /// Only NumWerte is created here; the base constructor creates the string dictionary, and
        /// every scalar field starts at its default of 0, false or null.
        /// </summary>
        public BLKurzPosition() { NumWerte = new Dictionary<string, object>(); }

        /// <summary>
        /// Reads the Piktogrammdaten property, so formatting a row that had none creates and keeps
        /// a default Piktogrammdaten instance.
        /// </summary>
        public override string ToString()
        {
            return $"Artikel: {agru_anr}, Key: {agru_key_agru}, {Piktogrammdaten}, IstSumme {IstSumme}";
        }

        #region Eigenschaften
        /// <summary>
        /// Each setter in this region stores the value and raises PropertyChanged with its own name
        /// through the inherited OnPropertyChanged, even when the value is unchanged; no setter
        /// validates or clamps its input.
        /// </summary>
        [ DataMember ]
        public int agru_key_agru
        {
            get { return _agru_key_agru; }
            set
            {
                _agru_key_agru = value;
                OnPropertyChanged(nameof(agru_key_agru));
            }
        }

        [ DataMember ]
        public string agru_anr
        {
            get { return _agru_anr; }
            set
            {
                _agru_anr = value;
                OnPropertyChanged(nameof(agru_anr));
            }
        }

        [ DataMember ]
        public string aaus_lianr
        {
            get { return _aaus_lianr; }
            set
            {
                _aaus_lianr = value;
                OnPropertyChanged(nameof(aaus_lianr));
            }
        }

        [ DataMember ]
        public string lief_kurz
        {
            get { return _lief_kurz; }
            set
            {
                _lief_kurz = value;
                OnPropertyChanged(nameof(lief_kurz));
            }
        }

        [ DataMember ]
        public string aaus_bild_name
        {
            get { return _aaus_bild_name; }
            set
            {
                _aaus_bild_name = value;
                OnPropertyChanged(nameof(aaus_bild_name));
            }
        }

        [ DataMember ]
        public int BestandMenge
        {
            get { return _BestandMenge; }
            set
            {
                _BestandMenge = value;
                OnPropertyChanged(nameof(BestandMenge));
            }
        }

        [ DataMember ]
        public decimal BestandVk
        {
            get { return _BestandVk; }
            set
            {
                _BestandVk = value;
                OnPropertyChanged(nameof(BestandVk));
            }
        }

        /// <summary>
        /// This figure and BestandVkZeitraumAnfang are serialized and summed into totals but take
        /// no part in Equals or GetHashCode.
        /// </summary>
        [ DataMember ]
        public int BestandMengeZeitraumAnfang
        {
            get { return _BestandMengeZeitraumAnfang; }
            set
            {
                _BestandMengeZeitraumAnfang = value;
                OnPropertyChanged(nameof(BestandMengeZeitraumAnfang));
            }
        }

        [ DataMember ]
        public decimal BestandVkZeitraumAnfang
        {
            get { return _BestandVkZeitraumAnfang; }
            set
            {
                _BestandVkZeitraumAnfang = value;
                OnPropertyChanged(nameof(BestandVkZeitraumAnfang));
            }
        }

        [ DataMember ]
        public int UmsatzMenge
        {
            get { return _UmsatzMenge; }
            set
            {
                _UmsatzMenge = value;
                OnPropertyChanged(nameof(UmsatzMenge));
            }
        }

        [ DataMember ]
        public decimal UmsatzVk
        {
            get { return _UmsatzVk; }
            set
            {
                _UmsatzVk = value;
                OnPropertyChanged(nameof(UmsatzVk));
            }
        }

        [ DataMember ]
        public int WeMenge
        {
            get { return _WeMenge; }
            set
            {
                _WeMenge = value;
                OnPropertyChanged(nameof(WeMenge));
            }
        }

        [ DataMember ]
        public decimal? TerminTreue
        {
            get { return _TerminTreue; }
            set
            {
                _TerminTreue = value;
                OnPropertyChanged(nameof(TerminTreue));
            }
        }

        [ DataMember ]
        public decimal WeVk
        {
            get { return _WeVk; }
            set
            {
                _WeVk = value;
                OnPropertyChanged(nameof(WeVk));
            }
        }

        [ DataMember ]
        public decimal VkEmpf
        {
            get { return _VkEmpf; }
            set
            {
                _VkEmpf = value;
                OnPropertyChanged(nameof(VkEmpf));
            }
        }

        [ DataMember ]
        public int DispoMenge
        {
            get { return _DispoMenge; }
            set
            {
                _DispoMenge = value;
                OnPropertyChanged(nameof(DispoMenge));
            }
        }

        [ DataMember ]
        public int TransferMenge
        {
            get { return _TransferMenge; }
            set
            {
                _TransferMenge = value;
                OnPropertyChanged(nameof(TransferMenge));
            }
        }

        [ DataMember ]
        public int AuswahlMenge
        {
            get { return _AuswahlMenge; }
            set
            {
                _AuswahlMenge = value;
                OnPropertyChanged(nameof(AuswahlMenge));
            }
        }

        [ DataMember ]
        public int ReduMenge
        {
            get { return _ReduMenge; }
            set
            {
                _ReduMenge = value;
                OnPropertyChanged(nameof(ReduMenge));
            }
        }

        [ DataMember ]
        public decimal ReduWert
        {
            get { return _ReduWert; }
            set
            {
                _ReduWert = value;
                OnPropertyChanged(nameof(ReduWert));
            }
        }

        /// <summary>
        /// ReduWertBrutto, ReduWertNetto, KalkverlustBrutto and KalkverlustNetto are likewise
        /// outside equality and hashing; only ReduWert is compared.
        /// </summary>
        [ DataMember ]
        public decimal ReduWertBrutto
        {
            get { return _ReduWertBrutto; }
            set
            {
                _ReduWertBrutto = value;
                OnPropertyChanged(nameof(ReduWertBrutto));
            }
        }

        [ DataMember ]
        public decimal ReduWertNetto
        {
            get { return _ReduWertNetto; }
            set
            {
                _ReduWertNetto = value;
                OnPropertyChanged(nameof(ReduWertNetto));
            }
        }

        [ DataMember ]
        public decimal KalkverlustBrutto
        {
            get { return _KalkverlustBrutto; }
            set
            {
                _KalkverlustBrutto = value;
                OnPropertyChanged(nameof(KalkverlustBrutto));
            }
        }

        [ DataMember ]
        public decimal KalkverlustNetto
        {
            get { return _KalkverlustNetto; }
            set
            {
                _KalkverlustNetto = value;
                OnPropertyChanged(nameof(KalkverlustNetto));
            }
        }

        [ DataMember ]
        public int RetourenMenge
        {
            get { return _RetourenMenge; }
            set
            {
                _RetourenMenge = value;
                OnPropertyChanged(nameof(RetourenMenge));
            }
        }

        [ DataMember ]
        public int OnlineVerkaufsMenge
        {
            get { return _OnlineVerkaufsMenge; }
            set
            {
                _OnlineVerkaufsMenge = value;
                OnPropertyChanged(nameof(OnlineVerkaufsMenge));
            }
        }

        [ DataMember ]
        public int OnlineRetourenMenge
        {
            get { return _OnlineRetourenMenge; }
            set
            {
                _OnlineRetourenMenge = value;
                OnPropertyChanged(nameof(OnlineRetourenMenge));
            }
        }

        [ DataMember ]
        public decimal OnlineRetourenQuote
        {
            get { return _OnlineRetourenQuote; }
            set
            {
                _OnlineRetourenQuote = value;
                OnPropertyChanged(nameof(OnlineRetourenQuote));
            }
        }

        [ DataMember ]
        public decimal RetourenWert
        {
            get { return _RetourenWert; }
            set
            {
                _RetourenWert = value;
                OnPropertyChanged(nameof(RetourenWert));
            }
        }

        [ DataMember ]
        public decimal RetourenQuote
        {
            get { return _RetourenQuote; }
            set
            {
                _RetourenQuote = value;
                OnPropertyChanged(nameof(RetourenQuote));
            }
        }

        /// <summary>
        /// PreissprungKz and PreissprungKzDrucken are serialized but not compared or hashed.
        /// </summary>
        [ DataMember ]
        public string PreissprungKz
        {
            get { return _PreissprungKz; }
            set
            {
                _PreissprungKz = value;
                OnPropertyChanged(nameof(PreissprungKz));
            }
        }

        [ DataMember ]
        public bool rvwp_retoure
        {
            get { return _rvwp_retoure; }
            set
            {
                _rvwp_retoure = value;
                OnPropertyChanged(nameof(rvwp_retoure));
            }
        }

        [ DataMember ]
        public bool rvwp_reklamation
        {
            get { return _rvwp_reklamation; }
            set
            {
                _rvwp_reklamation = value;
                OnPropertyChanged(nameof(rvwp_reklamation));
            }
        }

        [ DataMember ]
        public int ReklamationMenge
        {
            get { return _ReklamationMenge; }
            set
            {
                _ReklamationMenge = value;
                OnPropertyChanged(nameof(ReklamationMenge));
            }
        }

        [ DataMember ]
        public decimal ReklamationWert
        {
            get { return _ReklamationWert; }
            set
            {
                _ReklamationWert = value;
                OnPropertyChanged(nameof(ReklamationWert));
            }
        }

        [ DataMember ]
        public decimal ReklamationQuote
        {
            get { return _ReklamationQuote; }
            set
            {
                _ReklamationQuote = value;
                OnPropertyChanged(nameof(ReklamationQuote));
            }
        }

        [ DataMember ]
        public bool PreissprungKzDrucken
        {
            get { return _PreissprungKzDrucken; }
            set
            {
                _PreissprungKzDrucken = value;
                OnPropertyChanged(nameof(PreissprungKzDrucken));
            }
        }

        /// <summary>
        /// Lazy getter: the first read with a null field creates a Piktogrammdaten and keeps it.
        /// The setter accepts null, which the next read replaces again, and unlike the other
        /// setters it raises no PropertyChanged. Because it is not serialized, a deserialized row
        /// gets a fresh default instance on first read.
        /// </summary>
        [ IgnoreDataMember ]
        public IPiktogrammdaten Piktogrammdaten
        {
            get { return _Piktogrammdaten ?? (_Piktogrammdaten = new Piktogrammdaten()); }
            set { _Piktogrammdaten = value; }
        }

        /// <summary>
        /// The three Ruecksendungs figures are compared in Equals but not hashed; leaving them out
        /// of the hash cannot make two equal rows hash differently.
        /// </summary>
        [ DataMember ]
        public int RuecksendungsMenge
        {
            get { return _RuecksendungsMenge; }
            set
            {
                _RuecksendungsMenge = value;
                OnPropertyChanged(nameof(RuecksendungsMenge));
            }
        }

        [ DataMember ]
        public decimal RuecksendungsWert
        {
            get { return _RuecksendungsWert; }
            set
            {
                _RuecksendungsWert = value;
                OnPropertyChanged(nameof(RuecksendungsWert));
            }
        }

        [ DataMember ]
        public decimal RuecksendungsQuote
        {
            get { return _RuecksendungsQuote; }
            set
            {
                _RuecksendungsQuote = value;
                OnPropertyChanged(nameof(RuecksendungsQuote));
            }
        }
        #endregion

        //  Auswertungsdaten  für BI
        [ DataMember ]
        public Auswertungsdaten Bestand {get; set;}

        /// <summary>
        /// These Auswertungsdaten properties and Marktplaetze are serialized but ignored by Equals
        /// and GetHashCode, and ErstelleSummen does not fill them on a totals row.
        /// </summary>
        [ DataMember ]
        public Auswertungsdaten BestandZeitraumAnfang {get; set;}

        [ DataMember ]
        public Auswertungsdaten Umsatz {get; set;}

        [ DataMember ]
        public Auswertungsdaten Wareneingang {get; set;}

        [ DataMember ]
        public Auswertungsdaten OffeneDispo {get; set;}

        [ DataMember ]
        public Marktplaetze Marktplaetze { get; set; }

        [ DataMember ]
        public Auswertungsdaten BestandAnzahlArtikel {get; set;}

        [ DataMember ]
        public Auswertungsdaten UmsatzAnzahlArtikel {get; set;}

        [ DataMember ]
        public Auswertungsdaten WareneingangAnzahlArtikel {get; set;}

        [ DataMember ]
        public Auswertungsdaten OffeneDispoAnzahlArtikel {get; set;}


        /// <summary>
        /// True marks a totals row built by BLKurzSummenErsteller; it enters ToString, Equals and
        /// the hash, so a totals row never equals a detail row with the same figures.
        /// </summary>
        [ DataMember ]
        public bool IstSumme {get; set;}

        // Übersichtsdaten für BI

        [IgnoreDataMember]
        public IList<KennzahlenWerteZeitraum> UebersichtsDaten { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer skips it; it is also
        /// outside equality and hashing.
        /// </summary>
        public Dictionary<decimal, int> Filialbestand { get; set; }

        /// <summary>
        /// These five properties have private setters, so only code of this class assigns them; all
        /// five are compared and hashed, with null equal only to null.
        /// </summary>
        public IComparable Kennzeichen { get; private set; }
        public string      Kennzeichentext { get; private set; }
        public object      Schluessel { get; private set; }
        public string      Bezeichnung { get; private set; }
        public string      Anzeigetext { get; private set; }

        #region nicht benutzt
        /// <summary>
        /// Dictionary does not override Equals, so ID is compared and hashed by reference: two
        /// separate dictionaries with identical content make rows unequal.
        /// </summary>
        public Dictionary<string, object> ID { get; private set; }
        public ElementStatus Status { get; set; }
        public byte Mandant { get; set; }
        /// <summary>
        /// Compared with delegate equality, which matches the same target and method, and hashed
        /// through the delegate's own hash.
        /// </summary>
        public Func<Dictionary<string, object>,Type,IAbbildung> Suchen { get; set; }

        /// <summary>
        /// The two flags are independent; their setters do not keep them opposite, and both take
        /// part in equality and hashing.
        /// </summary>
        public bool Ausgewaehlt { get; set;}
        public bool NichtAusgewaehlt { get; set; }
        #endregion

        /// <summary>
        /// Compares ints and decimals by value, strings ordinally, NumWerte and UebersichtsDaten
        /// through IstGleich, and the inherited string dictionary through _PasstDasDiction. The
        /// &amp;&amp; chain stops at the first mismatch, so two rows with different agru_key_agru
        /// return false before any collection is touched.
        /// </summary>
        public bool Equals(BLKurzPosition other)
        {
            // Reference identity short-circuits to true before any collection or the dictionary is
            // compared.
            if ( ReferenceEquals(null, other) )
            {
                return false;
            }

            if ( ReferenceEquals(this, other) )
            {
                return true;
            }

            // Decimal == compares numeric value regardless of scale, so 1.0m equals 1.00m.
            return    this     ._agru_key_agru == other._agru_key_agru
                      && string.Equals(this._agru_anr,      other._agru_anr)
                      && string.Equals(this._aaus_lianr,    other._aaus_lianr)
                      && string.Equals(this._lief_kurz,     other._lief_kurz)
                      && string.Equals(this._aaus_bild_name, other._aaus_bild_name)
                      && this._BestandMenge    == other._BestandMenge
                      && this._BestandVk       == other._BestandVk
                      && this._UmsatzMenge     == other._UmsatzMenge
                      && this._UmsatzVk       == other._UmsatzVk
                      && this._WeMenge         == other._WeMenge
                      && this._WeVk           == other._WeVk
                      && this._VkEmpf         == other._VkEmpf
                      && this._DispoMenge     == other._DispoMenge
                      && this._TransferMenge  == other._TransferMenge
                      && this._AuswahlMenge   == other._AuswahlMenge
                      && this._ReduMenge       == other._ReduMenge
                      && this._RetourenMenge       == other._RetourenMenge
                      && this._OnlineVerkaufsMenge       == other._OnlineVerkaufsMenge
                      && this._OnlineRetourenMenge       == other._OnlineRetourenMenge
                      && this._RetourenWert       == other._RetourenWert
                      && this._ReduWert       == other._ReduWert
                      && this._RetourenQuote       == other._RetourenQuote
                      && this._OnlineRetourenQuote       == other._OnlineRetourenQuote
                      && Equals(this._Piktogrammdaten,   other._Piktogrammdaten)
                      && NumWerte.IstGleich(other.NumWerte)
                //  BI
                      && UebersichtsDaten.IstGleich(other.UebersichtsDaten)
                      && Equals(this.Kennzeichen, other.Kennzeichen)
                      && string.Equals(this.Kennzeichentext, other.Kennzeichentext)
                      && Equals(this.Schluessel, other.Schluessel)
                      && string.Equals(this.Bezeichnung, other.Bezeichnung)
                      && string.Equals(this.Anzeigetext, other.Anzeigetext)
                      && Equals(this.ID, other.ID)
                      && this.Status == other.Status
                      && this.Mandant == other.Mandant
                      && Equals(this.Suchen, other.Suchen)
                      && this.Ausgewaehlt.Equals(other.Ausgewaehlt)
                      && this.NichtAusgewaehlt.Equals(other.NichtAusgewaehlt)
                      && this.IstSumme == other.IstSumme
                      && this._PasstDasDiction(other)
                      && this._rvwp_retoure.Equals(other._rvwp_retoure)
                      && this._rvwp_reklamation.Equals(other._rvwp_reklamation)
                      && this._ReklamationMenge       == other._ReklamationMenge
                      && this._ReklamationWert       == other._ReklamationWert
                      && this._ReklamationQuote       == other._ReklamationQuote
                      && this._TerminTreue       == other._TerminTreue
                      && this._RuecksendungsMenge       == other._RuecksendungsMenge
                      && this._RuecksendungsQuote       == other._RuecksendungsQuote
                      && this._RuecksendungsWert        == other._RuecksendungsWert;
        }

        /// <summary>
        /// Checks the string values key by key. Both must hold the same keys with equal values, so
        /// {a:"1"} does not match {a:"1", b:"2"} either way. A missing key goes through the
        /// indexer, which writes "Nicht gefunden" to the console.
        /// </summary>
        private bool _PasstDasDiction(NotifyDictionary<string, string> other)
        {
            foreach ( string key in DictKeys )
            {
                var val = other[key];
                var wert = other[key] == this[key];
            }

            // String == compares content ordinally; two null values count as equal.
            return valueDict.Count == other.valueDict.Count && DictKeys.All(key => other.valueDict.ContainsKey(key) && this[key] == other[key]);
        }

        public override bool Equals(object obj)
        {
            if ( ReferenceEquals(null, obj) )
            {
                return false;
            }

            if ( ReferenceEquals(this, obj) )
            {
                return true;
            }

            // Requires the exact runtime type, so a subclass instance never equals a
            // BLKurzPosition through this overload even when all compared values match; the typed
            // overload has no such check.
            if ( obj.GetType() != GetType() )
            {
                return false;
            }

            // The cast cannot fail after the exact type test, and the typed overload repeats the
            // null and reference checks.
            return Equals((BLKurzPosition)obj);
        }

        /// <summary>
        /// Folds values with the multiply-by-397-then-XOR pattern, and unchecked lets products wrap
        /// instead of throwing. For example, key 5 with agru_anr null gives 5*397 ^ 0 = 1985 after
        /// the second step. The inherited string dictionary is not hashed at all. Because the hash
        /// reads mutable state, a row must not change while it is a key in a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // 397 is odd, so multiplying by it is a bijection on 32-bit values; two rows equal
                // in every other hashed field but differing here always get different hashes.
                int hashCode = _agru_key_agru;
                hashCode = (hashCode * 397) ^ (_agru_anr != null ? _agru_anr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_lianr != null ? _aaus_lianr.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_lief_kurz != null ? _lief_kurz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_aaus_bild_name != null ? _aaus_bild_name.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _BestandMenge;
                hashCode = (hashCode * 397) ^ _BestandVk.GetHashCode();
                hashCode = (hashCode * 397) ^ _UmsatzMenge;
                hashCode = (hashCode * 397) ^ _UmsatzVk.GetHashCode();
                hashCode = (hashCode * 397) ^ _WeMenge;
                hashCode = (hashCode * 397) ^ _WeVk.GetHashCode();
                hashCode = (hashCode * 397) ^ _VkEmpf.GetHashCode();
                hashCode = (hashCode * 397) ^ _DispoMenge;
                hashCode = (hashCode * 397) ^ _TransferMenge;
                hashCode = (hashCode * 397) ^ _AuswahlMenge;
                hashCode = (hashCode * 397) ^ _ReduMenge;
                hashCode = (hashCode * 397) ^ _RetourenMenge;
                hashCode = (hashCode * 397) ^ _OnlineVerkaufsMenge;
                hashCode = (hashCode * 397) ^ _OnlineRetourenMenge;
                hashCode = (hashCode * 397) ^ _RetourenWert.GetHashCode();
                hashCode = (hashCode * 397) ^ _ReduWert.GetHashCode();
                hashCode = (hashCode * 397) ^ _RetourenQuote.GetHashCode();
                hashCode = (hashCode * 397) ^ _OnlineRetourenQuote.GetHashCode();
                // Reads the field, not the lazy property, so hashing never creates a
                // Piktogrammdaten instance.
                hashCode = (hashCode * 397) ^ (_Piktogrammdaten != null ? _Piktogrammdaten.GetHashCode() : 0);
                // Only the count enters the hash, so {a:1} and {b:2} hash alike and their values
                // are left to Equals; UebersichtsDaten below is treated the same way.
                hashCode = (hashCode * 397) ^ (NumWerte != null ? NumWerte.Count : 0);
                hashCode = (hashCode * 397) ^ IstSumme.GetHashCode();
                hashCode = (hashCode * 397) ^ (UebersichtsDaten != null ? UebersichtsDaten.Count : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichen != null ? Kennzeichen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichentext != null ? Kennzeichentext.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Schluessel != null ? Schluessel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung != null ? Bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Anzeigetext != null ? Anzeigetext.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (ID != null ? ID.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)Status;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (Suchen != null ? Suchen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Ausgewaehlt.GetHashCode();
                hashCode = (hashCode * 397) ^ NichtAusgewaehlt.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwp_retoure.GetHashCode();
                hashCode = (hashCode * 397) ^ _rvwp_reklamation.GetHashCode();
                hashCode = (hashCode * 397) ^ _ReklamationMenge;
                hashCode = (hashCode * 397) ^ _ReklamationWert.GetHashCode();
                hashCode = (hashCode * 397) ^ _ReklamationQuote.GetHashCode();
                hashCode = (hashCode * 397) ^ _TerminTreue.GetHashCode();
                return hashCode;
            }
        }
    }
}
