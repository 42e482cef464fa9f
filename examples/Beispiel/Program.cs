using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using Implementationen;

namespace Beispiel
{
    /// <summary>
    /// Calls the library as a client would: validates an address, calculates a sale price with the
    /// method that the options name, converts an amount and parses a typed article entry. The
    /// options come from OptiImplementation, the stand-in for the server in stubs/.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var adresse = new Adre { adre_land = "D", adre_anrede = "Herr", adre_name1 = "Meier", adre_name2 = "", adre_strasse = "Hauptstr", adre_plz = "12345" };
            Console.WriteLine("Adresse ohne Ort: " + adresse["adre_ort"]);

            var parameter = new ServerParameter { Mandant = 1, UserId = 1 };
            var optionen = new OptiImplementation(new Opti { opti_option = 26, opti_userid = 0, opti_wert = ((int)KalkulationsBerechnungsart.AufschlagNetto).ToString() });
            var berechner = new KalkulationsBerechnerFabrik(parameter, () => { }, optionen).ErzeugeKalkulationsBerechner();
            Console.WriteLine("Vk aus Ek 80,00 netto und 25 % Aufschlag: " + berechner.BerechneVk(80m, 0m, 25m));

            var umrechner = new Waehrungsumrechner(new List<Kurs> { new Kurs { kurs_waervon = "EUR", kurs_waerin = "CHF", kurs_kurs = 0.9412m } });
            Console.WriteLine("100 EUR in CHF: " + umrechner.Waehrungsumrechnen(100m, "EUR", "CHF"));

            var eingabe = new ArtikelEingabeBearbeiter();
            eingabe.ZerlegeArtikelEingabe("3*4711+38");
            Console.WriteLine("Eingabe 3*4711+38: Menge " + eingabe.Menge + ", Artikel " + eingabe.Artikelnummer + ", Größe " + eingabe.Groesse);
        }
    }
}
