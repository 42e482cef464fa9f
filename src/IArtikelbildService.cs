/*
 * WCF contract for article images: one operation returns a single image as raw bytes by name, the
 * other loads images for list rows from a list of names.
 */
using System.Collections.Generic;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IArtikelbildService : IImplementation<Artikelbild>
    {
        [OperationContract]
        byte[] LadeDasArtikelBild(ServerParameter parameter, string bildname);

        [OperationContract]
        IList<ArtikellistenZeileBild> LadeArtikellistenZeileBilder(ServerParameter parameter, IList<string> bildNamen);
    }
}
