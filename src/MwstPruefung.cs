using System.Data.Entity;


namespace GlobaleDefinitionen
{
    public class MwstPruefung : PruefungBasis<Mwst>
    {
        /// <summary>
        /// No checks for this type; always returns an empty error list.
        /// </summary>
        public override FehlerObjekt FuehrePruefungenDurch(Mwst element, string propertyName)
        {
            var fehler = new FehlerObjekt();

            return fehler;
        }
    }
}
