/*
 * Creates a single Gruppierungsebene from its type, or the list belonging to a GruppierungsTyp.
 */
namespace GlobaleDefinitionen
{
    using System.Collections.Generic;

    public interface IGruppierungsebeneFabrik
    {
        Gruppierungsebene Erzeuge(GruppierungsebeneTyp gruppierungsebeneTyp);

        List<Gruppierungsebene> ErzeugeListeFuer(GruppierungsTyp gruppierungstyp);
    }
}
