/*
 * Wraps an enum-like value as an IAbbildungBasis so it can be shown and compared like other mapped
 * records. All four values are fixed in the constructor and exposed read-only, so no change
 * notification is ever raised.
 */
using System;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen.Interfaces
{
    public class EnumAbbildung : NotifyPropertyChangedBase, IAbbildungBasis
    {
        private readonly IComparable _kennzeichen;
        private readonly object _schluessel;
        private readonly string _bezeichnung;
        private readonly string _anzeigeText;

        public EnumAbbildung(IComparable kennzeichen, object schluessel, string bezeichnung, string anzeigeText)
        {
            _kennzeichen = kennzeichen;
            _schluessel = schluessel;
            _bezeichnung = bezeichnung;
            _anzeigeText = anzeigeText;
        }

        #region Implementation of IAbbildungBasis

        public IComparable Kennzeichen => _kennzeichen;

        /// <summary>
        /// The text comes from Schluessel, not Kennzeichen. A null key gives an empty string.
        /// </summary>
        public string Kennzeichentext => Schluessel == null ? string.Empty : Schluessel.ToString();

        public object Schluessel => _schluessel;

        public string Bezeichnung => _bezeichnung;

        public string Anzeigetext => _anzeigeText;

        /// <summary>
        /// Left empty, because the object holds only readonly values and has nothing to update.
        /// </summary>
        public void AktualisiereZuletztgeaendert(ServerParameter serverParameter)
        {
        }

        #endregion
    }
}
