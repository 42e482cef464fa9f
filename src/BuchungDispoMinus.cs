using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using ElvoNex.GlobaleDefinitionen.Basis.Backend;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Outgoing goods booking with positions. It has no value equality of its own.
    /// </summary>
    [DataContract]
    public class BuchungDispoMinus : Buchung, IBuchungDispoMinus
    {
        #region Davon unabhängige Eigenschaften

        #region Implementierung von IBuchungDispoMinus

        /// <summary>Warengruppe (KeyAgru)</summary>
        [DataMember]
        public int KeyAgru { get; set; }

        /// <summary>Artnummer (KeyAaus)</summary>
        [DataMember]
        public byte KeyAaus { get; set; }

        /// <summary>FiliNr der DispoMinus Buchung. Wird als Materiallager verwendet.</summary>
        [DataMember]
        public int KeyFili { get; set; }

        /// <summary>Memofeld, was angezeigt werden kann.</summary>
        [DataMember]
        public string Memo { get; set; }

        /// <summary>Buchungsdatum</summary>
        [DataMember]
        public DateTime Buchungsdatum { get; set; }

        /// <summary>
        ///     Lieferscheinname für Spezialartikel (statt Postleitzahl den
        ///     Dispositionsstatus)
        /// </summary>
        [DataMember]
        public string FsName { get; set; }

        /// <summary>
        ///     Lieferscheinnummer für Spezialartikel (statt Postleitzahl den
        ///     Dispositionsstatus)
        /// </summary>
        [DataMember]
        public byte FsNummer { get; set; }

        /// <summary>
        ///     DispoMinus Überwachsungszähler (Anzahl der Lieferscheine) beim
        ///     ersten Mal Null, ansonsten Eins
        /// </summary>
        [DataMember]
        public int FsAnzahl { get; set; }

        /// <summary>
        ///     EAN-Nr. zur Aufnahme im Lieferschein und Etikett
        /// </summary>
        [DataMember]
        public string FsEan { get; set; }


        [DataMember]
        public IList<BuchungDispoMinusPosition> Positionen { get; set; }
        #endregion
        #endregion
        #region Overrides of Buchung

        /// <summary>Ermittelt ob die Synchronisation ein Etikett drucken soll.</summary>
        /// <returns>Der Boolwert für den Druck.</returns>
        protected override bool _ErmittleDruckeEtikett()
        {
            return false;
        }

        /// <summary>Ermittelt, ob die Synchronisation einen Lieferschein drucken soll.</summary>
        /// <returns>Der Boolwert für den Druck.</returns>
        protected override bool _ErmittleDruckeLieferschein()
        {
            return false;
        }

        #endregion

        /// <summary>
        /// Treats null and an empty list alike, so callers need no separate null check.
        /// </summary>
        public bool HatPositionen()
        {
            return (Positionen != null) && Positionen.Count > 0;
        }

        #region Overrides of Object

        /// <summary>Gibt eine Zeichenfolge zurück, die diese Instanz darstellt.</summary>
        /// <returns>Eine Zeichenfolge, die diese Instanz darstellt.</returns>
        public override string ToString()
        {
            return $"{nameof(KeyAgru)} {KeyAgru} {nameof(KeyFili)} {KeyFili} {nameof(Buchungsdatum)} " +
                   $"{Buchungsdatum} {nameof(FsAnzahl)} {FsAnzahl} {nameof(FsEan)} {FsEan} {nameof(FsName)} {FsName}";
        }

        #endregion
    }
}
