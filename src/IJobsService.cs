/*
 * Finds the highest running number and the future jobs per day; neither member carries
 * [OperationContract], so WCF does not publish them.
 */
using ElvoNex.GlobaleDefinitionen.Basis.Backend;
using System.Collections.Generic;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IJobsService : IImplementation<Jobs>
    {
        int ErmittleErmittleMaxLfdNr(ServerParameter serverParameter);
        IList<JobsJeTag> ErmittleZukuenftigeJobsJeTag(ServerParameter serverParameter);
    }
}
