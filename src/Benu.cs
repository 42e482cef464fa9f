using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A user of the system: its number and its login.
    /// </summary>
    [DataContract]
    public class Benu : AbbildungBasis, IAbbildung
    {
        private short _benu_userid;
        private string _benu_login;

        [DataMember]
        public short benu_userid
        {
            get { return _benu_userid; }
            set { CheckPropertyChanged(nameof(benu_userid), ref _benu_userid, ref value); }
        }

        [DataMember]
        public string benu_login
        {
            get { return _benu_login; }
            set { CheckPropertyChanged(nameof(benu_login), ref _benu_login, ref value); }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => benu_userid;

        [IgnoreDataMember]
        public override object Schluessel => benu_userid;

        [IgnoreDataMember]
        public override string Bezeichnung => benu_login;

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(benu_userid), benu_userid);
        }
    }
}
