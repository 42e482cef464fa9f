using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Converts amounts between currencies along the exchange rates it is given.
    /// </summary>
    public interface IWaehrungsumrechner
    {
        decimal Waehrungsumrechnen(decimal betrag, string vonWaehrung, string inWaehrung);
        decimal Wechselkurs(string vonWaehrung, string inWaehrung);
        void SetzeKursListe(IList<Kurs> kurse);
    }
}
