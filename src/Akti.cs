/*
 * Holds one akti row keyed by the int akti_aktion, which is also Kennzeichen, Schluessel and
 * KennzeichenInt, together with a KeyFiliListe that is kept only in memory. Setters pass the
 * column name and the field by ref to CheckPropertyChanged. Equals and GetHashCode cover every
 * backing field plus KeyFiliListe, whereas _ErmittleID uses akti_aktion alone, so two instances
 * with the same identity can still be unequal. Error and the indexer delegate to
 * ErmittleFehlermeldung with one static AktiPruefung. ToString renders six of the fields as text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen
{
    public class Akti : AbbildungBasis, IAbbildung, IEquatable<Akti>
    {
        /// <summary>
        /// Boxes the int, so comparisons through IComparable order numerically.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => akti_aktion;

        /// <summary>
        /// Decimal text of akti_aktion, so 42 gives "42".
        /// </summary>
        [IgnoreDataMember]
        public string KennzeichenStr => akti_aktion.ToString();

        [IgnoreDataMember]
        public int KennzeichenInt => akti_aktion;

        /// <summary>
        /// Constant false, matching the int type of akti_aktion behind Kennzeichen.
        /// </summary>
        [IgnoreDataMember]
        public bool IstString => false;

        [IgnoreDataMember]
        public override object Schluessel => akti_aktion;

        /// <summary>
        /// An auto-property with no change check and with IgnoreDataMember, so CheckPropertyChanged
        /// never sees it and data-contract serialization does not carry it. It still takes part in
        /// Equals and GetHashCode.
        /// </summary>
        [IgnoreDataMember]
        public IList<Int32> KeyFiliListe { get; set; }

        [IgnoreDataMember]
        public override String Bezeichnung => akti_bez;

        /// <summary>
        /// Includes only akti_aktion, akti_bez, akti_ab, akti_bis, akti_filialen and akti_where. A
        /// null string or a null akti_bis shows up as empty text in the interpolation.
        /// </summary>
        public override string ToString()
        {
            return $"akti_aktion: {akti_aktion}, akti_bez: {akti_bez}, akti_ab: {akti_ab}, akti_bis: {akti_bis}, akti_filialen: {akti_filialen}, akti_where: {akti_where}";
        }

        /// <summary>
        /// Compares all 23 backing fields and then KeyFiliListe via IstGleich. The &amp;&amp; chain
        /// stops at the first mismatch, so the list comparison runs only when every field already
        /// matches. Static string.Equals treats two null strings as equal. The lifted == on int?,
        /// byte? and decimal? treats two nulls as equal and a null against a value as unequal.
        /// </summary>
        public bool Equals(Akti other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return _akti_aktion == other._akti_aktion 
                   && _akti_mandant == other._akti_mandant 
                   && _akti_key_fili == other._akti_key_fili 
                   && string.Equals(_akti_bez, other._akti_bez) 
                   && _akti_ab.Equals(other._akti_ab) 
                   && _akti_bis.Equals(other._akti_bis) 
                   && string.Equals(_akti_memo, other._akti_memo) 
                   && _akti_aktionscode == other._akti_aktionscode 
                   && string.Equals(_akti_ettyp, other._akti_ettyp) 
                   && _akti_status == other._akti_status 
                   && string.Equals(_akti_where, other._akti_where) 
                   && string.Equals(_akti_filialen, other._akti_filialen) 
                   && _akti_editor == other._akti_editor 
                   && _akti_editdat.Equals(other._akti_editdat) 
                   && _akti_anlagedatum.Equals(other._akti_anlagedatum) 
                   && _akti_aendere_vksoll.Equals(other._akti_aendere_vksoll) 
                   && _akti_seit_artanlage.Equals(other._akti_seit_artanlage) && _akti_redu_art == other._akti_redu_art && _akti_redu_wert == other._akti_redu_wert && _akti_rund == other._akti_rund && _akti_abzug == other._akti_abzug && _akti_buchstatus == other._akti_buchstatus && _akti_artikel_ohne_bestand.Equals(other._akti_artikel_ohne_bestand) && KeyFiliListe.IstGleich(other.KeyFiliListe);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;

            // Requires an exact runtime type match, so the cast that follows cannot fail.
            return obj.GetType() == GetType() && Equals((Akti) obj);
        }

        /// <summary>
        /// Starts from akti_aktion itself and folds in each further field in the order Equals uses,
        /// as (hash*397)^fieldHash; unchecked lets overflow wrap. A null string adds 0 through the
        /// explicit check, and a null nullable value adds 0 through Nullable GetHashCode. Example:
        /// akti_aktion 5 and akti_mandant 1 give (5*397)^1 = 1985^1 = 1984. All fields and the list
        /// feed the result, so none may change while the instance is a key in a hash-based
        /// collection.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = _akti_aktion;
                hashCode = (hashCode * 397) ^ _akti_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_key_fili.GetHashCode();
                hashCode = (hashCode * 397) ^ (_akti_bez != null ? _akti_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _akti_ab.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ (_akti_memo != null ? _akti_memo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _akti_aktionscode.GetHashCode();
                hashCode = (hashCode * 397) ^ (_akti_ettyp != null ? _akti_ettyp.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _akti_status.GetHashCode();
                hashCode = (hashCode * 397) ^ (_akti_where != null ? _akti_where.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_akti_filialen != null ? _akti_filialen.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _akti_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_aendere_vksoll.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_seit_artanlage.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_redu_art.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_redu_wert.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_rund.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_abzug.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_buchstatus.GetHashCode();
                hashCode = (hashCode * 397) ^ _akti_artikel_ohne_bestand.GetHashCode();
                // The list adds its share through ErmittleInhaltsHash, the counterpart of the
                // IstGleich comparison in Equals. The two must agree so that equal instances hash
                // alike.
                hashCode = (hashCode * 397) ^ KeyFiliListe.ErmittleInhaltsHash();
                return hashCode;
            }
        }

        /// <summary>
        /// Delegates to static object.Equals, which settles null operands and otherwise calls the
        /// overridden Equals.
        /// </summary>
        public static bool operator ==(Akti left, Akti right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Akti left, Akti right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// The identity is akti_aktion alone, unlike Equals, which also compares every other field
        /// and KeyFiliListe.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("akti_aktion", akti_aktion);
        }

        /// <summary>
        /// Forwards to akti_mandant so the change check runs.
        /// </summary>
        public Byte Mandant
        {
            get { return akti_mandant; }
            set { akti_mandant = value; }
        }

        private int _akti_aktion;
        public int akti_aktion
        {
            get
            {
                return _akti_aktion;
            }
            // Key column: changing it changes the identity that _ErmittleID reports.
            set
            {
                CheckPropertyChanged("akti_aktion", ref _akti_aktion, ref value);
            }
        }

        private Byte _akti_mandant;
        public Byte akti_mandant
        {
            get
            {
                return _akti_mandant;
            }
            set
            {
                CheckPropertyChanged("akti_mandant", ref _akti_mandant, ref value);
            }
        }

        /// <summary>
        /// Nullable; in Equals, null is a value of its own, and it hashes as 0.
        /// </summary>
        private int? _akti_key_fili;
        public int? akti_key_fili
        {
            get
            {
                return _akti_key_fili;
            }
            set
            {
                CheckPropertyChanged("akti_key_fili", ref _akti_key_fili, ref value);
            }
        }

        private string _akti_bez;
        [StringLaenge(25)]
        public string akti_bez
        {
            get
            {
                return _akti_bez;
            }
            set
            {
                CheckPropertyChanged("akti_bez", ref _akti_bez, ref value);
            }
        }

        private DateTime _akti_ab;
        public DateTime akti_ab
        {
            get
            {
                return _akti_ab;
            }
            set
            {
                CheckPropertyChanged("akti_ab", ref _akti_ab, ref value);
            }
        }

        /// <summary>
        /// akti_ab always holds a value, while akti_bis may be null; ToString prints a null
        /// akti_bis as empty text.
        /// </summary>
        private DateTime? _akti_bis;
        public DateTime? akti_bis
        {
            get
            {
                return _akti_bis;
            }
            set
            {
                CheckPropertyChanged("akti_bis", ref _akti_bis, ref value);
            }
        }

        private string _akti_memo;
        public string akti_memo
        {
            get
            {
                return _akti_memo;
            }
            set
            {
                CheckPropertyChanged("akti_memo", ref _akti_memo, ref value);
            }
        }

        private int? _akti_aktionscode;
        public int? akti_aktionscode
        {
            get
            {
                return _akti_aktionscode;
            }
            set
            {
                CheckPropertyChanged("akti_aktionscode", ref _akti_aktionscode, ref value);
            }
        }

        private string _akti_ettyp;
        [StringLaenge(40)]
        public string akti_ettyp
        {
            get
            {
                return _akti_ettyp;
            }
            set
            {
                CheckPropertyChanged("akti_ettyp", ref _akti_ettyp, ref value);
            }
        }

        private Byte _akti_status;
        public Byte akti_status
        {
            get
            {
                return _akti_status;
            }
            set
            {
                CheckPropertyChanged("akti_status", ref _akti_status, ref value);
            }
        }

        private string _akti_where;
        public string akti_where
        {
            get
            {
                return _akti_where;
            }
            set
            {
                CheckPropertyChanged("akti_where", ref _akti_where, ref value);
            }
        }

        /// <summary>
        /// At 7500 this is the longest StringLaenge in the class; akti_memo and akti_where carry no
        /// StringLaenge at all.
        /// </summary>
        private string _akti_filialen;
        [StringLaenge(7500)]
        public string akti_filialen
        {
            get
            {
                return _akti_filialen;
            }
            set
            {
                CheckPropertyChanged("akti_filialen", ref _akti_filialen, ref value);
            }
        }

        private short _akti_editor;
        public short akti_editor
        {
            get
            {
                return _akti_editor;
            }
            set
            {
                CheckPropertyChanged("akti_editor", ref _akti_editor, ref value);
            }
        }

        private DateTime _akti_editdat;
        public DateTime akti_editdat
        {
            get
            {
                return _akti_editdat;
            }
            set
            {
                CheckPropertyChanged("akti_editdat", ref _akti_editdat, ref value);
            }
        }

        private DateTime _akti_anlagedatum;
        public DateTime akti_anlagedatum
        {
            get
            {
                return _akti_anlagedatum;
            }
            set
            {
                CheckPropertyChanged("akti_anlagedatum", ref _akti_anlagedatum, ref value);
            }
        }

        /// <summary>
        /// Three-state flag. null, false and true are distinct in Equals, but null and false both
        /// hash to 0 and true hashes to 1.
        /// </summary>
        private bool? _akti_aendere_vksoll;
        public bool? akti_aendere_vksoll
        {
            get
            {
                return _akti_aendere_vksoll;
            }
            set
            {
                CheckPropertyChanged("akti_aendere_vksoll", ref _akti_aendere_vksoll, ref value);
            }
        }

        private bool? _akti_seit_artanlage;
        public bool? akti_seit_artanlage
        {
            get
            {
                return _akti_seit_artanlage;
            }
            set
            {
                CheckPropertyChanged("akti_seit_artanlage", ref _akti_seit_artanlage, ref value);
            }
        }

        private Byte _akti_redu_art;
        public Byte akti_redu_art
        {
            get
            {
                return _akti_redu_art;
            }
            set
            {
                CheckPropertyChanged("akti_redu_art", ref _akti_redu_art, ref value);
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0 and 1.00 count as equal in Equals.
        /// </summary>
        private decimal _akti_redu_wert;
        public decimal akti_redu_wert
        {
            get
            {
                return _akti_redu_wert;
            }
            set
            {
                CheckPropertyChanged("akti_redu_wert", ref _akti_redu_wert, ref value);
            }
        }

        private Byte? _akti_rund;
        public Byte? akti_rund
        {
            get
            {
                return _akti_rund;
            }
            set
            {
                CheckPropertyChanged("akti_rund", ref _akti_rund, ref value);
            }
        }

        private decimal? _akti_abzug;
        public decimal? akti_abzug
        {
            get
            {
                return _akti_abzug;
            }
            set
            {
                CheckPropertyChanged("akti_abzug", ref _akti_abzug, ref value);
            }
        }

        private Byte _akti_buchstatus;
        public Byte akti_buchstatus
        {
            get
            {
                return _akti_buchstatus;
            }
            set
            {
                CheckPropertyChanged("akti_buchstatus", ref _akti_buchstatus, ref value);
            }
        }

        private bool _akti_artikel_ohne_bestand;
        public bool akti_artikel_ohne_bestand
        {
            get
            {
                return _akti_artikel_ohne_bestand;
            }
            set
            {
                CheckPropertyChanged("akti_artikel_ohne_bestand", ref _akti_artikel_ohne_bestand, ref value);
            }
        }

        /// <summary>
        /// Passes an empty column name, whereas the indexer below passes the requested one to the
        /// same ErmittleFehlermeldung call.
        /// </summary>
        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        /// <summary>
        /// One AktiPruefung is created when the type is initialized and is shared by all instances.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AktiPruefung();

    }
}
