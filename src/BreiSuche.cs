/*
 * Search row for widths holding a numeric key, a string code and a description, each marked as a
 * DataMember and set through the base CheckPropertyChanged; the code feeds the base class's
 * Kennzeichen hook and the description its Bezeichnung hook.
 */
using System;
using GlobaleDefinitionen.Abbildungen;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Breitensuche
    /// </summary>
    public class BreiSuche : AbbildungSucheBasis
    {
        #region Felder
        /// <summary>
        /// The numeric key is stored and serialized, but neither _Kennzeichen nor _Bezeichnung uses
        /// it; the base class sees the row only through the string code and description.
        /// </summary>
        private Int32 _brei_key_brei;
        private string _brei_brei;
        private string _brei_bez;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Schlüssel
        /// </summary>
        [DataMember()]
        public Int32 brei_key_brei
        {
            get { return _brei_key_brei; }
            set { base.CheckPropertyChanged("brei_key_brei", ref _brei_key_brei, ref value); }
        }

        /// <summary>
        /// Kennung
        /// </summary>
        [DataMember()]
        public string brei_brei
        {
            get { return _brei_brei; }
            set { base.CheckPropertyChanged("brei_brei", ref _brei_brei, ref value); }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        [DataMember()]
        public string brei_bez
        {
            get { return _brei_bez; }
            set { base.CheckPropertyChanged("brei_bez", ref _brei_bez, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // Returns the string code, not brei_key_brei, so an unset code gives a null
            // Kennzeichen.
            return this.brei_brei;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.brei_bez;
        }
        #endregion Methoden überschrieben
    }
}
