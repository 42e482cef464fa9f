/*
 * Search entry holding a machine name and an optional alias. The machine name serves as both key
 * and description, while Anzeigetext prefers the alias. Two empty subclasses reuse all of this
 * unchanged as distinct types.
 */
using System;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    public class RechnernameSuche : AbbildungSucheBasis
    {
        private string _dsvr_rechnername;
        private string _dsvb_alias;

        [DataMember]
        public string dsvr_rechnername
        {
            get => _dsvr_rechnername;
            set => CheckPropertyChanged(nameof(dsvr_rechnername), ref _dsvr_rechnername, ref value);
        }

        [DataMember]
        public string dsvb_alias
        {
            get => _dsvb_alias;
            set => CheckPropertyChanged(nameof(dsvb_alias), ref _dsvb_alias, ref value);
        }

        [IgnoreDataMember]
        public override string Anzeigetext => _ErstelleVerteilungAnzeigeText();

        /// <summary>
        /// Falls back to the machine name when the alias is null or empty, e.g. alias "" and name
        /// "PC01" shows "PC01", while alias "Lager" shows "Lager".
        /// </summary>
        private string _ErstelleVerteilungAnzeigeText()
        {
            if (String.IsNullOrEmpty(_dsvb_alias))
                return _dsvr_rechnername;
            return _dsvb_alias;
        }

        protected override IComparable _Kennzeichen()
        {
            return dsvr_rechnername;
        }

        protected override string _Bezeichnung()
        {
            return dsvr_rechnername;
        }
    }

    /// <summary>
    /// Adds no members; only the type differs from RechnernameSuche.
    /// </summary>
    public class RechnernameEtikettenSuche : RechnernameSuche
    {
    }

    public class RechnernameLieferscheineSuche : RechnernameSuche
    {
    }
}
