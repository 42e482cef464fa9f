/*
 * Booking data for one order position, identified by Bestellnummer and LfdNr. It carries the
 * branch, KeyOrdk, article keys, quantity, delivery date, currency, the purchase price fields
 * EkLief, Kurs, EkBrutto and EkNetto, and a target selling price.
 */
using System;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    public interface IBuchungDispoAenderung : IBuchung
    {
        int Bestellnummer { get; set; }

        short LfdNr { get; set; }

        int KeyFili { get; set; }

        int KeyOrdk { get; set; }

        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        byte PosRef { get; set; }

        int Menge { get; set; }

        DateTime Liefertermin { get; set; }

        string Waehrung { get; set; }

        decimal EkLief { get; set; }

        decimal Kurs { get; set; }

        decimal EkBrutto { get; set; }

        decimal EkNetto { get; set; }

        decimal VkSollBrutto { get; set; }
    }
}
