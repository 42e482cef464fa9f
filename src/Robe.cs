/*
 * Holds one Robe row whose three auto-properties together form its ID in _ErmittleID. Unlike the
 * other classes here, its setters skip CheckPropertyChanged and it offers no IDataErrorInfo
 * validation.
 */
using GlobaleDefinitionen.Interfaces;
using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class Robe : AbbildungBasis, IAbbildung
    {
        protected override Dictionary<String, Object> _ErmittleID()
        {
            // Combines bero key, user id and mandant, so changing any one of them changes the ID.
            return ErzeugeID(nameof(robe_key_bero), robe_key_bero
                            ,nameof(robe_userid), robe_userid
                            ,nameof(robe_mandant), robe_mandant);
        }


        public override IComparable Kennzeichen
        {
            get { return String.Empty; }
        }


        public override Object Schluessel
        {
            get { return String.Empty; }
        }


        public override string Bezeichnung
        {
            get { return String.Empty; }
        }


        public int robe_key_bero { get; set; }


        public Byte robe_mandant { get; set; }


        /// <summary>
        /// Alias for robe_mandant, so writes here also change the ID.
        /// </summary>
        public byte Mandant
        {
            get
            {
                return robe_mandant;
            }
            set
            {
                robe_mandant = value;
            }
        }


        public Int16 robe_userid { get; set; }


    }
}
