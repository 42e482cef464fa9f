using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class MandPruefung : PruefungBasis<Mand>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Mand element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
