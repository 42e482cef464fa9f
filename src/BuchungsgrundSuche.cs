/*
 * Search row for booking reasons holding a reason code and its description, whose setters go
 * through the base CheckPropertyChanged; the code feeds the base class's Kennzeichen hook and the
 * description its Bezeichnung hook.
 */
using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Buchungsgrundsuche
    /// </summary>
    public class BuchungsgrundSuche : AbbildungSucheBasis
    {
        #region Felder
        private string _bugr_grund;
        private string _bugr_bez;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Grundkennung
        /// </summary>
        public string bugr_grund
        {
            get { return _bugr_grund; }
            set { base.CheckPropertyChanged("bugr_grund", ref _bugr_grund, ref value); }
        }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string bugr_bez
        {
            get { return _bugr_bez; }
            set { base.CheckPropertyChanged("bugr_bez", ref _bugr_bez, ref value); }
        }
        #endregion Eigenschaften

        #region Methoden überschrieben
        /// <inheritdoc />
        protected override IComparable _Kennzeichen()
        {
            // Returns the string reason code, so an unset code gives a null Kennzeichen.
            return this.bugr_grund;
        }

        /// <inheritdoc />
        protected override string _Bezeichnung()
        {
            return this.bugr_bez;
        }
        #endregion Methoden überschrieben
    }
}
