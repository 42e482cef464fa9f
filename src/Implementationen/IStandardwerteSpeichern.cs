/*
 * Declares saving of default values, either as a given list or taken from a mapping for a control,
 * each returning a FehlerObjekt. SubTasks holds IStandardWertTask<T> steps, and
 * InitialisiereDbZugriff hands in database access.
 */
using ElvoNex.Datenzugriff;
using GlobaleDefinitionen;
using System.Collections.Generic;
using System.ServiceModel;

namespace Implementationen
{
    public interface IStandardwerteSpeichern<T> where T : IAbbildung
    {
        FehlerObjekt SpeichereStandardwerte(ServerParameter serverParameter, IList<Standardwert> standardwerte);

        FehlerObjekt SpeichereStandardwerte(ServerParameter serverParameter, T abbildung, string control);

        List<IStandardWertTask<T>> SubTasks { get; set; }

        void InitialisiereDbZugriff(IDbZugriff dbZugriff);
    }
}
