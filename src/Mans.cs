/*
 * Holds one row of the tenant system table as a change-tracked record, plus six display strings
 * (vere_bez, spra_bez, land_bez, the two waer_bez values and mand_kurz) read from other tables.
 * Each property setter passes its column name and backing field by reference to the base class's
 * CheckPropertyChanged. The Mandant property forwards to mans_mandant, so it goes through the same
 * path. Equality compares every backing field by value, and the hash code mixes the fields up to
 * _mans_edi_kundennr. Validation uses one static MansPruefung instance shared by all records,
 * reached through the IDataErrorInfo members Error and the string indexer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using Resourcen;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Datensatz für die MANS-Tabelle - Mandanten-Systemtabelle
    /// </summary>
    public class Mans : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        #region Felder

        /// <summary>
        /// The first six fields hold lookup texts rather than mans_ columns, yet Equals and
        /// GetHashCode both include them. Two records with the same columns but different looked-up
        /// names are therefore unequal.
        /// </summary>
        private string _vere_bez;
        private string _spra_bez;
        private string _land_bez;
        private string _waer_bez_hauswaer;
        private string _waer_bez_waer2;
        private string _mand_kurz;
        /// <summary>
        /// From here on, each field backs the mans_ property of the same name. The name string
        /// passed to CheckPropertyChanged in each setter matches that property's name exactly, so
        /// renaming a property means changing the string too.
        /// </summary>
        private byte _mans_mandant;
        /// <summary>
        /// Nullable, so the lifted == in Equals treats two nulls as equal and null against any
        /// value as unequal; a null Nullable hashes to 0.
        /// </summary>
        private decimal? _mans_aufs;
        private string _mans_ettyp;
        private string _mans_land;
        private string _mans_spr;
        private string _mans_verein;
        private string _mans_mitg;
        private string _mans_kdwinwa;
        private string _mans_ust_ident;
        private string _mans_memo;
        private string _mans_hauswaer;
        private string _mans_waer2;
        /// <summary>
        /// Declared short, though the property summary says INT; the property exposes it as short
        /// as well.
        /// </summary>
        private short _mans_editor;
        /// <summary>
        /// Non-nullable, so a record that was never loaded holds DateTime.MinValue here.
        /// </summary>
        private DateTime _mans_editdat;
        private string _mans_ilnummer;
        private string _mans_brief_sitz;
        private string _mans_brief_amtsgericht;
        private string _mans_brief_hr_nummer;
        private string _mans_brief_geschf;
        private int _mans_key_mans;
        private int? _mans_brief_banknr;
        private short? _mans_brief_ansart;
        private string _mans_brief_swiftadresse;
        private string _mans_brief_firmenlogo;
        private string _mans_steuernummer;
        private string _mans_betriebsfa;
        /// <summary>
        /// Both panel dates are nullable, so "no date" is null rather than DateTime.MinValue;
        /// Equals compares them with Nullable.Equals, which is null-safe.
        /// </summary>
        private DateTime? _mans_panel_datum_ab;
        private DateTime? _mans_panel_datum_bis;
        private string _mans_ende_geschaeftsjahr;
        private string _mans_vertriebskundennr;
        /// <summary>
        /// Stored as decimal although its name is an identifier; Equals uses decimal ==, which
        /// ignores scale, so 5m and 5.00m count as equal.
        /// </summary>
        private decimal _mans_deco_concernid;
        private string _mans_edi_kundennr;
        private short? _mans_ansart_retoure;
        /// <summary>
        /// The four gwv fields and _mans_ansart_retoure take part in Equals but not in GetHashCode.
        /// Records that differ only in these fields get the same hash, and equal records still hash
        /// alike.
        /// </summary>
        private decimal _mans_gwv_betrag;
        private decimal _mans_gwv_rabatt_prozent;
        private decimal _mans_gwv_rabatt_reduziert_prozent;
        private string _mans_gwv_redgru;

        #endregion

        #region Basisabbildungsmember

        /// <summary>
        /// Das Kennzeichen der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        /// <summary>
        /// Der eindeutige Schlüssel der Abbildung
        /// </summary>
        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        /// <summary>
        /// Die Bezeichnung der Abbildung.
        /// </summary>
        [IgnoreDataMember]
        public override string Bezeichnung => string.Empty;

        #endregion

        #region Eigenschaften
        /// <summary>Ermittelt den Verein aus dem Verbundsteilnehmer.</summary>
        public string vere_bez
        {
            get { return _vere_bez; }
            // Like every setter in this class, this hands value by reference to the base
            // CheckPropertyChanged along with the column name, instead of assigning the field
            // directly.
            set { CheckPropertyChanged("vere_bez", ref _vere_bez, ref value); }
        }

        /// <summary>Ermittelt diese von Mandantensprache abgängige Sprache aus der SPRA-Tabelle.</summary>
        public string spra_bez
        {
            get { return _spra_bez; }
            set { CheckPropertyChanged("spra_bez", ref _spra_bez, ref value); }
        }

        /// <summary>Ermittelt diese von Mandantensprache abgängige Land aus der LAND-Tabelle.</summary>
        public string land_bez
        {
            get { return _land_bez; }
            set { CheckPropertyChanged("land_bez", ref _land_bez, ref value); }
        }

        /// <summary>Ermittelt diese von Mandant > Hauswährung abgängige Oberwährung aus der WAER-Tabelle.</summary>
        public string waer_bez_hauswaer
        {
            get { return _waer_bez_hauswaer; }
            // Same pattern for the text read via mans_hauswaer and, below, for mans_waer2.
            set { CheckPropertyChanged("waer_bez_hauswaer", ref _waer_bez_hauswaer, ref value); }
        }

        /// <summary>Ermittelt diese von Mandant > Hauswährung abgängige Oberwährung aus der WAER-Tabelle.</summary>
        public string waer_bez_waer2
        {
            get { return _waer_bez_waer2; }
            set { CheckPropertyChanged("waer_bez_waer2", ref _waer_bez_waer2, ref value); }
        }
        
        /// <summary>Aus der Systemtabelle</summary>
        /// <returns>kurzer Mandantenname.</returns>
        public string mand_kurz
        {
            // Short tenant name taken from the tenant table, held beside the mans_ columns so that
            // the record carries it without another lookup.
            get { return _mand_kurz; }
            set { CheckPropertyChanged("mand_kurz", ref _mand_kurz, ref value); }
        }

        #endregion
        #region Equals und Hashcode


        /// <summary>
        /// Has no null guard, so the caller must pass a non-null instance; the public
        /// Equals(object) makes sure of that before it calls this overload. Protected, so outside
        /// code reaches it only through Equals(object) or through a subclass.
        /// </summary>
        protected bool Equals(Mans other)
        {
            // Compares all 43 backing fields. Strings use static string.Equals, which is ordinal
            // and null-safe, so two null values match. Nullable numbers use lifted ==, and the
            // DateTime values compare by ticks only. The chain stops at the first mismatch.
            return string.Equals(_vere_bez, other._vere_bez) && string.Equals(_spra_bez, other._spra_bez) && string.Equals(_land_bez, other._land_bez) && string.Equals(_waer_bez_hauswaer, other._waer_bez_hauswaer) && string.Equals(_waer_bez_waer2, other._waer_bez_waer2) && _mans_mandant == other._mans_mandant && _mans_aufs == other._mans_aufs && string.Equals(_mans_ettyp, other._mans_ettyp) && string.Equals(_mans_land, other._mans_land) && string.Equals(_mans_spr, other._mans_spr) && string.Equals(_mans_verein, other._mans_verein) && string.Equals(_mans_mitg, other._mans_mitg) && string.Equals(_mans_kdwinwa, other._mans_kdwinwa) && string.Equals(_mans_ust_ident, other._mans_ust_ident) && string.Equals(_mans_memo, other._mans_memo) && string.Equals(_mans_hauswaer, other._mans_hauswaer) && string.Equals(_mans_waer2, other._mans_waer2) && _mans_editor == other._mans_editor && _mans_editdat.Equals(other._mans_editdat) && string.Equals(_mans_ilnummer, other._mans_ilnummer) && string.Equals(_mans_brief_sitz, other._mans_brief_sitz) && string.Equals(_mans_brief_amtsgericht, other._mans_brief_amtsgericht) && string.Equals(_mans_brief_hr_nummer, other._mans_brief_hr_nummer) && string.Equals(_mans_brief_geschf, other._mans_brief_geschf) && _mans_key_mans == other._mans_key_mans && _mans_brief_banknr == other._mans_brief_banknr && _mans_brief_ansart == other._mans_brief_ansart && string.Equals(_mans_brief_swiftadresse, other._mans_brief_swiftadresse) && string.Equals(_mans_brief_firmenlogo, other._mans_brief_firmenlogo) && string.Equals(_mans_steuernummer, other._mans_steuernummer) && string.Equals(_mans_betriebsfa, other._mans_betriebsfa) && _mans_panel_datum_ab.Equals(other._mans_panel_datum_ab) && _mans_panel_datum_bis.Equals(other._mans_panel_datum_bis) && string.Equals(_mans_ende_geschaeftsjahr, other._mans_ende_geschaeftsjahr) && string.Equals(_mans_vertriebskundennr, other._mans_vertriebskundennr) && _mans_deco_concernid == other._mans_deco_concernid && string.Equals(_mans_edi_kundennr, other._mans_edi_kundennr) && _mans_ansart_retoure == other._mans_ansart_retoure && _mans_gwv_betrag == other._mans_gwv_betrag && _mans_gwv_rabatt_prozent == other._mans_gwv_rabatt_prozent && _mans_gwv_rabatt_reduziert_prozent == other._mans_gwv_rabatt_reduziert_prozent && string.Equals(_mans_gwv_redgru, other._mans_gwv_redgru);
        }

        /// <summary>
        /// Bestimmt, ob das angegebene Objekt gleich dem aktuellen Objekt ist.
        /// </summary>
        /// <returns>
        /// <c>true</c>, wenn das angegebene Objekt gleich dem aktuellen Objekt ist; andernfalls <c>false</c>.
        /// </returns>
        /// <param name="obj">
        /// Das mit dem aktuellen Objekt zu vergleichende Objekt.
        /// </param>
        public override bool Equals(object obj)
        {
            // A null argument is never equal; this check also keeps the cast below from receiving
            // null.
            if (ReferenceEquals(null, obj))
                return false;
            // Same reference: the answer is true without comparing any fields.
            if (ReferenceEquals(this, obj))
                return true;
            // Requires the exact runtime type, so a subclass instance never equals a plain Mans,
            // even with identical fields. This keeps the comparison symmetric.
            if (obj.GetType() != GetType())
                return false;
            // The cast cannot fail here because the type check above has already passed.
            return Equals((Mans) obj);
        }

        /// <summary>
        /// Dient als die Standardhashfunktion. 
        /// </summary>
        /// <returns>
        /// Ein Hashcode für das aktuelle Objekt.
        /// </returns>
        public override int GetHashCode()
        {
            // Overflow in the repeated multiply-by-397 wraps around instead of throwing, even if
            // the project turns on checked arithmetic.
            unchecked
            {
                // The seed is the hash of _vere_bez, or 0 when it is null. Each later step
                // multiplies the running value by 397 and XORs the next field's hash, so field
                // order affects the result.
                var hashCode = _vere_bez != null ? _vere_bez.GetHashCode() : 0;
                hashCode = (hashCode*397) ^ (_spra_bez != null ? _spra_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_land_bez != null ? _land_bez.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_waer_bez_hauswaer != null ? _waer_bez_hauswaer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_waer_bez_waer2 != null ? _waer_bez_waer2.GetHashCode() : 0);
                // For a byte, GetHashCode returns the value itself. If all five lookup strings are
                // null, the running value is 0 here; with _mans_mandant = 2 it becomes 0*397 ^ 2 =
                // 2.
                hashCode = (hashCode*397) ^ _mans_mandant.GetHashCode();
                // A null decimal? hashes to 0. Continuing the example above, a null _mans_aufs
                // gives 2*397 ^ 0 = 794.
                hashCode = (hashCode*397) ^ _mans_aufs.GetHashCode();
                hashCode = (hashCode*397) ^ (_mans_ettyp != null ? _mans_ettyp.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_land != null ? _mans_land.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_spr != null ? _mans_spr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_verein != null ? _mans_verein.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_mitg != null ? _mans_mitg.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_kdwinwa != null ? _mans_kdwinwa.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_ust_ident != null ? _mans_ust_ident.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_memo != null ? _mans_memo.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_hauswaer != null ? _mans_hauswaer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_waer2 != null ? _mans_waer2.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _mans_editor.GetHashCode();
                hashCode = (hashCode*397) ^ _mans_editdat.GetHashCode();
                hashCode = (hashCode*397) ^ (_mans_ilnummer != null ? _mans_ilnummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_brief_sitz != null ? _mans_brief_sitz.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_brief_amtsgericht != null ? _mans_brief_amtsgericht.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_brief_hr_nummer != null ? _mans_brief_hr_nummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_brief_geschf != null ? _mans_brief_geschf.GetHashCode() : 0);
                // An int is XORed in directly, since its hash would be the same value.
                hashCode = (hashCode*397) ^ _mans_key_mans;
                // Nullable int and short hash to 0 when null and to the value's hash otherwise, so
                // null and 0 produce the same contribution.
                hashCode = (hashCode*397) ^ _mans_brief_banknr.GetHashCode();
                hashCode = (hashCode*397) ^ _mans_brief_ansart.GetHashCode();
                hashCode = (hashCode*397) ^ (_mans_brief_swiftadresse != null ? _mans_brief_swiftadresse.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_brief_firmenlogo != null ? _mans_brief_firmenlogo.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_steuernummer != null ? _mans_steuernummer.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_betriebsfa != null ? _mans_betriebsfa.GetHashCode() : 0);
                // Nullable DateTime hashes to 0 when null; the value equality used by Equals keeps
                // equal dates hashing equally.
                hashCode = (hashCode*397) ^ _mans_panel_datum_ab.GetHashCode();
                hashCode = (hashCode*397) ^ _mans_panel_datum_bis.GetHashCode();
                hashCode = (hashCode*397) ^ (_mans_ende_geschaeftsjahr != null ? _mans_ende_geschaeftsjahr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (_mans_vertriebskundennr != null ? _mans_vertriebskundennr.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ _mans_deco_concernid.GetHashCode();
                hashCode = (hashCode*397) ^ (_mans_edi_kundennr != null ? _mans_edi_kundennr.GetHashCode() : 0);
                // The last field mixed in is _mans_edi_kundennr; any field added to Equals may be
                // added here too, but a field used here must also be compared in Equals.
                return hashCode;
            }
        }
        #endregion
        #region _ErmittleID
        /// <summary>
        /// Ermittelt die für die Abbildung eindeutigen Schlüsselwert. Mandant, etc.
        /// </summary>
        /// <returns>Dictionary der Name, Wert Paare.</returns>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Calls ErzeugeID with no name/value pairs, unlike Lkor, which passes lkor_nummer. The
            // identifying dictionary therefore carries no column of this record.
            return ErzeugeID();
        }
        #endregion

        #region Eigenschaften

        /// <summary>
        /// Ermittelt den aktuellen Mandanten
        /// </summary>
        /// <returns>aktuellen Mandanten</returns>
        public byte Mandant
        {
            // Read and write both go through mans_mandant, so setting Mandant also triggers the
            // change check for the column name mans_mandant.
            get { return mans_mandant; }
            set { mans_mandant = value; }
        }

        /// <summary>
        /// Feld mans_mandant, Datentyp: BYTE
        /// </summary>
        public byte mans_mandant
        {
            get { return _mans_mandant; }
            // Column mans_mandant, the tenant number; it is a byte, so values range from 0 to 255.
            set { CheckPropertyChanged("mans_mandant", ref _mans_mandant, ref value); }
        }
        /// <summary>
        /// Feld mans_aufs, Datentyp: DECIMAL
        /// </summary>
        public decimal? mans_aufs
        {
            get { return _mans_aufs; }
            // A null value means the column is unset, which the lifted comparison in Equals keeps
            // distinct from 0.
            set { CheckPropertyChanged("mans_aufs", ref _mans_aufs, ref value); }
        }
        /// <summary>
        /// Feld mans_ettyp, Datentyp: CHAR
        /// Feldlänge = 40
        /// </summary>
        [StringLaenge(40)]
        public string mans_ettyp
        {
            get { return _mans_ettyp; }
            // The declared length of 40 travels with the property through StringLaenge; the setter
            // itself stores the string unchanged.
            set { CheckPropertyChanged("mans_ettyp", ref _mans_ettyp, ref value); }
        }
        /// <summary>
        /// Feld mans_land, Datentyp: CHAR
        /// Feldlänge = 3
        /// </summary>
        [StringLaenge(3)]
        public string mans_land
        {
            get { return _mans_land; }
            set { CheckPropertyChanged("mans_land", ref _mans_land, ref value); }
        }
        /// <summary>
        /// Feld mans_spr, Datentyp: CHAR
        /// Feldlänge = 3
        /// </summary>
        [StringLaenge(3)]
        public string mans_spr
        {
            get { return _mans_spr; }
            set { CheckPropertyChanged("mans_spr", ref _mans_spr, ref value); }
        }
        /// <summary>
        /// Feld mans_verein, Datentyp: CHAR
        /// Feldlänge = 3
        /// </summary>
        [StringLaenge(3)]
        public string mans_verein
        {
            get { return _mans_verein; }
            set { CheckPropertyChanged("mans_verein", ref _mans_verein, ref value); }
        }
        /// <summary>
        /// Feld mans_mitg, Datentyp: CHAR
        /// Feldlänge = 6
        /// </summary>
        [StringLaenge(6)]
        public string mans_mitg
        {
            get { return _mans_mitg; }
            set { CheckPropertyChanged("mans_mitg", ref _mans_mitg, ref value); }
        }
        /// <summary>
        /// Feld mans_kdwinwa, Datentyp: CHAR
        /// Feldlänge = 10
        /// </summary>
        [StringLaenge(10)]
        public string mans_kdwinwa
        {
            get { return _mans_kdwinwa; }
            set { CheckPropertyChanged("mans_kdwinwa", ref _mans_kdwinwa, ref value); }
        }
        /// <summary>
        /// Feld mans_ust_ident, Datentyp: CHAR
        /// Feldlänge = 16
        /// </summary>
        [StringLaenge(16)]
        public string mans_ust_ident
        {
            get { return _mans_ust_ident; }
            set { CheckPropertyChanged("mans_ust_ident", ref _mans_ust_ident, ref value); }
        }
        /// <summary>
        /// Feld mans_memo, Datentyp: CHAR
        /// </summary>
        public string mans_memo
        {
            get { return _mans_memo; }
            // The only plain text column without a StringLaenge attribute, so no length is
            // declared for it.
            set { CheckPropertyChanged("mans_memo", ref _mans_memo, ref value); }
        }
        /// <summary>
        /// Feld mans_hauswaer, Datentyp: CHAR
        /// Feldlänge = 4
        /// </summary>
        [StringLaenge(4)]
        public string mans_hauswaer
        {
            get { return _mans_hauswaer; }
            set { CheckPropertyChanged("mans_hauswaer", ref _mans_hauswaer, ref value); }
        }
        /// <summary>
        /// Feld mans_waer2, Datentyp: CHAR
        /// Feldlänge = 4
        /// </summary>
        [StringLaenge(4)]
        public string mans_waer2
        {
            get { return _mans_waer2; }
            set { CheckPropertyChanged("mans_waer2", ref _mans_waer2, ref value); }
        }
        /// <summary>
        /// Feld mans_editor, Datentyp: INT
        /// </summary>
        public short mans_editor
        {
            get { return _mans_editor; }
            set { CheckPropertyChanged("mans_editor", ref _mans_editor, ref value); }
        }
        /// <summary>
        /// Feld mans_editdat, Datentyp: DATE
        /// </summary>
        public DateTime mans_editdat
        {
            get { return _mans_editdat; }
            set { CheckPropertyChanged("mans_editdat", ref _mans_editdat, ref value); }
        }
        /// <summary>
        /// Feld mans_ilnummer, Datentyp: CHAR
        /// Feldlänge = 14
        /// </summary>
        [StringLaenge(14)]
        public string mans_ilnummer
        {
            get { return _mans_ilnummer; }
            set { CheckPropertyChanged("mans_ilnummer", ref _mans_ilnummer, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_sitz, Datentyp: CHAR
        /// Feldlänge = 40
        /// </summary>
        [StringLaenge(40)]
        public string mans_brief_sitz
        {
            get { return _mans_brief_sitz; }
            set { CheckPropertyChanged("mans_brief_sitz", ref _mans_brief_sitz, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_amtsgericht, Datentyp: CHAR
        /// Feldlänge = 30
        /// </summary>
        [StringLaenge(30)]
        public string mans_brief_amtsgericht
        {
            get { return _mans_brief_amtsgericht; }
            set { CheckPropertyChanged("mans_brief_amtsgericht", ref _mans_brief_amtsgericht, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_hr_nummer, Datentyp: CHAR
        /// Feldlänge = 20
        /// </summary>
        [StringLaenge(20)]
        public string mans_brief_hr_nummer
        {
            get { return _mans_brief_hr_nummer; }
            set { CheckPropertyChanged("mans_brief_hr_nummer", ref _mans_brief_hr_nummer, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_geschf, Datentyp: CHAR
        /// Feldlänge = 80
        /// </summary>
        [StringLaenge(80)]
        public string mans_brief_geschf
        {
            get { return _mans_brief_geschf; }
            set { CheckPropertyChanged("mans_brief_geschf", ref _mans_brief_geschf, ref value); }
        }
        /// <summary>
        /// Feld mans_key_mans, Datentyp: INT
        /// </summary>
        public int mans_key_mans
        {
            get { return _mans_key_mans; }
            // Int column that sits between the brief_ letterhead columns; hashed by its value
            // directly.
            set { CheckPropertyChanged("mans_key_mans", ref _mans_key_mans, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_banknr, Datentyp: INT
        /// </summary>
        public int? mans_brief_banknr
        {
            get { return _mans_brief_banknr; }
            set { CheckPropertyChanged("mans_brief_banknr", ref _mans_brief_banknr, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_ansart, Datentyp: INT
        /// </summary>
        public short? mans_brief_ansart
        {
            get { return _mans_brief_ansart; }
            set { CheckPropertyChanged("mans_brief_ansart", ref _mans_brief_ansart, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_swiftadresse, Datentyp: CHAR
        /// Feldlänge = 35
        /// </summary>
        [StringLaenge(35)]
        public string mans_brief_swiftadresse
        {
            get { return _mans_brief_swiftadresse; }
            set { CheckPropertyChanged("mans_brief_swiftadresse", ref _mans_brief_swiftadresse, ref value); }
        }
        /// <summary>
        /// Feld mans_brief_firmenlogo, Datentyp: CHAR
        /// Feldlänge = 255
        /// </summary>
        [StringLaenge(255)]
        public string mans_brief_firmenlogo
        {
            get { return _mans_brief_firmenlogo; }
            set { CheckPropertyChanged("mans_brief_firmenlogo", ref _mans_brief_firmenlogo, ref value); }
        }
        /// <summary>
        /// Feld mans_steuernummer, Datentyp: CHAR
        /// Feldlänge = 20
        /// </summary>
        [StringLaenge(20)]
        public string mans_steuernummer
        {
            get { return _mans_steuernummer; }
            set { CheckPropertyChanged("mans_steuernummer", ref _mans_steuernummer, ref value); }
        }
        /// <summary>
        /// Feld mans_betriebsfa, Datentyp: CHAR
        /// Feldlänge = 50
        /// </summary>
        [StringLaenge(50)]
        public string mans_betriebsfa
        {
            get { return _mans_betriebsfa; }
            set { CheckPropertyChanged("mans_betriebsfa", ref _mans_betriebsfa, ref value); }
        }
        /// <summary>
        /// Feld mans_panel_datum_ab, Datentyp: DATE
        /// </summary>
        public DateTime? mans_panel_datum_ab
        {
            get { return _mans_panel_datum_ab; }
            set { CheckPropertyChanged("mans_panel_datum_ab", ref _mans_panel_datum_ab, ref value); }
        }
        /// <summary>
        /// Feld mans_panel_datum_bis, Datentyp: DATE
        /// </summary>
        public DateTime? mans_panel_datum_bis
        {
            get { return _mans_panel_datum_bis; }
            set { CheckPropertyChanged("mans_panel_datum_bis", ref _mans_panel_datum_bis, ref value); }
        }
        /// <summary>
        /// Feld mans_ende_geschaeftsjahr, Datentyp: CHAR
        /// Feldlänge = 6
        /// </summary>
        [StringLaenge(6)]
        public string mans_ende_geschaeftsjahr
        {
            get { return _mans_ende_geschaeftsjahr; }
            set { CheckPropertyChanged("mans_ende_geschaeftsjahr", ref _mans_ende_geschaeftsjahr, ref value); }
        }
        /// <summary>
        /// Feld mans_vertriebskundennr, Datentyp: CHAR
        /// Feldlänge = 6
        /// </summary>
        [StringLaenge(6)]
        public string mans_vertriebskundennr
        {
            get { return _mans_vertriebskundennr; }
            set { CheckPropertyChanged("mans_vertriebskundennr", ref _mans_vertriebskundennr, ref value); }
        }
        /// <summary>
        /// Feld mans_deco_concernid, Datentyp: DECIMAL
        /// </summary>
        public decimal mans_deco_concernid
        {
            get { return _mans_deco_concernid; }
            // The decimal identifier column, set like any other property through the change check.
            set { CheckPropertyChanged("mans_deco_concernid", ref _mans_deco_concernid, ref value); }
        }
        /// <summary>
        /// Feld mans_edi_kundennr, Datentyp: CHAR
        /// Feldlänge = 3
        /// </summary>
        [StringLaenge(3)]
        public string mans_edi_kundennr
        {
            get { return _mans_edi_kundennr; }
            set { CheckPropertyChanged("mans_edi_kundennr", ref _mans_edi_kundennr, ref value); }
        }
        /// <summary>
        /// Feld mans_ansart_retoure, Datentyp: INT
        /// </summary>
        public short? mans_ansart_retoure
        {
            get { return _mans_ansart_retoure; }
            // Nullable short like mans_brief_ansart. Equals compares it, but the hash leaves it
            // out.
            set { CheckPropertyChanged("mans_ansart_retoure", ref _mans_ansart_retoure, ref value); }
        }

        /// <summary>
        /// Feld mans_gwv_betrag, Datentyp: DECIMAL
        /// </summary>
        public decimal mans_gwv_betrag
        {
            get { return _mans_gwv_betrag; }
            // Plain decimal; an unset record holds 0 here. Equals includes it, but the hash code
            // does not.
            set { CheckPropertyChanged("mans_gwv_betrag", ref _mans_gwv_betrag, ref value); }
        }
        /// <summary>
        /// Feld mans_gwv_rabatt_prozent, Datentyp: DECIMAL
        /// </summary>
        public decimal mans_gwv_rabatt_prozent
        {
            get { return _mans_gwv_rabatt_prozent; }
            set { CheckPropertyChanged("mans_gwv_rabatt_prozent", ref _mans_gwv_rabatt_prozent, ref value); }
        }
        /// <summary>
        /// Feld mans_gwv_rabatt_reduziert_prozent, Datentyp: DECIMAL
        /// </summary>
        public decimal mans_gwv_rabatt_reduziert_prozent
        {
            get { return _mans_gwv_rabatt_reduziert_prozent; }
            set { CheckPropertyChanged("mans_gwv_rabatt_reduziert_prozent", ref _mans_gwv_rabatt_reduziert_prozent, ref value); }
        }
        /// <summary>
        /// Feld mans_gwv_redgru, Datentyp: CHAR
        /// Feldlänge = 3
        /// </summary>
        [StringLaenge(3)]
        public string mans_gwv_redgru
        {
            get { return _mans_gwv_redgru; }
            // The last column; the hash code leaves it out.
            set { CheckPropertyChanged("mans_gwv_redgru", ref _mans_gwv_redgru, ref value); }
        }
        #endregion
        #region Pruefung

        /// <summary>
        /// Created once for the type and shared by every Mans instance. Any state it held would be
        /// visible to all records, and none is written here.
        /// </summary>
        private static readonly IPruefung _Pruefung = new MansPruefung();

        /// <summary>
        /// Liefert den Text des Fehlers zurück.
        /// </summary>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member
        /// erkennt Überladungen für gruppierte Attribute
        /// </remarks>
        public string Error
        {
            // Passing string.Empty as the column name asks ErmittleFehlermeldung for the
            // record-level message rather than one column's.
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Liefert die Fehlermeldung des gegebenen Spaltenname zurück.
        /// </summary>
        /// <param name="columnName">Der Spaltenname des Properties.</param>
        /// <remarks>
        /// Von <see cref="T:System.ComponentModel.IDataErrorInfo"/> geerbter Member. 
        /// </remarks>
        /// <returns>
        /// Informationen, die einen Fehler darstellen.
        /// </returns>
        public string this[string columnName]
        {
            // WPF-style bindings call this with a property name such as mans_land; the same shared
            // checker and this record go to ErmittleFehlermeldung, which builds the message.
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion
    }
}
