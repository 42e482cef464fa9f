using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class LfknPruefung : PruefungBasis<Lfkn>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Lfkn element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
