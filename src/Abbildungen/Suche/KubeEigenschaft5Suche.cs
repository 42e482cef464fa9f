/*
 * Reuses every KubeSuche property and override unchanged under a separate type name.
 */
using ElvoNex.Backend.Basis;

namespace GlobaleDefinitionen.Abbildungen.Suche
{
    public class KubeEigenschaft5Suche : KubeSuche
    {
    }
}
