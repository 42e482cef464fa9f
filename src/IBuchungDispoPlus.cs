using System;
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Header of a goods-receipt booking; the per-article values are in Positionen.
    /// </summary>
    public interface IBuchungDispoPlus : IBuchung
    {
        /// <summary>
        /// Key of the article group, together with KeyAaus.
        /// </summary>
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        DateTime Liefertermin { get; set; }

        int Bestellnummer { get; set; }
        
        string Waehrung { get; set; }

        string Warengruppe { get; set; }

        string Katalognummer { get; set; }

        /// <summary>
        /// Laufende Nummer der Position
        /// </summary>
        short LfdNr { get; set; }

        /// <summary>
        /// Barcode des Lieferscheines
        /// </summary>
        String FsEan { get; }

        /// <summary>
        /// Buchungspositionen der Wareneingangsbuchung
        /// </summary>
        IList<BuchungDispoPlusPosition> Positionen { get; set; }

        /// <summary>
        /// Key des Verteilers, von dem die Ware in den Warenwirtschaftsverbund bezogen wurde.
        /// </summary>
        int? KeyVert { get; set; }

        /// <summary>
        /// Einkaufskonditionen der Buchung auf Positionsebene.
        /// </summary>
        ErweiterteRabattParameter Einkaufskonditionen { get; set; }
    }

    /// <summary>
    /// Interface zur Buchung eines Artikels bei Eingehender Ware bzw. Retoure
    /// </summary>
    public interface IBuchungDispoPlusPosition
    {
        /// <summary>
        /// Store that the position is booked into; KeyFiliLieferung can name a different delivering
        /// store.
        /// </summary>
        int KeyFili { get; set; }

        byte PosRef { get; set; }

        /// <summary>
        /// Menge von Abgang, Ware eingehend bzw. Retourenmenge
        /// </summary>
        int Menge { get; set; }

        /// <summary>
        /// Supplier price in foreign currency; Kurs converts it, and the EK values give the
        /// purchase price gross, with costs and net.
        /// </summary>
        decimal EkLief { get; set; }

        decimal Kurs { get; set; }

        decimal EkBrutto { get; set; }

        decimal EkKosten { get; set; }

        decimal EkNetto { get; set; }

        /// <summary>
        /// Current and target gross selling prices for the position.
        /// </summary>
        decimal VkAktBrutto { get; set; }

        decimal VkSollBrutto { get; set; }

        /// <summary>
        /// Delivery-note values on the position itself, which can differ from the header.
        /// </summary>
        string FsName { get; set; }

        int FsAnzahl { get; set; }

        int FsMenge { get; set; }

        string FsBez { get; set; }

        string FsEan { get; set; }

        string Referenz { get; set; }

        int KeyFiliLieferung { get; set; }

        /// <summary>
        /// Schlüssel des Auftrages. Wird benutzt wenn Artikel im Zuge der elektronischen
        /// Auftragsausführung im Vorfeld eingeplant wurden.
        /// </summary>
        int? KeyPrak { get; set; }

        /// <summary>
        /// original: OrdpStatus nur noch Merker, ob Kommissionensartikel eingebucht wurde 1:1 aus DispoModule
        /// War logischerweise teil der Artikelzeile und wurde bei Verarbeitung entsprechend gesetzt 1:1 aus DispoModule
        /// </summary>
        byte OrdpStatus { get; set; }
        
        /// <summary>
        /// Ist die Position eine Abverkaufserweiterung, so verweist dieses Feld auf entweder:
        /// - die zugehörige Artikelposition wenn es hier um die Eingabe von Artikelnr. &amp; Verkaufspreis
        ///   der AEPos geht(Keyakep >0)im Worst Case (Keyakep =0) um einen Hauswärtsartikel, der einem
        ///   Auftrag zugeordnet ist.
        /// - einen Hauswärtsartikel (Wie im letzten Fall untätig, nur das hier ein Hauswärtsartikel,
        ///   wie im eigenständigen Verkauf, sogar ohne Auftragszuordnung, eingebucht wird.
        ///   In diesem Fall aber ohne Verkaufspreiseingabe.
        /// </summary>
        int? KeyAkez { get; set; }

        /// <summary>
        /// Valuta zum Beginn der Beschaffungsvorgangs, am akt. EK-Preis.
        /// Wird nicht gespeichert.
        /// </summary>
        decimal Valuta { get; set; }
    }
}
