/*
 * Returns an empty FehlerObjekt for any Rabk; no field is checked and the base is skipped.
 */
using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class RabkPruefung : PruefungBasis<Rabk>
    {
        public override FehlerObjekt FuehrePruefungenDurch(Rabk element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
