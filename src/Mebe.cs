/*
 * Holds one Mebe row that pairs an aeik key with a bero key. Kennzeichen, Schluessel and
 * Bezeichnung all return an empty string, so only the two-part ID from _ErmittleID tells instances
 * apart. Every setter, AeikBezeichnung included, passes its value to CheckPropertyChanged. A
 * shared MebePruefung supplies the IDataErrorInfo messages.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class Mebe : AbbildungBasis, IAbbildung, IDataErrorInfo
    {
        private static readonly IPruefung _Pruefung = new MebePruefung();

        /// <summary>
        /// Holds the aeik description that travels with the row; it does not count toward the ID.
        /// </summary>
        private string _AeikBezeichnung;

        private int    _mebe_key_aeik;
        private int    _mebe_key_bero;
        private Byte   _mebe_mandant;
        private Int16  _mebe_editor;
        private DateTime _mebe_editdat;

        /// <summary>
        /// The same empty string for every instance, so no row can be picked out by this value.
        /// </summary>
        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }


        [IgnoreDataMember]
        public override Object Schluessel
        {
            get { return String.Empty; }
        }


        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return String.Empty; }
        }


        protected override Dictionary<string, Object> _ErmittleID()
        {
            // The key names are string literals rather than nameof, so renaming either property
            // leaves them unchanged. For example, aeik 5 and bero 7 are passed as the pairs
            // (mebe_key_aeik, 5) and (mebe_key_bero, 7).
            return (ErzeugeID("mebe_key_aeik", mebe_key_aeik
                             ,"mebe_key_bero", mebe_key_bero));
        }

        /// <summary>
        /// Alias for mebe_mandant; the mandant is not part of the ID.
        /// </summary>
        public Byte Mandant
        {
            get
            {
                return mebe_mandant;
            }
            set
            {
                mebe_mandant = value;
            }
        }

        public String AeikBezeichnung
        {
          get { return _AeikBezeichnung; }
          set { CheckPropertyChanged(nameof(AeikBezeichnung), ref _AeikBezeichnung, ref value); }
        }


        public Int32 mebe_key_aeik
        {
            get { return _mebe_key_aeik; }
            set { CheckPropertyChanged(nameof(mebe_key_aeik), ref _mebe_key_aeik, ref value); }
        }


        public Int32 mebe_key_bero
        {
            get { return _mebe_key_bero; }
            set { CheckPropertyChanged(nameof(mebe_key_bero), ref _mebe_key_bero, ref value); }
        }


        public Byte mebe_mandant
        {
            get { return _mebe_mandant; }
            set { CheckPropertyChanged(nameof(mebe_mandant), ref _mebe_mandant, ref value); }
        }


        public Int16 mebe_editor
        {
            get { return _mebe_editor; }
            set { CheckPropertyChanged(nameof(mebe_editor), ref _mebe_editor, ref value); }
        }


        public DateTime mebe_editdat
        {
            get { return _mebe_editdat; }
            set { CheckPropertyChanged(nameof(mebe_editdat), ref _mebe_editdat, ref value); }
        }


        #region IDataErrorInfo Member

        public String Error
        {
          // An empty column name asks for the message about the whole object.
          get { return ErmittleFehlermeldung(String.Empty, _Pruefung, this);}
        }


        public String this[String columnName]
        {
          get { return ErmittleFehlermeldung(columnName, _Pruefung, this); }
        }

        #endregion IDataErrorInfo Member

    }  // Klasse Mebe

}  // Namespace 
