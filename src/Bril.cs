using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The path stored for a dealer id.
    /// </summary>
    [DataContract]
    public class Bril : AbbildungBasis, IAbbildung
    {
        private string _bril_haendlerid;
        private string _bril_pfad;

        [DataMember]
        public string bril_haendlerid
        {
            get { return _bril_haendlerid; }
            set { CheckPropertyChanged(nameof(bril_haendlerid), ref _bril_haendlerid, ref value); }
        }

        [DataMember]
        public string bril_pfad
        {
            get { return _bril_pfad; }
            set { CheckPropertyChanged(nameof(bril_pfad), ref _bril_pfad, ref value); }
        }

        [IgnoreDataMember]
        public override IComparable Kennzeichen => bril_haendlerid;

        [IgnoreDataMember]
        public override object Schluessel => bril_haendlerid;

        [IgnoreDataMember]
        public override string Bezeichnung => bril_pfad;

        protected override Dictionary<string, object> _ErmittleID()
        {
            return ErzeugeID(nameof(bril_haendlerid), bril_haendlerid);
        }
    }
}
