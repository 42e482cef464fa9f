/*
 * Creates IKalkulationsBerechner instances; database access arrives separately through
 * InitialisiereKalkulationsBerechnerFabrik.
 */
namespace GlobaleDefinitionen
{
    using ElvoNex.Datenzugriff;

    public interface IKalkulationsBerechnerFabrik
    {
        IKalkulationsBerechner ErzeugeKalkulationsBerechner();

        void InitialisiereKalkulationsBerechnerFabrik(IDbZugriff dbZugriff);
    }


}
