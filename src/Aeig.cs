/*
 * Holds one aeig record as change-tracked properties on top of AbbildungBasis. Each setter hands
 * its column name, the backing field by ref and the new value to CheckPropertyChanged, so whether
 * a field actually changes is decided there. The overrides hand _aeig_aeig, _aeig_key_aeig and
 * _aeig_bez to base-class code as Kennzeichen, Schluessel and Bezeichnung. _ErmittleID builds the
 * identity from aeig_key_aeig alone. Error and the indexer both delegate to ErmittleFehlermeldung
 * with one static AeigPruefung shared by all instances.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen
{
    public class Aeig : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Marked IgnoreDataMember, like the two members below, so data-contract serialization
        /// skips these derived views and keeps only the backing properties.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => _aeig_aeig;

        [IgnoreDataMember]
        public override object Schluessel => _aeig_key_aeig;

        [IgnoreDataMember]
        public override String Bezeichnung => _aeig_bez;

        /// <summary>
        /// The identity is the single pair of column name aeig_key_aeig and its current value;
        /// aeig_aeig and the other columns play no part in it.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("aeig_key_aeig", aeig_key_aeig);
        }

        /// <summary>
        /// Forwards to the aeig_mandant property rather than the field, so writes through Mandant
        /// go through the same change check.
        /// </summary>
        public Byte Mandant
        {
            get { return aeig_mandant; }
            set { aeig_mandant = value; }
        }

        private int _aeig_key_aeig;
        public int aeig_key_aeig
        {
            get
            {
                return _aeig_key_aeig;
            }
            set
            {
                CheckPropertyChanged("aeig_key_aeig", ref _aeig_key_aeig, ref value);
            }
        }

        private Byte _aeig_mandant;
        public Byte aeig_mandant
        {
            get
            {
                return _aeig_mandant;
            }
            set
            {
                CheckPropertyChanged("aeig_mandant", ref _aeig_mandant, ref value);
            }
        }

        private Byte _aeig_key_aebe;
        public Byte aeig_key_aebe
        {
            get
            {
                return _aeig_key_aebe;
            }
            set
            {
                CheckPropertyChanged("aeig_key_aebe", ref _aeig_key_aebe, ref value);
            }
        }

        private string _aeig_aeig;
        [StringLaenge(4)]
        public string aeig_aeig
        {
            get
            {
                return _aeig_aeig;
            }
            set
            {
                CheckPropertyChanged("aeig_aeig", ref _aeig_aeig, ref value);
            }
        }

        private string _aeig_bez;
        [StringLaenge(250)]
        public string aeig_bez
        {
            get
            {
                return _aeig_bez;
            }
            set
            {
                CheckPropertyChanged("aeig_bez", ref _aeig_bez, ref value);
            }
        }

        private string _aeig_text;
        [StringLaenge(250)]
        public string aeig_text
        {
            get
            {
                return _aeig_text;
            }
            set
            {
                CheckPropertyChanged("aeig_text", ref _aeig_text, ref value);
            }
        }

        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        private static readonly IPruefung _Pruefung = new AeigPruefung();

    }
}
