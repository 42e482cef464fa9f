using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class LisoPruefung : PruefungBasis<Liso>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Liso element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
