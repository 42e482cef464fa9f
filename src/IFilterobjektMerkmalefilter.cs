/*
 * Extends a filter object with two string lists, InkludierteDaten and ExkludierteDaten, both
 * marked for data-contract serialization.
 */
namespace GlobaleDefinitionen
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    public interface IFilterobjektMerkmalefilter : IFilterobjekt
    {
        [DataMember]
        List<string> InkludierteDaten { get; set; }

        [DataMember]
        List<string> ExkludierteDaten { get; set; }
    }
}
