/*
 * Holds one record of quantities per key combination and keeps each column in a private field
 * behind a public property. Every typed setter hands its field by reference to the base class's
 * CheckPropertyChanged together with the column name. Record identity for the base class comes
 * from four key columns in _ErmittleID. Value equality and the hash code instead use every field,
 * including the client byte and the unserialized flag. Validation messages come from one
 * AbesPruefung instance that all records share, queried either for the whole object or for a
 * single column.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Implementing IEquatable&lt;Abes&gt; lets generic collections call the typed Equals(Abes)
    /// directly instead of boxing through Equals(object).
    /// </summary>
    public class Abes : AbbildungBasis, IEquatable<Abes>
    {
        /// <summary>
        /// Kennzeichen, Schluessel and Bezeichnung each return string.Empty and are excluded from
        /// data-contract serialization, so every Abes instance reports identical values for all
        /// three.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get
            {
                return string.Empty;
            }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// A plain auto-property: setting it does not go through CheckPropertyChanged and it is not
        /// serialized, yet Equals and GetHashCode both include it, so two records that differ only
        /// in this flag are not equal.
        /// </summary>
        [IgnoreDataMember]
        public bool nosl_ohne_startvorgang { get; set; }



        /// <summary>
        /// A null abes_min_best or abes_max_best concatenates as an empty string, so a record with
        /// neither limit set ends with "N/".
        /// </summary>
        public override string ToString()
        {
            return "agru: " + abes_key_agru + " aaus: " + abes_key_aaus + " Fili: " + abes_key_fili + " PosRef: " + abes_pos_ref +
                " B" + abes_m_bestand + " T" + abes_m_transfer + " D" + abes_m_dispo + " W" + abes_m_eingang + " N" + abes_min_best + "/" + abes_max_best;
        }

        /// <summary>
        /// Compares all 22 fields that GetHashCode also hashes, in the same set, so equal objects
        /// get equal hash codes; adding a field to one method without the other breaks hashed
        /// collections.
        /// </summary>
        public bool Equals(Abes other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }
            if (ReferenceEquals(this, other))
            {
                return true;
            }
            // Decimal == compares numeric value, so 1.0m equals 1.00m. The nullable limits compare
            // equal when both are null and unequal when only one is null.
            return _abes_mandant == other._abes_mandant && _abes_key_agru == other._abes_key_agru && _abes_key_aaus == other._abes_key_aaus && _abes_key_fili == other._abes_key_fili && _abes_pos_ref == other._abes_pos_ref && _abes_min_best == other._abes_min_best && _abes_m_bestand == other._abes_m_bestand && _abes_m_eingang == other._abes_m_eingang && _abes_m_bestellt == other._abes_m_bestellt && _abes_m_verkauft == other._abes_m_verkauft && _abes_m_reserviert == other._abes_m_reserviert && _abes_m_leihgabe == other._abes_m_leihgabe && _abes_m_transfer == other._abes_m_transfer && _abes_w_verkauft == other._abes_w_verkauft && _abes_m_ruecksend == other._abes_m_ruecksend && _abes_editdat.Equals(other._abes_editdat) && _abes_m_dispo == other._abes_m_dispo && _abes_m_korrektur == other._abes_m_korrektur && _abes_max_best == other._abes_max_best && _abes_editdat_nos.Equals(other._abes_editdat_nos) && _abes_editdat_bestand.Equals(other._abes_editdat_bestand) && nosl_ohne_startvorgang.Equals(other.nosl_ohne_startvorgang);
        }

        /// <summary>
        /// The exact GetType comparison means an instance of a class derived from Abes never equals
        /// a plain Abes, even with identical fields.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((Abes)obj);
        }

        /// <summary>
        /// The hash changes whenever any property is set. A record must not be modified while it is
        /// a key in a dictionary or a member of a hash set.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked keeps the repeated multiply by 397 wrapping around instead of throwing an
            // OverflowException when the project is compiled with overflow checking.
            unchecked
            {
                // For example, with client 1 and abes_key_agru 5: the start is 1, then (1 * 397) ^
                // 5 = 397 ^ 5 = 392. The int keys are XORed in directly because an int's hash is
                // its own value.
                var hashCode = _abes_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_key_agru;
                hashCode = (hashCode * 397) ^ _abes_key_aaus.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_key_fili;
                hashCode = (hashCode * 397) ^ _abes_pos_ref.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_min_best.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_eingang.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_bestellt.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_verkauft.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_reserviert.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_leihgabe.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_transfer.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_w_verkauft.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_ruecksend.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_dispo.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_m_korrektur.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_max_best.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_editdat_nos.GetHashCode();
                hashCode = (hashCode * 397) ^ _abes_editdat_bestand.GetHashCode();
                hashCode = (hashCode * 397) ^ nosl_ohne_startvorgang.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The two-argument Equals here is object.Equals: it returns true for two nulls, false for
        /// exactly one null, and otherwise dispatches to the Equals(object) override.
        /// </summary>
        public static bool operator ==(Abes left, Abes right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Abes left, Abes right)
        {
            return !Equals(left, right);
        }

        #region ID

        /// <summary>
        /// The ID consists of only the four key columns, each given as a name/value pair, and
        /// leaves out the client and all quantities. Two records can therefore share an ID while
        /// Equals reports them unequal.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID("abes_key_agru", abes_key_agru, "abes_key_aaus", abes_key_aaus,
                             "abes_key_fili", abes_key_fili, "abes_pos_ref", abes_pos_ref);
        }
        #endregion


        #region Properties

        /// <summary>
        /// Alias for abes_mandant; writing through it still passes through CheckPropertyChanged for
        /// "abes_mandant".
        /// </summary>
        public byte Mandant
        {
            get { return abes_mandant; }
            set { abes_mandant = value; }
        }

        private byte _abes_mandant;
        /// <summary>
        /// Each setter passes its backing field by reference, so any store happens inside
        /// CheckPropertyChanged. Assigning the underscore field directly bypasses whatever that
        /// call does with the column name.
        /// </summary>
        public byte abes_mandant
        {
            get { return _abes_mandant; }
            set { CheckPropertyChanged("abes_mandant", ref _abes_mandant, ref value); }
        }

        private int _abes_key_agru;
        public int abes_key_agru
        {
            get { return _abes_key_agru; }
            set { CheckPropertyChanged("abes_key_agru", ref _abes_key_agru, ref value); }
        }

        private byte _abes_key_aaus;
        public byte abes_key_aaus
        {
            get { return _abes_key_aaus; }
            set { CheckPropertyChanged("abes_key_aaus", ref _abes_key_aaus, ref value); }
        }

        private int _abes_key_fili;
        public int abes_key_fili
        {
            get { return _abes_key_fili; }
            set { CheckPropertyChanged("abes_key_fili", ref _abes_key_fili, ref value); }
        }

        private byte _abes_pos_ref;
        public byte abes_pos_ref
        {
            get { return _abes_pos_ref; }
            set { CheckPropertyChanged("abes_pos_ref", ref _abes_pos_ref, ref value); }
        }

        /// <summary>
        /// Nullable, unlike the other quantities, so "no minimum" (null) is distinct from a minimum
        /// of zero.
        /// </summary>
        private decimal? _abes_min_best;
        public decimal? abes_min_best
        {
            get { return _abes_min_best; }
            set { CheckPropertyChanged("abes_min_best", ref _abes_min_best, ref value); }
        }

        private decimal _abes_m_bestand;
        public decimal abes_m_bestand
        {
            get { return _abes_m_bestand; }
            set { CheckPropertyChanged("abes_m_bestand", ref _abes_m_bestand, ref value); }
        }

        private decimal _abes_m_eingang;
        public decimal abes_m_eingang
        {
            get { return _abes_m_eingang; }
            set { CheckPropertyChanged("abes_m_eingang", ref _abes_m_eingang, ref value); }
        }

        private decimal _abes_m_bestellt;
        public decimal abes_m_bestellt
        {
            get { return _abes_m_bestellt; }
            set { CheckPropertyChanged("abes_m_bestellt", ref _abes_m_bestellt, ref value); }
        }

        private decimal _abes_m_verkauft;
        public decimal abes_m_verkauft
        {
            get { return _abes_m_verkauft; }
            set { CheckPropertyChanged("abes_m_verkauft", ref _abes_m_verkauft, ref value); }
        }

        private decimal _abes_m_reserviert;
        public decimal abes_m_reserviert
        {
            get { return _abes_m_reserviert; }
            set { CheckPropertyChanged("abes_m_reserviert", ref _abes_m_reserviert, ref value); }
        }

        private decimal _abes_m_leihgabe;
        public decimal abes_m_leihgabe
        {
            get { return _abes_m_leihgabe; }
            set { CheckPropertyChanged("abes_m_leihgabe", ref _abes_m_leihgabe, ref value); }
        }

        private decimal _abes_m_transfer;
        public decimal abes_m_transfer
        {
            get { return _abes_m_transfer; }
            set { CheckPropertyChanged("abes_m_transfer", ref _abes_m_transfer, ref value); }
        }

        private decimal _abes_w_verkauft;
        public decimal abes_w_verkauft
        {
            get { return _abes_w_verkauft; }
            set { CheckPropertyChanged("abes_w_verkauft", ref _abes_w_verkauft, ref value); }
        }

        private decimal _abes_m_ruecksend;
        public decimal abes_m_ruecksend
        {
            get { return _abes_m_ruecksend; }
            set { CheckPropertyChanged("abes_m_ruecksend", ref _abes_m_ruecksend, ref value); }
        }

        private DateTime _abes_editdat;
        public DateTime abes_editdat
        {
            get { return _abes_editdat; }
            set { CheckPropertyChanged("abes_editdat", ref _abes_editdat, ref value); }
        }

        private decimal _abes_m_dispo;
        public decimal abes_m_dispo
        {
            get { return _abes_m_dispo; }
            set { CheckPropertyChanged("abes_m_dispo", ref _abes_m_dispo, ref value); }
        }

        private decimal _abes_m_korrektur;
        public decimal abes_m_korrektur
        {
            get { return _abes_m_korrektur; }
            set { CheckPropertyChanged("abes_m_korrektur", ref _abes_m_korrektur, ref value); }
        }

        /// <summary>
        /// Nullable like abes_min_best, so null means no maximum rather than zero.
        /// </summary>
        private decimal? _abes_max_best;
        public decimal? abes_max_best
        {
            get { return _abes_max_best; }
            set { CheckPropertyChanged("abes_max_best", ref _abes_max_best, ref value); }
        }

        /// <summary>
        /// Together with abes_editdat_bestand, a nullable timestamp, whereas abes_editdat always
        /// holds a DateTime value.
        /// </summary>
        private DateTime? _abes_editdat_nos;
        public DateTime? abes_editdat_nos
        {
            get { return _abes_editdat_nos; }
            set { CheckPropertyChanged("abes_editdat_nos", ref _abes_editdat_nos, ref value); }
        }

        private DateTime? _abes_editdat_bestand;
        public DateTime? abes_editdat_bestand
        {
            get { return _abes_editdat_bestand; }
            set { CheckPropertyChanged("abes_editdat_bestand", ref _abes_editdat_bestand, ref value); }
        }

        #endregion Properties


        #region IDataErrorInfo
        /// <summary>
        /// Static, so one AbesPruefung is created once for the type and shared by every record; it
        /// must not hold per-record state.
        /// </summary>
        private static readonly IPruefung _Pruefung = new AbesPruefung();

        /// <summary>
        /// Passing string.Empty as the column name asks the shared rule set for the message about
        /// the object as a whole.
        /// </summary>
        public string Error
        {
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }

        /// <summary>
        /// Returns the message for one column, looked up by the same name strings the setters pass
        /// to CheckPropertyChanged.
        /// </summary>
        public string this[string columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }
        #endregion

    }
}
