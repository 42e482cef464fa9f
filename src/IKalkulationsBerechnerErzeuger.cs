/*
 * Returns an IKalkulationsBerechner chosen by the given KalkulationsBerechnungsart.
 */
namespace GlobaleDefinitionen
{
    public interface IKalkulationsBerechnerErzeuger
    {
        IKalkulationsBerechner ErzeugeKalkulationsBerechner(KalkulationsBerechnungsart kalkulationsBerechnungsart);
    }
}
