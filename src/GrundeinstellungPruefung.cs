/*
 * Validates the Grundeinstellung settings: ArtikelFormat must contain no space and
 * Standardbuchungsfiliale must be non-zero. Each rule runs when its property is named or
 * propertyName is null or empty.
 */
using ElvoNex.Resourcen;
using GlobaleDefinitionen.Einstellungenverwaltung;

namespace GlobaleDefinitionen
{
    public class GrundeinstellungPruefung : PruefungBasis<Grundeinstellung> 
	{
        #region Konstanten
        private const string _Zeilentrenner = " \r\n";
        #endregion

        #region Implementierung PruefungBasis<Grundeinstellung>

        public override FehlerObjekt FuehrePruefungenDurch(Grundeinstellung element, string propertyName)
        {
            FehlerObjekt fehler = new FehlerObjekt();

            if (propertyName == "ArtikelFormat" || string.IsNullOrEmpty(propertyName))
            {
                // ArtikelFormat is dereferenced directly, so it must be non-null whenever this
                // rule runs. Only the plain space character is tested, not tabs or other
                // whitespace.
                if (element.ArtikelFormat.Contains(" "))
                    fehler.Add(StaticsResourcen.Resourcen["ArtikelformatEnthaeltLeerzeichen"]);
            }
            if (propertyName == "Standardbuchungsfiliale" || string.IsNullOrEmpty(propertyName))
            {
                // A branch value of 0 counts as not specified.
                if (element.Standardbuchungsfiliale == 0)
                    fehler.Add(StaticsResourcen.Resourcen["Die_Filiale_ist_nicht_angegeben"]);
            }
            return fehler;

        }
        #endregion
    }
}
