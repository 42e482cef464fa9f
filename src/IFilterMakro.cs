/*
 * Stores a named filter macro as an IAbbildung. It holds a list of Filterkriterium entries, a flag
 * for Fedas subgroups and a dictionary of named values.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Basis;

namespace GlobaleDefinitionen
{
    public interface IFilterMakro : IAbbildung
    {
        [DataMember]
        string MakroBezeichnung { get; set; }

        [DataMember]
        bool FedasMitUntergruppen { get; set; }

        [DataMember]
        IList<Filterkriterium> Filter { get; set; }

        [DataMember]
        Dictionary<string, object> Werte { get; set; }
    }
}
