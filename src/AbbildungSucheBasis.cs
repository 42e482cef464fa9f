/*
 * Base for lightweight search rows. Subclasses supply only a code and a label through _Kennzeichen
 * and _Bezeichnung, and the Kennzeichen and Bezeichnung overrides call those hooks on every
 * access.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;
using GlobaleDefinitionen.Interfaces;

namespace GlobaleDefinitionen
{
    public abstract class AbbildungSucheBasis : AbbildungBasis, IAbbildung
    {
        protected abstract System.IComparable _Kennzeichen();

        protected abstract string _Bezeichnung();

        public AbbildungSucheBasis()
        {
        }

        /// <summary>
        /// Returns an empty dictionary, so search rows carry no ID columns.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// Throws NotImplementedException, so reading Schluessel fails unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual object _Schluessel()
        {
            throw new System.NotImplementedException();
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen { get { return _Kennzeichen(); } }

        [IgnoreDataMember]
        public override object Schluessel { get { return _Schluessel(); } }

        [IgnoreDataMember]
        public override string Bezeichnung { get { return _Bezeichnung(); } }

        [IgnoreDataMember]
        public byte Mandant { get; set; }

    }
}
