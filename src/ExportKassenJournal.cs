using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// The parameters of a cash journal export; the contract names no field of them.
    /// </summary>
    [DataContract]
    public class ExportKassenJournal : AbbildungBasis, IAbbildung
    {
    }
}
