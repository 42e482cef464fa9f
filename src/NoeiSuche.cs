/*
 * Search entry with two strings: noei_eigenschaft is the key and noei_bez the description, and
 * Anzeigetext is overridden to show both, description first.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class NoeiSuche : AbbildungSucheBasis
    {
        private string _noei_eigenschaft;
        private string _noei_bez;

        public string noei_eigenschaft
        {
            get => _noei_eigenschaft;
            set => CheckPropertyChanged(nameof(noei_eigenschaft), ref _noei_eigenschaft, ref value);
        }

        public string noei_bez
        {
            get => _noei_bez;
            set => CheckPropertyChanged(nameof(noei_bez), ref _noei_bez, ref value);
        }

        protected override IComparable _Kennzeichen()
        {
            return noei_eigenschaft;
        }

        protected override string _Bezeichnung()
        {
            return noei_bez;
        }

        /// <summary>
        /// Derived on each read, so it is excluded from serialization.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext => _ErstelleAnzeigeText();

        /// <summary>
        /// Null parts format as empty text, e.g. bez "Rot" with eigenschaft "R" gives "Rot R", and
        /// a null bez gives " R".
        /// </summary>
        private string _ErstelleAnzeigeText()
        {
            return string.Format("{0} {1}", noei_bez, noei_eigenschaft);
        }
    }
}
