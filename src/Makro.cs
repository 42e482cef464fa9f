using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// A saved filter, found by its name.
    /// </summary>
    [DataContract]
    public class Makro : AbbildungBasis, IAbbildung
    {
        private string _makro_bezeichnung;

        [DataMember]
        public string makro_bezeichnung
        {
            get { return _makro_bezeichnung; }
            set { CheckPropertyChanged(nameof(makro_bezeichnung), ref _makro_bezeichnung, ref value); }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen
        {
            get { return makro_bezeichnung; }
        }

        [IgnoreDataMember]
        public override string Bezeichnung
        {
            get { return makro_bezeichnung; }
        }

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(makro_bezeichnung), makro_bezeichnung);
        }
    }
}
