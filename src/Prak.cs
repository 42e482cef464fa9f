/*
 * Holds one row with an integer key prak_key_prak, a text prak_bez marked with StringLaenge(50),
 * and edit stamp fields. Kennzeichen, Schluessel and Bezeichnung all return String.Empty, so only
 * _ErmittleID carries its identity. Validation goes to one PrakPruefung instance shared by all
 * Prak objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Prak : AbbildungBasis, IAbbildung
    {
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            // Always String.Empty. Comparing Kennzeichen of any two Prak gives 0, so sorting by it
            // leaves them unordered relative to each other.
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return String.Empty; }
        }

        [IgnoreDataMember]
        public override String Bezeichnung
        {
            get { return String.Empty; }
        }
        /// <summary>
        /// Ermittlung der Key-Felder
        /// </summary>
        /// <returns></returns>
        protected override Dictionary<String, object> _ErmittleID()
        {
            // The ID holds only prak_key_prak, which is 0 on a new object until set.
            return ErzeugeID("prak_key_prak", prak_key_prak);
        }
        #region Mandant
        /// <summary>
        /// An auto-property with no backing field in the Felder region. It is not routed through
        /// CheckPropertyChanged and is not part of the ID.
        /// </summary>
        public Byte Mandant { get; set; }
        #endregion
        #region prak_key_prak
        public int prak_key_prak
        {
            get { return _prak_key_prak; }
            set { this.CheckPropertyChanged("prak_key_prak", ref this._prak_key_prak, ref value); }
        }
        #endregion
        #region prak_bez
        /// <summary>
        /// StringLaenge(50) attaches the length 50 to prak_bez. The setter itself does not check
        /// it.
        /// </summary>
        [StringLaenge(50)]
        public String prak_bez
        {
            get { return _prak_bez; }
            set { this.CheckPropertyChanged("prak_bez", ref this._prak_bez, ref value); }
        }
        #endregion
        #region prak_editor
        public Int16 prak_editor
        {
            get { return _prak_editor; }
            set { this.CheckPropertyChanged("prak_editor", ref this._prak_editor, ref value); }
        }
        #endregion
        #region prak_editdat
        public System.DateTime prak_editdat
        {
            get { return _prak_editdat; }
            set { this.CheckPropertyChanged("prak_editdat", ref this._prak_editdat, ref value); }
        }
        #endregion

        #region Felder
		private int _prak_key_prak;
		private String _prak_bez;
		private Int16 _prak_editor;
		private System.DateTime _prak_editdat;
        #endregion
        #region IDataError
        /// <summary>
        /// DataError-Überprüfung der Eigenschaften
        /// </summary>
        private static readonly IPruefung _Pruefung = new PrakPruefung();
        /// <summary>
        /// Same validation pattern as the other classes: String.Empty for the whole object, the
        /// column name for one property.
        /// </summary>
        public string Error { get { return this.ErmittleFehlermeldung(String.Empty, _Pruefung, this); } }
        public string this[string columnName] { get { return this.ErmittleFehlermeldung(columnName, _Pruefung, this); } }

        #endregion
    }
}
