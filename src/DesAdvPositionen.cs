using System.Linq;

namespace GlobaleDefinitionen
{
    public partial class DesAdv
    {
        /// <summary>
        /// True when the comparison object holds a line with the same data as this one.
        /// </summary>
        private bool _ExistiertDiePositionInDerVergleichsListe(Desp position)
        {
            return _DesAdvVergleichsObjekt.AuftragsPositionen.Any(vergleichsPosition => vergleichsPosition.IstGleich(position));
        }

        /// <summary>
        /// True when this object holds a line with the same data as the comparison line.
        /// </summary>
        private bool _ExistiertDieVergleichsPositionInDerListe(Desp vergleichsPosition)
        {
            return AuftragsPositionen.Any(position => position.IstGleich(vergleichsPosition));
        }
    }
}
