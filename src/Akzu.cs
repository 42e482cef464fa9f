/*
 * Holds one akzu row keyed by akzu_key_akzu, with two nullable decimal amounts, the string
 * akzu_etikett limited to 250 by StringLaenge, and editor and edit time. It gives the base class
 * no key text or name: Kennzeichen, Schluessel and Bezeichnung all return an empty string. Setters
 * pass the column name and the field by ref to CheckPropertyChanged. Error and the indexer
 * delegate to ErmittleFehlermeldung with one static AkzuPruefung.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Interfaces;

#endregion

namespace GlobaleDefinitionen
{
    public class Akzu : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Every instance returns the same empty value here, so these three members cannot tell two
        /// akzu rows apart; _ErmittleID is the only per-row identity.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen => string.Empty;

        [IgnoreDataMember]
        public override object Schluessel => string.Empty;

        [IgnoreDataMember]
        public override String Bezeichnung => string.Empty;

        /// <summary>
        /// A single pair of column name and the current akzu_key_akzu value; akzu_mandant is not
        /// part of it.
        /// </summary>
        protected override Dictionary<string, Object> _ErmittleID()
        {
            return ErzeugeID("akzu_key_akzu", akzu_key_akzu);
        }

        /// <summary>
        /// Forwards to akzu_mandant so writes go through the change check.
        /// </summary>
        public Byte Mandant
        {
            get { return akzu_mandant; }
            set { akzu_mandant = value; }
        }

        private Byte _akzu_mandant;
        public Byte akzu_mandant
        {
            get
            {
                return _akzu_mandant;
            }
            set
            {
                CheckPropertyChanged("akzu_mandant", ref _akzu_mandant, ref value);
            }
        }

        private int _akzu_key_akzu;
        public int akzu_key_akzu
        {
            get
            {
                return _akzu_key_akzu;
            }
            set
            {
                CheckPropertyChanged("akzu_key_akzu", ref _akzu_key_akzu, ref value);
            }
        }

        /// <summary>
        /// Nullable, so null stays distinct from 0. Lifted arithmetic on a null value yields null:
        /// null + 5 is null.
        /// </summary>
        private decimal? _akzu_ab_vksoll;
        public decimal? akzu_ab_vksoll
        {
            get
            {
                return _akzu_ab_vksoll;
            }
            set
            {
                CheckPropertyChanged("akzu_ab_vksoll", ref _akzu_ab_vksoll, ref value);
            }
        }

        /// <summary>
        /// Same nullable rules as akzu_ab_vksoll: a missing value is null, not 0.
        /// </summary>
        private decimal? _akzu_zugabewert;
        public decimal? akzu_zugabewert
        {
            get
            {
                return _akzu_zugabewert;
            }
            set
            {
                CheckPropertyChanged("akzu_zugabewert", ref _akzu_zugabewert, ref value);
            }
        }

        private string _akzu_etikett;
        [StringLaenge(250)]
        public string akzu_etikett
        {
            get
            {
                return _akzu_etikett;
            }
            set
            {
                CheckPropertyChanged("akzu_etikett", ref _akzu_etikett, ref value);
            }
        }

        private short _akzu_editor;
        public short akzu_editor
        {
            get
            {
                return _akzu_editor;
            }
            set
            {
                CheckPropertyChanged("akzu_editor", ref _akzu_editor, ref value);
            }
        }

        private DateTime _akzu_editdat;
        public DateTime akzu_editdat
        {
            get
            {
                return _akzu_editdat;
            }
            set
            {
                CheckPropertyChanged("akzu_editdat", ref _akzu_editdat, ref value);
            }
        }

        /// <summary>
        /// Passes an empty column name, while the indexer passes a specific one; both use the same
        /// static checker.
        /// </summary>
        public String Error
        {
            // ReSharper disable once ExplicitCallerInfoArgument
            get { return ErmittleFehlermeldung(string.Empty, _Pruefung, this); }
        }
        public String this[String columnName]
        {
            get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        private static readonly IPruefung _Pruefung = new AkzuPruefung();

    }
}
