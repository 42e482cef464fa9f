using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Booking shape for goods receipt with delivery-note data; the items to book are in
    /// Positionen.
    /// </summary>
    public interface IBuchungDispoMinus : IBuchung
    {
        int KeyAgru { get; set; }

        byte KeyAaus { get; set; }

        int KeyFili { get; set; }

        /// <summary>
        /// Texteingabefeld, möglich aber nicht notwendig.
        /// </summary>
        String Memo { get; set; }

        /// <summary>
        /// Buchungsdatum, wird auf das Tagesdatum des Serverrechners gesetzt. Wird nicht geprüft.
        /// </summary>
        DateTime Buchungsdatum { get; set; }

        /// <summary>
        /// Lieferscheinnummer.
        /// </summary>
        String FsName { get; set; }

        /// <summary>
        /// Lieferschein Teilnummer.
        /// Wird Hauptnummer = „Eingehende Ware" und Huptnummer = 81  keine LS-Nr eingegeben, ist die Teilnumer Null und es wird grundsätzlich
        /// kein Lieferschein gedruckt. In allen anderen Fällen wird die LS-Teilnumer auf 0 gesetzt.
        /// </summary>
        byte FsNummer { get; set; }

        /// <summary>
        /// Lieferscheinmenge
        /// </summary>
        int FsAnzahl { get; set; }

        /// <summary>
        /// Lieferschein-Barcode, nicht notwendig
        /// </summary>
        string FsEan { get; set; }

        /// <summary>
        /// Positionen zum Buchen
        /// </summary>
        IList<BuchungDispoMinusPosition> Positionen { get; set; }
    }

    /// <summary>
    /// [DataMember] only takes effect on a class that also carries [DataContract]; on an interface
    /// it has no effect.
    /// </summary>
    public interface IBuchungDispoMinusPosition
    {
        [DataMember]
        byte PosRef { get; set; }

        [DataMember]
        int Menge { get; set; }

        [DataMember]
        int Bestellnummer { get; set; }

        [DataMember]
        int LaufendeNummer { get; set; }

        [DataMember]
        string Referenz { get; set; }
    }
}
