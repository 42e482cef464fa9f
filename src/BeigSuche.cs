/*
 * Search row for Beigaben holding a feature code and its description, whose setters go through the
 * base CheckPropertyChanged; the code feeds the base class's Kennzeichen hook and the description
 * its Bezeichnung hook.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Beigabensuche
    /// </summary>
    public class BeigSuche : AbbildungSucheBasis
    {
        #region Felder
        private string _beig_eigenschaft;
        private string _beig_bez;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Eigenschaft (Merkmal)
        /// </summary>
        public string beig_eigenschaft
        {
            get { return _beig_eigenschaft; }
            set { base.CheckPropertyChanged("beig_eigenschaft", ref _beig_eigenschaft, ref value); }
        }

        /// <summary>
        /// Herkunftbezeichnung
        /// </summary>
        public string beig_bez
        {
            get { return _beig_bez; }
            set { base.CheckPropertyChanged("beig_bez", ref _beig_bez, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // Returns the string feature code, so an unset code gives a null Kennzeichen.
            return this.beig_eigenschaft;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.beig_bez;
        }
        #endregion Methoden überschrieben

    }
}
