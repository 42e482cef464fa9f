/*
 * Holds one bank record as a set of backing fields, one per column, each exposed through a
 * property whose setter passes the field by reference to CheckPropertyChanged together with the
 * property name. A second layer of [IgnoreDataMember] properties serves display and binding: most
 * turn null columns into empty strings, and BankIban also writes back to the column and keeps the
 * derived BankIbanEingabelaenge text in step. Equals(Bank) and GetHashCode compare and hash the
 * same 21 column fields and leave the derived length text out. Error and the string indexer hand
 * validation to one static BankPruefung instance shared by all Bank objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ElvoNex;
using ElvoNex.Backend;
using ElvoNex.Backend.Sys;
using ElvoNex.Interfaces;
using ElvoNex.ListView;
using ElvoNex.Resourcen;
using ElvoNex.Teile;
using ElvoNex.Tools;
using ElvoNex.Validierung.Autor;
using ElvoNex.Validierung.Editor;
using GlobaleDefinitionen.Interfaces;

// ReSharper disable once CheckNamespace
// ReSharper disable ImpureMethodCallOnReadonlyValueField
// ReSharper disable CompareOfFloatsByEqualityOperator
namespace GlobaleDefinitionen {
    /// <summary>
    /// Die Klasse für die Tabelle <see cref="Bank"/>
    /// </summary>
    public class Bank : AbbildungBasis, IEquatable<Bank>, IAbbildung {

        /// <summary>
        /// Derived display text for the IBAN length, not a column, so Equals and GetHashCode ignore
        /// it; it changes only through BankIban's setter or its own setter.
        /// </summary>
        private string _BankIbanEingabelaenge;
        /// <summary>
        /// Column backing fields start here; in this class each is assigned only through its
        /// matching property, and all of them feed Equals(Bank) and GetHashCode.
        /// </summary>
        private byte _bank_mandant;
        /// <summary>
        /// Returned as Schluessel and, together with _bank_bank, forms the key pair that
        /// _ErmittleID reports.
        /// </summary>
        private int _bank_key_bank;
        /// <summary>
        /// Returned as Kennzeichen and the second entry of the _ErmittleID pair.
        /// </summary>
        private int _bank_bank;
        private string _bank_bez;
        private string _bank_blz;
        private string _bank_konto;
        private string _bank_fibukto;
        private string _bank_memo;
        /// <summary>
        /// Nullable flags keep null apart from false, so Equals treats a null and a false value as
        /// different.
        /// </summary>
        private bool? _bank_scheck;
        private bool? _bank_ueberweis;
        /// <summary>
        /// The only string column that SetzeNotNullFelderAufLeerstringWennSieNullSind turns from
        /// null into an empty string.
        /// </summary>
        private string _bank_ibank;
        private short _bank_editor;
        /// <summary>
        /// Non-nullable, so a Bank never given an edit date holds DateTime.MinValue here, which
        /// still takes part in equality.
        /// </summary>
        private DateTime _bank_editdat;
        private byte _bank_typ;
        /// <summary>
        /// Nullable deletion editor and date; Equals treats two nulls as equal and a null against a
        /// set value as unequal.
        /// </summary>
        private short? _bank_deleditor;
        private DateTime? _bank_deldat;
        /// <summary>
        /// Raw IBAN column; assigning bank_iban directly does not refresh BankIbanEingabelaenge,
        /// only the BankIban setter does.
        /// </summary>
        private string _bank_iban;
        private string _bank_swift_bic;
        private string _bank_kreditkarten_inhaber;
        private string _bank_kreditkarten_nummer;
        private DateTime? _bank_kreditkarten_gueltig_bis;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override IComparable Kennzeichen => bank_bank;

        /// <inheritdoc />
        [IgnoreDataMember]
        // ReSharper disable once RedundantOverriddenMember
        public override object Schluessel => bank_key_bank;

        /// <inheritdoc />
        [IgnoreDataMember]
        public override string Bezeichnung => bank_bez ?? string.Empty;


        /// <summary>
        /// A null bank_blz reads as an empty string, so bound controls and string calls never see
        /// null; [IgnoreDataMember] keeps this derived value out of data-contract serialization.
        /// </summary>
        [IgnoreDataMember] public string Bankleitzahl => bank_blz ?? string.Empty;

        /// <summary>
        /// Same null-to-empty view for bank_konto.
        /// </summary>
        [IgnoreDataMember] public string BankKonto => bank_konto ?? string.Empty;

        /// <summary>
        /// Read-write IBAN view for editing; unlike the other wrappers it writes back to the
        /// column.
        /// </summary>
        [IgnoreDataMember]
        public string BankIban
        {
            // A null column reads as empty, which lets _ErstelleIBankEingabelaenge take Length
            // without a null check.
            get { return bank_iban ?? string.Empty; }
            set
            {
                // Null input is stored as an empty string, so after a set through this property
                // bank_iban is not null.
                bank_iban = value ?? string.Empty;
                // Raises the change for the wrapper name, separate from the bank_iban name the
                // column setter passes to CheckPropertyChanged.
                OnPropertyChanged(() => BankIban);
                // Must follow the assignment, because the length text is computed from the new
                // BankIban value; setting a 22-character IBAN makes the text start with 22.
                _AktualisiereIBanEingabelaenge();
            }
        }

        /// <summary>
        /// Bindable length text, normally filled by _AktualisiereIBanEingabelaenge rather than set
        /// from outside.
        /// </summary>
        [IgnoreDataMember]
        public string BankIbanEingabelaenge
        {
            get { return _BankIbanEingabelaenge; }
            set
            {
                // Stored without comparing to the old value, so every set raises the notification.
                _BankIbanEingabelaenge = value;
                OnPropertyChanged(() => BankIbanEingabelaenge);
            }
        }

        /// <summary>
        /// Recomputes the length text from the current BankIban and publishes it; in this class
        /// only the BankIban setter calls it.
        /// </summary>
        private void _AktualisiereIBanEingabelaenge()
        {
            BankIbanEingabelaenge = _ErstelleIBankEingabelaenge();
            OnPropertyChanged(() => BankIbanEingabelaenge);
        }

        /// <summary>
        /// Builds the length text: empty for an empty IBAN, otherwise the length in invariant
        /// digits followed by the resource texts stored under the keys Bindestrich and Stellen.
        /// </summary>
        private string _ErstelleIBankEingabelaenge()
        {
            // BankIban never returns null, so this is 0 for both a null and an empty column.
            var laenge = BankIban.Length;
            // Example: a 22-character IBAN gives "22" plus the two resource texts, while an empty
            // IBAN gives string.Empty with no resource lookup; InvariantCulture keeps the digits
            // free of culture formatting.
            return laenge == 0 ? 
                string.Empty : 
                laenge.ToString(CultureInfo.InvariantCulture) + StaticsResourcen.Resourcen["Bindestrich"] + StaticsResourcen.Resourcen["Stellen"];
        }

        /// <summary>
        /// Null-safe view of bank_swift_bic, same pattern as Bankleitzahl.
        /// </summary>
        [IgnoreDataMember] public string BankSwiftBic => bank_swift_bic ?? string.Empty;

        [IgnoreDataMember]
        public string BankKreditKartenInhaber => bank_kreditkarten_inhaber ?? string.Empty;

        /// <summary>
        /// Passed through unchanged, so unlike the string views it stays null when no expiry date
        /// is set.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? BankKreditKartenGueltigBis => bank_kreditkarten_gueltig_bis;


        /// <summary>
        /// Setzt bank_ibank, falls es null oder leer ist, auf Leerstring.
        /// </summary>
        public void SetzeNotNullFelderAufLeerstringWennSieNullSind() {

            // IsNullOrEmpty also matches an existing empty string, which is then assigned again;
            // other string columns stay as they are, even when null.
            if (string.IsNullOrEmpty(bank_ibank)) {
                // Goes through the property, so this write takes the same CheckPropertyChanged
                // path as any other edit.
                bank_ibank = string.Empty;
            }

        }

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <param name="obj">andere Instanz</param>
        /// <returns>true wennn gleich</returns>
        public override bool Equals(object obj) {
            // Null never equals an instance.
            if (ReferenceEquals(null, obj)) return false;
            // The same reference skips the field-by-field comparison.
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match, so an instance of a type derived from Bank
            // never equals a plain Bank and the comparison stays symmetric.
            if (obj.GetType() != GetType()) return false;
            // The cast cannot fail after the type check; the typed overload compares all column
            // fields.
            return Equals((Bank)obj);
        }

        /// <summary>
        /// Standardmethode
        /// </summary>
        /// <returns>Hashcode</returns>
        public override int GetHashCode() {
            // unchecked lets the repeated multiply by 397 wrap around on overflow instead of
            // throwing when the project compiles in checked mode.
            unchecked {
                // Seeds with the byte value itself, so mandant 1 gives 1.
                var hashCode = _bank_mandant.GetHashCode();
                // An int hashes to itself, so it is mixed in directly: mandant 1 and key 5 give
                // 1*397 XOR 5 = 392.
                hashCode = (hashCode * 397) ^ _bank_key_bank;
                hashCode = (hashCode * 397) ^ _bank_bank;
                // Null strings contribute 0 instead of throwing.
                hashCode = (hashCode * 397) ^ (_bank_bez != null ? _bank_bez.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_blz != null ? _bank_blz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_konto != null ? _bank_konto.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_fibukto != null ? _bank_fibukto.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_memo != null ? _bank_memo.GetHashCode() : 0);
                // Nullable GetHashCode returns 0 when no value is present, so null needs no
                // separate check here.
                hashCode = (hashCode * 397) ^ _bank_scheck.GetHashCode();
                hashCode = (hashCode * 397) ^ _bank_ueberweis.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bank_ibank != null ? _bank_ibank.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bank_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _bank_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _bank_typ.GetHashCode();
                hashCode = (hashCode * 397) ^ _bank_deleditor.GetHashCode();
                // From here the order differs from the declaration order but matches Equals(Bank);
                // the order changes the hash value, not its agreement with Equals.
                hashCode = (hashCode * 397) ^ _bank_kreditkarten_gueltig_bis.GetHashCode();
                hashCode = (hashCode * 397) ^ (_bank_kreditkarten_nummer != null ? _bank_kreditkarten_nummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_kreditkarten_inhaber != null ? _bank_kreditkarten_inhaber.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_swift_bic != null ? _bank_swift_bic.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_bank_iban != null ? _bank_iban.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _bank_deldat.GetHashCode();
                // Every field compared in Equals(Bank) is hashed above, so equal instances produce
                // the same hash.
                return hashCode;
            }
        }

        /// <inheritdoc />
        public bool Equals(Bank other) {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Compares all 21 column fields; the static string.Equals is ordinal and treats two
            // nulls as equal, and the nullable fields treat two nulls as equal too.
            return _bank_mandant == other._bank_mandant && 
                _bank_key_bank == other._bank_key_bank && 
                _bank_bank == other._bank_bank && 
                string.Equals(_bank_bez, other._bank_bez) && 
                string.Equals(_bank_blz, other._bank_blz) && 
                string.Equals(_bank_konto, other._bank_konto) && 
                string.Equals(_bank_fibukto, other._bank_fibukto) && 
                string.Equals(_bank_memo, other._bank_memo) && 
                _bank_scheck.Equals(other._bank_scheck) && 
                _bank_ueberweis.Equals(other._bank_ueberweis) && 
                string.Equals(_bank_ibank, other._bank_ibank) && 
                _bank_editor == other._bank_editor && 
                _bank_editdat.Equals(other._bank_editdat) && 
                _bank_typ == other._bank_typ && 
                _bank_deleditor == other._bank_deleditor && 
                _bank_kreditkarten_gueltig_bis.Equals(other._bank_kreditkarten_gueltig_bis) && 
                string.Equals(_bank_kreditkarten_nummer, other._bank_kreditkarten_nummer) && 
                string.Equals(_bank_kreditkarten_inhaber, other._bank_kreditkarten_inhaber) && 
                string.Equals(_bank_swift_bic, other._bank_swift_bic) && 
                string.Equals(_bank_iban, other._bank_iban) && 
                _bank_deldat.Equals(other._bank_deldat);
        }

        /// <inheritdoc />
        protected override Dictionary<string, object> _ErmittleID() => ErzeugeID(
            "bank_key_bank", bank_key_bank,
            "bank_bank", bank_bank);

        /// <summary>
        /// Column bank_mandant
        /// </summary>
        public byte Mandant { get => bank_mandant; set => bank_mandant = value; }

        /// <summary>
        /// Column bank_mandant
        /// </summary>
        public byte bank_mandant {
            get => _bank_mandant;
            // Every column setter passes its field and the new value by reference with nameof of
            // the property, so renaming a property also renames the change name it reports.
            set => CheckPropertyChanged(nameof(bank_mandant), ref _bank_mandant, ref value);
        }

        /// <summary>
        /// Column bank_key_bank
        /// </summary>
        public int bank_key_bank {
            get => _bank_key_bank;
            set => CheckPropertyChanged(nameof(bank_key_bank), ref _bank_key_bank, ref value);
        }

        /// <summary>
        /// Column bank_bank
        /// </summary>
        public int bank_bank {
            get => _bank_bank;
            set => CheckPropertyChanged(nameof(bank_bank), ref _bank_bank, ref value);
        }

        /// <summary>
        /// Column bank_bez
        /// </summary>
        [StringLaenge(30)]
        public string bank_bez {
            get => _bank_bez;
            set => CheckPropertyChanged(nameof(bank_bez), ref _bank_bez, ref value);
        }

        /// <summary>
        /// Column bank_blz
        /// </summary>
        [StringLaenge(8)]
        public string bank_blz {
            get => _bank_blz;
            set => CheckPropertyChanged(nameof(bank_blz), ref _bank_blz, ref value);
        }

        /// <summary>
        /// Column bank_konto
        /// </summary>
        [StringLaenge(16)]
        public string bank_konto {
            get => _bank_konto;
            set => CheckPropertyChanged(nameof(bank_konto), ref _bank_konto, ref value);
        }

        /// <summary>
        /// Column bank_fibukto
        /// </summary>
        [StringLaenge(10)]
        public string bank_fibukto {
            get => _bank_fibukto;
            set => CheckPropertyChanged(nameof(bank_fibukto), ref _bank_fibukto, ref value);
        }

        /// <summary>
        /// Column bank_memo
        /// </summary>
        public string bank_memo {
            get => _bank_memo;
            set => CheckPropertyChanged(nameof(bank_memo), ref _bank_memo, ref value);
        }

        /// <summary>
        /// Column bank_scheck
        /// </summary>
        public bool? bank_scheck {
            get => _bank_scheck;
            set => CheckPropertyChanged(nameof(bank_scheck), ref _bank_scheck, ref value);
        }

        /// <summary>
        /// Column bank_ueberweis
        /// </summary>
        public bool? bank_ueberweis {
            get => _bank_ueberweis;
            set => CheckPropertyChanged(nameof(bank_ueberweis), ref _bank_ueberweis, ref value);
        }

        /// <summary>
        /// Column bank_ibank
        /// </summary>
        [StringLaenge(4)]
        public string bank_ibank {
            get => _bank_ibank;
            set => CheckPropertyChanged(nameof(bank_ibank), ref _bank_ibank, ref value);
        }

        /// <summary>
        /// Column bank_editor
        /// </summary>
        public short bank_editor {
            get => _bank_editor;
            set => CheckPropertyChanged(nameof(bank_editor), ref _bank_editor, ref value);
        }

        /// <summary>
        /// Column bank_editdat
        /// </summary>
        public DateTime bank_editdat {
            get => _bank_editdat;
            set => CheckPropertyChanged(nameof(bank_editdat), ref _bank_editdat, ref value);
        }

        /// <summary>
        /// Column bank_typ
        /// </summary>
        public byte bank_typ {
            get => _bank_typ;
            set => CheckPropertyChanged(nameof(bank_typ), ref _bank_typ, ref value);
        }

        /// <summary>
        /// Column bank_deleditor
        /// </summary>
        public short? bank_deleditor {
            get => _bank_deleditor;
            set => CheckPropertyChanged(nameof(bank_deleditor), ref _bank_deleditor, ref value);
        }

        /// <summary>
        /// Column bank_deldat
        /// </summary>
        public DateTime? bank_deldat {
            get => _bank_deldat;
            set => CheckPropertyChanged(nameof(bank_deldat), ref _bank_deldat, ref value);
        }

        /// <summary>
        /// Column bank_iban
        /// </summary>
        [StringLaenge(250)]
        public string bank_iban {
            get => _bank_iban;
            set => CheckPropertyChanged(nameof(bank_iban), ref _bank_iban, ref value);
        }

        /// <summary>
        /// Column bank_swift_bic
        /// </summary>
        [StringLaenge(100)]
        public string bank_swift_bic {
            get => _bank_swift_bic;
            set => CheckPropertyChanged(nameof(bank_swift_bic), ref _bank_swift_bic, ref value);
        }

        /// <summary>
        /// Column bank_kreditkarten_inhaber
        /// </summary>
        [StringLaenge(30)]
        public string bank_kreditkarten_inhaber {
            get => _bank_kreditkarten_inhaber;
            set => CheckPropertyChanged(nameof(bank_kreditkarten_inhaber), ref _bank_kreditkarten_inhaber, ref value);
        }

        /// <summary>
        /// Column bank_kreditkarten_nummer
        /// </summary>
        [StringLaenge(20)]
        public string bank_kreditkarten_nummer {
            get => _bank_kreditkarten_nummer;
            set => CheckPropertyChanged(nameof(bank_kreditkarten_nummer), ref _bank_kreditkarten_nummer, ref value);
        }

        /// <summary>
        /// Column bank_kreditkarten_gueltig_bis
        /// </summary>
        public DateTime? bank_kreditkarten_gueltig_bis {
            get => _bank_kreditkarten_gueltig_bis;
            set => CheckPropertyChanged(nameof(bank_kreditkarten_gueltig_bis), ref _bank_kreditkarten_gueltig_bis, ref value);
        }

        /// <summary>
        /// <see cref="IDataErrorInfo"/>
        /// </summary>
        public string Error => ErmittleFehlermeldung(string.Empty, _Pruefung, this);

        /// <summary>
        /// <see cref="IDataErrorInfo"/>
        /// </summary>
        /// <param name="columnName">Feldname</param>
        /// <returns>Fehlertext oder null</returns>
        public string this[string columnName] => ErmittleFehlermeldung(columnName, _Pruefung, this);

        /// <summary>
        /// Das statische Prüfungsobjekt
        /// </summary>
        private static readonly IPruefung _Pruefung = new BankPruefung();

    }
}
