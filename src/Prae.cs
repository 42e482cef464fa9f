/*
 * Holds one row of a table keyed by prae_praemie. That string serves as Kennzeichen, Schluessel
 * and the single _ErmittleID entry, and prae_bez is the display text. Setters route through
 * CheckPropertyChanged under their own names, Mandant forwards to prae_mandant, and validation
 * goes to one PraePruefung instance shared by all Prae objects. No Equals or GetHashCode is
 * declared here, so comparison comes from AbbildungBasis or object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Prae : AbbildungBasis, IAbbildung
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Kennzeichen and Schluessel return the same string. Comparing Kennzeichen values uses
            // string.CompareTo, which is culture-sensitive.
            get { return prae_praemie; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return this.prae_praemie; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return this.prae_bez; }
        }
        /// <summary>
        /// Ermittlung der Key-Felder
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<String, object> _ErmittleID()
        {
            // A single-field ID. Two Prae with the same prae_praemie share it, whatever their
            // other values.
            return ErzeugeID("prae_praemie", prae_praemie);
        }
        #region Mandant
        /// <summary>
        /// Forwards to prae_mandant, so changes are reported under the name "prae_mandant".
        /// </summary>
        public Byte Mandant
        {
            get
            {
                return this.prae_mandant;
            }
            set
            {
                this.prae_mandant = value;
            }
        }
        public Byte prae_mandant
        {
            get { return _prae_mandant; }
            set { this.CheckPropertyChanged("prae_mandant", ref this._prae_mandant, ref value); }
        }
        #endregion
        #region prae_praemie
        public String prae_praemie
        {
            get { return _prae_praemie; }
            set { this.CheckPropertyChanged("prae_praemie", ref this._prae_praemie, ref value); }
        }
        #endregion
        #region prae_bez
        public String prae_bez
        {
            get { return _prae_bez; }
            set { this.CheckPropertyChanged("prae_bez", ref this._prae_bez, ref value); }
        }
        #endregion
        #region prae_ab
        /// <summary>
        /// Non-nullable, so it reads DateTime.MinValue until set. prae_bis below may be null, but
        /// prae_ab may not.
        /// </summary>
        public System.DateTime prae_ab
        {
            get { return _prae_ab; }
            set { this.CheckPropertyChanged("prae_ab", ref this._prae_ab, ref value); }
        }
        #endregion
        #region prae_bis
        public Nullable<System.DateTime> prae_bis
        {
            get { return _prae_bis; }
            set { this.CheckPropertyChanged("prae_bis", ref this._prae_bis, ref value); }
        }
        #endregion
        #region prae_praeber
        /// <summary>
        /// Byte, limited to 0–255, as are prae_mg_um and prae_redu.
        /// </summary>
        public Byte prae_praeber
        {
            get { return _prae_praeber; }
            set { this.CheckPropertyChanged("prae_praeber", ref this._prae_praeber, ref value); }
        }
        #endregion
        #region prae_mg_um
        public Byte prae_mg_um
        {
            get { return _prae_mg_um; }
            set { this.CheckPropertyChanged("prae_mg_um", ref this._prae_mg_um, ref value); }
        }
        #endregion
        #region prae_redu
        public Byte prae_redu
        {
            get { return _prae_redu; }
            set { this.CheckPropertyChanged("prae_redu", ref this._prae_redu, ref value); }
        }
        #endregion
        #region prae_editor
        public Int16 prae_editor
        {
            get { return _prae_editor; }
            set { this.CheckPropertyChanged("prae_editor", ref this._prae_editor, ref value); }
        }
        #endregion
        #region prae_editdat
        public System.DateTime prae_editdat
        {
            get { return _prae_editdat; }
            set { this.CheckPropertyChanged("prae_editdat", ref this._prae_editdat, ref value); }
        }
        #endregion
        #region Felder
		/// <summary>
		/// private Felder
		/// </summary>
		private Byte _prae_mandant;
		private String _prae_praemie;
		private String _prae_bez;
		private System.DateTime _prae_ab;
		private Nullable<System.DateTime> _prae_bis;
		private Byte _prae_praeber;
		private Byte _prae_mg_um;
		private Byte _prae_redu;
		private Int16 _prae_editor;
		private System.DateTime _prae_editdat;

        #endregion
        #region IDataError
        /// <summary>
        /// DataError-Überprüfung der Eigenschaften
        /// </summary>
        private static readonly IPruefung _Pruefung = new PraePruefung();
        /// <summary>
        /// Error passes String.Empty and the indexer passes the column name to
        /// ErmittleFehlermeldung. Both use the shared static _Pruefung.
        /// </summary>
        public string Error { get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
