/*
 * Sort-option entry built directly on AbbildungBasis: a byte key and a description, both
 * serialized. The key feeds the ID dictionary, Kennzeichen and Schluessel, and the description
 * feeds both Bezeichnung and Anzeigetext.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class SortierungSuche : AbbildungBasis, IAbbildung
    {
        private byte _KeySortierung;
        private string _SortierungBezeichnung;

        [DataMember]
        public byte KeySortierung
        {
            get { return _KeySortierung; }
            set { CheckPropertyChanged("KeySortierung", ref _KeySortierung, ref value); }
        }

        [DataMember]
        public string SortierungBezeichnung
        {
            get { return _SortierungBezeichnung; }
            set { CheckPropertyChanged("SortierungBezeichnung", ref _SortierungBezeichnung, ref value); }
        }

        /// <summary>
        /// The ID dictionary carries the single entry KeySortierung, so entries with the same byte
        /// share an ID.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(KeySortierung), _KeySortierung);
        }

        /// <summary>
        /// Always reads 1 and discards any assigned value, so every instance reports the same
        /// Mandant.
        /// </summary>
        public byte Mandant { get { return 1; } set {}}

        /// <summary>
        /// Derived from the serialized fields, so it is excluded from serialization, as are the
        /// three overrides below.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return _KeySortierung; }
        }

        [IgnoreDataMember]
        public override object Schluessel
        {
            get { return _KeySortierung; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return _SortierungBezeichnung; }
        }

        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return _SortierungBezeichnung; }
        }
    }
}
