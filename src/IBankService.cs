/*
 * Service contract for Bank records: saving a collection under a bank key, loading the entries for
 * one customer key, and getting the next bank number.
 */
using System.Collections.ObjectModel;
using System.ServiceModel;
using ElvoNex.Backend.Basis.Service;

namespace GlobaleDefinitionen
{
    [ServiceContract]
    public interface IBankService : IImplementation<Bank>
    {
        FehlerObjekt SpeichereBanken(ServerParameter parameter, ObservableCollection<Bank> banken, int keyBank);

        ObservableCollection<Bank> HoleBankdatenFuer(ServerParameter parameter, int keyKund);

        int HoleNaechsteBankNummer(ServerParameter serverParameter, int bankKeyBank);
    }
}
