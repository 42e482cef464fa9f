/*
 * Returns an empty FehlerObjekt for any Kund; no field is checked and the base is skipped.
 */
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class KundPruefung : PruefungBasis<Kund>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Kund element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
