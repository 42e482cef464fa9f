/*
 * Holds one searchable tbst entry with an integer key, four text columns and a boolean flag, each
 * stored through CheckPropertyChanged. It gives the base class tbst_kuerzel as identifier and
 * tbst_bezeichnung as description. It defines value equality over all six backing fields.
 */
using System;
using System.Windows;
using ElvoNex.Backend.Basis.Aufrufe;

namespace GlobaleDefinitionen
{
    public class TbstSuche : AbbildungSucheBasis, IEquatable<TbstSuche>
    {
        private int _tbst_key_tbst;
        private string _tbst_schluessel;
        private string _tbst_kuerzel;
        private string _tbst_bezeichnung;
        private string _tbst_kategorie;
        private bool _tbst_kennzeichen;

        public int tbst_key_tbst
        {
            get { return _tbst_key_tbst;  }
            set { CheckPropertyChanged(nameof(tbst_key_tbst), ref _tbst_key_tbst, ref value); }
        }

        [StringLaenge(30)]
        public string tbst_schluessel
        {
            get { return _tbst_schluessel;  }
            set { CheckPropertyChanged(nameof(tbst_schluessel), ref _tbst_schluessel, ref value); }
        }

        [StringLaenge(30)]
        public string tbst_kuerzel
        {
            get { return _tbst_kuerzel; }
            set { CheckPropertyChanged(nameof(tbst_kuerzel), ref _tbst_kuerzel, ref value); }
        }

        [StringLaenge(50)]
        public string tbst_bezeichnung
        {
            get { return _tbst_bezeichnung;  }
            set { CheckPropertyChanged(nameof(tbst_bezeichnung), ref _tbst_bezeichnung, ref value); }
        }

        [StringLaenge(15)]
        public string tbst_kategorie
        {
            get { return _tbst_kategorie;  }
            set { CheckPropertyChanged(nameof(tbst_kategorie), ref _tbst_kategorie, ref value); }
        }

        /// <summary>
        /// This flag is not what _Kennzeichen returns; _Kennzeichen returns tbst_kuerzel.
        /// </summary>
        public bool tbst_kennzeichen
        {
            get { return _tbst_kennzeichen;  }
            set { CheckPropertyChanged(nameof(tbst_kennzeichen), ref _tbst_kennzeichen, ref value); }
        }

        /// <summary>
        /// Joins key, key text, short form and description with spaces, and null strings render as
        /// empty: key 5, "S1", "K" and a null description give "5 S1 K ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} {1} {2} {3}", tbst_key_tbst, tbst_schluessel, tbst_kuerzel, tbst_bezeichnung);
        }

        protected override IComparable _Kennzeichen()
        {
            return tbst_kuerzel;
        }

        protected override string _Bezeichnung()
        {
            return tbst_bezeichnung;
        }

        /// <summary>
        /// All six fields must match, with strings compared ordinally; GetHashCode mixes the same
        /// six fields, so equal entries hash alike.
        /// </summary>
        public bool Equals(TbstSuche other)
        {
            if (ReferenceEquals(null, other))
                return false;
            if (ReferenceEquals(this, other))
                return true;
            return string.Equals(_tbst_bezeichnung, other._tbst_bezeichnung) && string.Equals(_tbst_kategorie, other._tbst_kategorie) && _tbst_key_tbst == other._tbst_key_tbst && string.Equals(_tbst_kuerzel, other._tbst_kuerzel) && string.Equals(_tbst_schluessel, other._tbst_schluessel) && _tbst_kennzeichen.Equals(other._tbst_kennzeichen);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match, so a subclass instance is never equal to a TbstSuche.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((TbstSuche) obj);
        }

        public override int GetHashCode()
        {
            // Each step multiplies by 397 and XORs in the next field, wrapping on overflow; null
            // strings count as 0.
            unchecked
            {
                var hashCode = (_tbst_bezeichnung != null ? _tbst_bezeichnung.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_tbst_kategorie != null ? _tbst_kategorie.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _tbst_key_tbst;
                hashCode = (hashCode * 397) ^ (_tbst_kuerzel != null ? _tbst_kuerzel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (_tbst_schluessel != null ? _tbst_schluessel.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ _tbst_kennzeichen.GetHashCode();
                return hashCode;
            }
        }
    }
}
