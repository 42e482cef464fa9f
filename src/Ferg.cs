using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A saved column of a filter result list: which catalogue entry it shows, in which place and
    /// area, and whether it is visible.
    /// </summary>
    [DataContract]
    public class Ferg : AbbildungBasis, IAbbildung
    {
        private short _ferg_listenreferenz;
        private short _ferg_reihenfolge;
        private string _ferg_bereich;
        private bool _ferg_sichtbar;

        /// <summary>
        /// Key of the column in the list catalogue.
        /// </summary>
        [DataMember]
        public short ferg_listenreferenz
        {
            get { return _ferg_listenreferenz; }
            set { CheckPropertyChanged(nameof(ferg_listenreferenz), ref _ferg_listenreferenz, ref value); }
        }

        [DataMember]
        public short ferg_reihenfolge
        {
            get { return _ferg_reihenfolge; }
            set { CheckPropertyChanged(nameof(ferg_reihenfolge), ref _ferg_reihenfolge, ref value); }
        }

        [DataMember]
        public string ferg_bereich
        {
            get { return _ferg_bereich; }
            set { CheckPropertyChanged(nameof(ferg_bereich), ref _ferg_bereich, ref value); }
        }

        [DataMember]
        public bool ferg_sichtbar
        {
            get { return _ferg_sichtbar; }
            set { CheckPropertyChanged(nameof(ferg_sichtbar), ref _ferg_sichtbar, ref value); }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return ferg_listenreferenz; }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(ferg_listenreferenz), ferg_listenreferenz);
        }
    }
}
