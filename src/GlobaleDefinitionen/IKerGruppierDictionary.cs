/*
 * Declares a lookup that returns the grouping level type for a grouping number and optional
 * length.
 */
using System.Collections.Concurrent;

namespace GlobaleDefinitionen.GlobaleDefinitionen
{
    public interface IKerGruppierDictionary
    {
        GruppierungsebeneTyp Ermittle(int gruppierung, int? laenge);
    }
}
