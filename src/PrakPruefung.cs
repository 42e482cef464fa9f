using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class PrakPruefung : PruefungBasis<Prak>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Prak element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
