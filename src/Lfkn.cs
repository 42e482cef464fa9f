/*
 * Holds a row linking two integer keys, lfkn_key_lief and lfkn_key_fili, with a mandant, a decimal
 * number, a description, a customer number string, and creation and last-edit stamps. The pair of
 * keys forms the ID in _ErmittleID, while Kennzeichen, Schluessel and Bezeichnung are empty
 * strings. Equals and GetHashCode use all nine fields, so edit stamps take part in equality.
 * AktualisiereZuletztgeaendert refreshes the edit stamp through the normal setters. Validation is
 * delegated to a shared LfknPruefung instance.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend.DefaultImplementierung.Abbildungen;
using ElvoNex.Tools;
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Lfkn : AbbildungBasis, IDataErrorInfo
    {
        /// <summary>
        /// Shared by all instances, so every row is checked by the same LfknPruefung object.
        /// </summary>
        private static readonly IPruefung _Pruefung = new LfknPruefung();

        private Decimal _lfkn_filialnummer;
        private string _lfkn_filialbezeichnung;
        private byte _lfkn_mandant;
        private Int32 _lfkn_key_lief;
        private Int32 _lfkn_key_fili;
        private string _lfkn_kundennummer;
        private Int16 _lfkn_editor;
        private DateTime _lfkn_editdat;
        private DateTime _lfkn_anlagedatum;

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Empty for every instance, so rows can only be told apart through the key pair in
            // _ErmittleID.
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return string.Empty; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return string.Empty; }
        }


        /// <summary>
        /// Although these two columns are declared apart from the others, they are compared and
        /// hashed like them.
        /// </summary>
        public decimal lfkn_filialnummer { get { return _lfkn_filialnummer; } set { CheckPropertyChanged("lfkn_filialnummer", ref _lfkn_filialnummer, ref value); } }
        [StringLaenge(12)]
        public string lfkn_filialbezeichnung { get { return _lfkn_filialbezeichnung; } set { CheckPropertyChanged("lfkn_filialbezeichnung", ref _lfkn_filialbezeichnung, ref value); } }

        /// <summary>
        /// Overrides the base hook: sets lfkn_editor from serverparameter.Editor and lfkn_editdat
        /// to DatumsHelper.Jetzt(), both through their setters, so both changes pass through
        /// CheckPropertyChanged; lfkn_anlagedatum is left untouched.
        /// </summary>
        public override void AktualisiereZuletztgeaendert(ServerParameter serverparameter)
        {
            lfkn_editor = serverparameter.Editor;
            lfkn_editdat = DatumsHelper.Jetzt();
        }

        /// <summary>
        /// Has no null check of its own; Equals(object) rules out null and other types before
        /// calling it. A different edit stamp makes otherwise identical rows unequal.
        /// </summary>
        protected bool Equals(Lfkn other)
        {
            return _lfkn_mandant == other._lfkn_mandant && _lfkn_key_lief == other._lfkn_key_lief && _lfkn_key_fili == other._lfkn_key_fili && string.Equals(_lfkn_kundennummer, other._lfkn_kundennummer) && _lfkn_editor == other._lfkn_editor && _lfkn_editdat.Equals(other._lfkn_editdat) && _lfkn_anlagedatum.Equals(other._lfkn_anlagedatum) && _lfkn_filialnummer == other._lfkn_filialnummer && string.Equals(_lfkn_filialbezeichnung, other._lfkn_filialbezeichnung);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact runtime type match is required, so a subclass instance never equals a plain
            // Lfkn.
            if (obj.GetType() != GetType()) return false;
            return Equals((Lfkn)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Folds the nine fields in the order Equals compares them: the int keys are XOR-ed
                // directly, null strings add 0, and unchecked lets the factor 397 wrap. Example:
                // with mandant 0 the start is 0, after lfkn_key_lief 5 it is 0 * 397 ^ 5 = 5, and
                // with lfkn_key_fili 3 it becomes 5 * 397 ^ 3 = 1985 ^ 3 = 1986.
                int hashCode = _lfkn_mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ _lfkn_key_lief;
                hashCode = (hashCode * 397) ^ _lfkn_key_fili;
                hashCode = (hashCode * 397) ^ (_lfkn_kundennummer != null ? _lfkn_kundennummer.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _lfkn_editor.GetHashCode();
                hashCode = (hashCode * 397) ^ _lfkn_editdat.GetHashCode();
                hashCode = (hashCode * 397) ^ _lfkn_anlagedatum.GetHashCode();
                hashCode = (hashCode * 397) ^ _lfkn_filialnummer.GetHashCode();
                hashCode = (hashCode * 397) ^ (_lfkn_filialbezeichnung != null ? _lfkn_filialbezeichnung.GetHashCode() : 0);
                return hashCode;
            }
        }
        protected override Dictionary<string, object> _ErmittleID()
        {
            // Only the two keys form the ID, so lfkn_mandant and lfkn_kundennummer play no part in
            // it.
            return ErzeugeID("lfkn_key_lief", lfkn_key_lief, "lfkn_key_fili", lfkn_key_fili);
        }

        /// <summary>
        /// Alias without its own field; setting it runs the lfkn_mandant setter.
        /// </summary>
        public byte Mandant { get { return lfkn_mandant; } set { lfkn_mandant = value; } }

        public byte lfkn_mandant { get { return _lfkn_mandant; } set { CheckPropertyChanged("lfkn_mandant", ref _lfkn_mandant, ref value); } }
        public Int32 lfkn_key_lief { get { return _lfkn_key_lief; } set { CheckPropertyChanged("lfkn_key_lief", ref _lfkn_key_lief, ref value); } }
        public Int32 lfkn_key_fili { get { return _lfkn_key_fili; } set { CheckPropertyChanged("lfkn_key_fili", ref _lfkn_key_fili, ref value); } }
        /// <summary>
        /// The attribute carries a limit of 15 characters as metadata; this setter does not check
        /// the length itself.
        /// </summary>
        [StringLaenge(15)]
        public string lfkn_kundennummer { get { return _lfkn_kundennummer; } set { CheckPropertyChanged("lfkn_kundennummer", ref _lfkn_kundennummer, ref value); } }
        public Int16 lfkn_editor { get { return _lfkn_editor; } set { CheckPropertyChanged("lfkn_editor", ref _lfkn_editor, ref value); } }
        public DateTime lfkn_editdat { get { return _lfkn_editdat; } set { CheckPropertyChanged("lfkn_editdat", ref _lfkn_editdat, ref value); } }
        public DateTime lfkn_anlagedatum { get { return _lfkn_anlagedatum; } set { CheckPropertyChanged("lfkn_anlagedatum", ref _lfkn_anlagedatum, ref value); } }

        public string Error
        {
            get
            {
                // An empty column name requests the message for the whole object from the shared
                // LfknPruefung.
                return ErmittleFehlermeldung(string.Empty, _Pruefung, this);
            }
        }

        public string this[string columnName]
        {
            get
            {
                // Called once per bound column name, and the shared LfknPruefung builds the
                // message for that column.
                return ErmittleFehlermeldung(columnName, _Pruefung, this);
            }
        }
    }
}
