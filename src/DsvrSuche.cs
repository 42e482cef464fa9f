/*
 * Holds four serialized values of a dsvr entry on top of AbbildungSucheBasis. Every setter passes
 * its backing field and the new value by reference to CheckPropertyChanged. The computer name
 * serves three uses: it is the comparable key from _Kennzeichen, the Anzeigetext, and the fallback
 * for dsvb_alias. dsvr_reportname is the text that _Bezeichnung returns.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public class DsvrSuche : AbbildungSucheBasis
    {
        int _dsvr_key_dsvr;
        string _dsvr_rechnername;
        string _dsvr_reportname;
        string _dsvb_alias;


        [DataMember]
        public int dsvr_key_dsvr
        {
            get { return _dsvr_key_dsvr; }
            set { CheckPropertyChanged(() => dsvr_key_dsvr, ref _dsvr_key_dsvr, ref value); }
        }

        [DataMember]
        public string dsvr_rechnername
        {
            get { return _dsvr_rechnername; }
            set { CheckPropertyChanged(() => dsvr_rechnername, ref _dsvr_rechnername, ref value); }
        }

        [DataMember]
        public string dsvr_reportname
        {
            get { return _dsvr_reportname; }
            set { CheckPropertyChanged(() => dsvr_reportname, ref _dsvr_reportname, ref value); }
        }

        [DataMember]
        public string dsvb_alias
        {
            // The stored alias can be empty while this getter still returns text. For example,
            // with _dsvb_alias "" and dsvr_rechnername "PC1" it yields "PC1".
            get { return string.IsNullOrEmpty(_dsvb_alias)? dsvr_rechnername: _dsvb_alias; }
            set { CheckPropertyChanged(() => dsvb_alias, ref _dsvb_alias, ref value); }
        }

        [IgnoreDataMember]
        public override string Anzeigetext
        {
            get { return _ErstelleVerteilungAnzeigeText(); }
        }
       

        string _ErstelleVerteilungAnzeigeText()
        {
            // A null name becomes string.Empty here, so Anzeigetext never returns null, unlike
            // _Kennzeichen.
            if (string.IsNullOrEmpty(_dsvr_rechnername))
                return string.Empty;
            return _dsvr_rechnername;

        }

        protected override IComparable _Kennzeichen()
        {
            return _dsvr_rechnername;
        }

        protected override string _Bezeichnung()
        {
            return dsvr_reportname;
        }
    }
}
