/*
 * Search row for branches holding a branch code and its description, whose setters go through the
 * base CheckPropertyChanged; the code feeds the base class's Kennzeichen hook and the description
 * its Bezeichnung hook.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Branchensuche
    /// </summary>
    public class BranSuche : AbbildungSucheBasis
    {
        #region Felder
        private string _bran_branche;
        private string _bran_bez;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Branchenkennzeichen
        /// </summary>
        public string bran_branche
        {
            get { return _bran_branche; }
            set { base.CheckPropertyChanged("bran_branche", ref _bran_branche, ref value); }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string bran_bez
        {
            get { return _bran_bez; }
            set { base.CheckPropertyChanged("bran_bez", ref _bran_bez, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // Returns the string branch code, so an unset code gives a null Kennzeichen.
            return this.bran_branche;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.bran_bez;
        }
        #endregion Methoden überschrieben
    }
}
