using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The server that a login works on.
    /// </summary>
    [DataContract]
    public class Isvr : AbbildungBasis, IAbbildung
    {
        private string _isvr_login;
        private string _isvr_servername;

        [DataMember]
        public string isvr_login
        {
            get { return _isvr_login; }
            set { CheckPropertyChanged(nameof(isvr_login), ref _isvr_login, ref value); }
        }

        [DataMember]
        public string isvr_servername
        {
            get { return _isvr_servername; }
            set { CheckPropertyChanged(nameof(isvr_servername), ref _isvr_servername, ref value); }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => isvr_login;

        [IgnoreDataMember]
        public override object Schluessel => isvr_login;

        [IgnoreDataMember]
        public override string Bezeichnung => isvr_servername;

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(isvr_login), isvr_login);
        }
    }
}
