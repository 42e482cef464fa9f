using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class LkorPruefung : PruefungBasis<Lkor>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Lkor element, string propertyName)
        {
            var fehler = new FehlerObjekt();


            return fehler;
        }
    }
}
