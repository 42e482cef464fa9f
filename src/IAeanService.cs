/*
 * WCF contract for Aean barcode records of an article variant identified by keyAgru and keyAaus,
 * with lookups as strings, objects or display rows, a lookup by EAN and a list save.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IAeanService : IImplementation<Aean>
    {
        [OperationContract]
        IList <string> HoleEanListeFuer(ServerParameter parameter, int keyAgru, byte keyAaus);
        [OperationContract]
        ObservableCollection<Aean> HoleLieferantenBarcodesFuer(ServerParameter parameter, int keyAgru, byte keyAaus);
        [OperationContract]
        ObservableCollection<Aean> HoleBarcodesFuer(ServerParameter parameter, int keyAgru, byte keyAaus);
        [OperationContract]
        bool GibtEsBarcodesFuer(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        /// <summary>
        /// Searches by the EAN string instead of the key pair and returns a list, so one barcode
        /// text can yield several records.
        /// </summary>
        [OperationContract]
        IList<Aean> HoleAlleFuer(ServerParameter serverParameter, string ean);
        [OperationContract]
        IList<Aean> HoleEdiArtikelOhneBilder(ServerParameter parameter);
        [OperationContract]
        IList<AeanAnzeige> HoleBarcodesInklGg(ServerParameter serverParameter, int keyAgru, byte keyAaus);
        /// <summary>
        /// Takes the whole list in one call and reports the outcome as a FehlerObjekt instead of
        /// returning the saved records.
        /// </summary>
        [OperationContract]
        FehlerObjekt SpeichereListeInTransaktion(ServerParameter serverParameter, IList<Aean> liste);
    }
}
