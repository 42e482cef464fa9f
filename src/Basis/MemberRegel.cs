using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// One rule: the condition that valid data meet, and the texts of the error when they don't.
    /// </summary>
    public class MemberRegel<T>
    {
        public MemberRegel(Func<T, bool> bedingung, string fehlerMeldung, string anzeigetext, string feld)
        {
            Bedingung = bedingung;
            FehlerMeldung = fehlerMeldung;
            Anzeigetext = anzeigetext;
            Feld = feld;
        }

        public Func<T, bool> Bedingung { get; private set; }

        public string FehlerMeldung { get; private set; }

        public string Anzeigetext { get; private set; }

        public string Feld { get; private set; }
    }
}
