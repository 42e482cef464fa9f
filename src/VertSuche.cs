/*
 * Holds a vert entry with an integer key, an integer number, a description, a filialen text and a
 * manual-entry flag, each stored through CheckPropertyChanged. It gives the base class the number
 * as identifier and the description as description, and builds its own display text.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class VertSuche : AbbildungSucheBasis
    {
        private int _vert_key_vert;
        private int _vert_vert;
        private string _vert_bez;
        private string _vert_filialen;
        private bool _vert_manuelle_eingabe;


        public int vert_key_vert
        {
            get { return _vert_key_vert; }
            set { CheckPropertyChanged(nameof(vert_key_vert), ref _vert_key_vert, ref value); }
        }

        public int vert_vert
        {
            get { return _vert_vert; }
            set { CheckPropertyChanged(nameof(vert_vert), ref _vert_vert, ref value); }
        }


        public string vert_bez
        {
            get { return _vert_bez; }
            set { CheckPropertyChanged(nameof(vert_bez), ref _vert_bez, ref value); }
        }

        public string vert_filialen
        {
            get { return _vert_filialen; }
            set { CheckPropertyChanged(nameof(vert_filialen), ref _vert_filialen, ref value); }
        }

        public bool vert_manuelle_eingabe
        {
            get { return _vert_manuelle_eingabe; }
            set { CheckPropertyChanged(nameof(vert_manuelle_eingabe), ref _vert_manuelle_eingabe, ref value); }
        }

        protected override IComparable _Kennzeichen()
        {
            // vert_vert is an int boxed as IComparable, so comparisons through it are numeric, not
            // textual.
            return vert_vert;
        }

        protected override string _Bezeichnung()
        {
            return vert_bez;
        }

        /// <summary>
        /// Overrides Anzeigetext so that it follows the manual-entry flag and the rules of
        /// _ErstelleVerteilungAnzeigeText.
        /// </summary>
        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get
            {
                return _ErstelleVerteilungAnzeigeText();
            }
        }

        private string _ErstelleVerteilungAnzeigeText()
        {
            // With vert_manuelle_eingabe set, only vert_bez is shown, even when it is null.
            if (vert_manuelle_eingabe)
                return vert_bez;
            // A null description together with number 0 counts as unset and yields an empty
            // string.
            if (vert_bez == null && vert_vert == 0)
                return String.Empty;
            // Otherwise the number and the description are joined: 12 and "Nord" give "12 Nord", 7
            // and null give "7 ", and 0 and "X" give "0 X".
            return string.Format("{0} {1}", vert_vert, vert_bez);
        }
    }
}
