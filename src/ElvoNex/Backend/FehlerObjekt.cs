/*
 * Collects the errors of a check in two parallel lists, messages and display texts. Every Add
 * appends to both, so index i in each list belongs to the same error. AddRange copies another
 * object's lists in order. HatFehler and ToString read only the messages.
 */
using System.Collections.Generic;
using System.Linq;

namespace ElvoNex.Backend.Dataservice
{
    /// <summary>
    /// The errors of a check: each with its message and the text shown to the user.
    /// </summary>
    public class FehlerObjekt
    {
        private readonly List<string> _Fehlermeldungen = new List<string>();
        private readonly List<string> _Anzeigetexte = new List<string>();

        public FehlerObjekt()
        {
        }

        /// <summary>
        /// Starts with one error whose message is also its display text.
        /// </summary>
        public FehlerObjekt(string fehlermeldung)
        {
            Add(fehlermeldung);
        }

        /// <summary>
        /// These are the live lists. Adding through one alone puts the two lists out of step.
        /// </summary>
        public IList<string> Fehlermeldungen
        {
            get { return _Fehlermeldungen; }
        }

        public IList<string> Anzeigetexte
        {
            get { return _Anzeigetexte; }
        }

        public bool HatFehler()
        {
            return _Fehlermeldungen.Any();
        }

        public void Add(string fehlermeldung)
        {
            Add(fehlermeldung, fehlermeldung);
        }

        public void Add(string fehlermeldung, string anzeigetext)
        {
            _Fehlermeldungen.Add(fehlermeldung);
            _Anzeigetexte.Add(anzeigetext);
        }

        /// <summary>
        /// The number is not kept, and the message becomes its own display text.
        /// </summary>
        public void Add(string fehlermeldung, FehlerNummer fehlerNummer)
        {
            Add(fehlermeldung);
        }

        public void AddRange(FehlerObjekt fehler)
        {
            _Fehlermeldungen.AddRange(fehler._Fehlermeldungen);
            _Anzeigetexte.AddRange(fehler._Anzeigetexte);
        }

        /// <summary>
        /// Each string serves as both message and display text.
        /// </summary>
        public void AddRange(IEnumerable<string> fehlermeldungen)
        {
            foreach (string fehlermeldung in fehlermeldungen)
            {
                Add(fehlermeldung);
            }
        }

        public override string ToString()
        {
            return string.Join(System.Environment.NewLine, _Fehlermeldungen);
        }
    }
}
