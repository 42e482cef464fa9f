/*
 * Holds an image as a byte array on AbbildungBasis, and that array is the only member marked
 * DataMember.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public class Artikelbild : AbbildungBasis, IAbbildung
    {
        [DataMember]
        public byte[] ArtikelBild { get; set; }

        /// <summary>
        /// Returns a new empty dictionary on each call, so no column contributes to this record's
        /// identity.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        public override IComparable Kennzeichen => string.Empty;

        public override object Schluessel => string.Empty;

        public override string Bezeichnung => string.Empty;

        public byte Mandant { get; set; }
    }
}
