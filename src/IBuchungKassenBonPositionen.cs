/*
 * Describes one register receipt position to be transferred by a booking. It runs from the receipt
 * keys through article, price, tax, discount and rounding amounts to return, reference and status
 * fields. Nullable members mark values that a position may leave unset, while non-nullable ones
 * always carry a value, at least their type's default.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Der Bon, oder einzelne Positionen im Bon, werden in die Datenbank zu den Kassenbons übertragen.
    /// </summary>
    public interface IBuchungKassenBonPositionen : IBuchung
    {
        /// <summary>
        /// KeyFili, Kasse, KeyKast, BonNr and BonPos together locate the position on a receipt.
        /// They are non-nullable, so every position carries a value for all five.
        /// </summary>
        [DataMember]
        int KeyFili { get; set; }

        [DataMember]
        byte Kasse { get; set; }

        [DataMember]
        int KeyKast { get; set; }

        [DataMember]
        int BonNr { get; set; }

        [DataMember]
        int BonPos { get; set; }

        [DataMember]
        int KeyPers { get; set; }

        [DataMember]
        string Bezeichnung { get; set; }

        [DataMember]
        byte? PosArt { get; set; }

        [DataMember]
        string Warengrp { get; set; }

        [DataMember]
        string ArtikelNr { get; set; }

        /// <summary>
        /// KeyAgru, KeyAaus and PosRef are nullable, so a position can exist without any link to an
        /// article record.
        /// </summary>
        [DataMember]
        int? KeyAgru { get; set; }

        [DataMember]
        byte? KeyAaus { get; set; }

        [DataMember]
        byte? PosRef { get; set; }

        [DataMember]
        string Groesse { get; set; }

        /// <summary>
        /// The quantity and the per-unit price fields VkSoll, VkAkt and MwSt are nullable. Gesamt,
        /// RabattBetrag and MwStBetrag, by contrast, are non-nullable decimals.
        /// </summary>
        [DataMember]
        int? Menge { get; set; }

        [DataMember]
        decimal? VkSoll { get; set; }

        [DataMember]
        decimal? VkAkt { get; set; }

        /// <summary>
        /// Rabatt is held as a string, separate from the decimal RabattBetrag further down.
        /// </summary>
        [DataMember]
        string Rabatt { get; set; }

        [DataMember]
        decimal? MwSt { get; set; }

        [DataMember]
        decimal Gesamt { get; set; }

        [DataMember]
        string Reduzierungsgrund { get; set; }

        [DataMember]
        string Reklamationsgrund { get; set; }

        [DataMember]
        bool? Set { get; set; }

        [DataMember]
        string Eingabe { get; set; }

        /// <summary>
        /// Status is a non-nullable byte, while Fehler is a nullable short, so a position can carry
        /// a status without any error code.
        /// </summary>
        [DataMember]
        byte Status { get; set; }

        [DataMember]
        short? Fehler { get; set; }

        [DataMember]
        decimal RabattBetrag { get; set; }

        [DataMember]
        decimal MwStBetrag { get; set; }

        [DataMember]
        DateTime? DatumBis { get; set; }

        [DataMember]
        string Memo1 { get; set; }

        [DataMember]
        string Memo2 { get; set; }

        [DataMember]
        DateTime? Editdat { get; set; }

        /// <summary>
        /// The Hauswaer amounts form a second set of prices next to VkAkt, VkSoll and VkIst. The
        /// two Hauswaer amounts here are non-nullable, unlike VkIstHauswaer below.
        /// </summary>
        [DataMember]
        decimal VkAktHauswaer { get; set; }

        [DataMember]
        decimal VkSollHauswaer { get; set; }

        [DataMember]
        string Referenz { get; set; }

        /// <summary>
        /// The Awal fields mirror the five receipt keys above, but with nullable types. A position
        /// may therefore point to a second receipt position or leave all five unset.
        /// </summary>
        [DataMember]
        int? AwalKeyFili { get; set; }

        [DataMember]
        byte? AwalKasse { get; set; }

        [DataMember]
        int? AwalKeyKast { get; set; }

        [DataMember]
        int? AwalBonNr { get; set; }

        [DataMember]
        int? AwalBonPos { get; set; }

        [DataMember]
        decimal? AgruPraemienWert { get; set; }

        [DataMember]
        string AgruPraemien { get; set; }

        [DataMember]
        bool PraemienBerechnet { get; set; }

        [DataMember]
        decimal? VkIst { get; set; }

        [DataMember]
        decimal? VkIstHauswaer { get; set; }

        /// <summary>
        /// Rounding amounts and the VkIstGesamt and MwstGesamt totals are all nullable, so each can
        /// be left unset on a position.
        /// </summary>
        [DataMember]
        decimal? Rundung { get; set; }

        [DataMember]
        decimal? RundungMwst { get; set; }

        [DataMember]
        decimal? VkIstGesamt { get; set; }

        [DataMember]
        decimal? MwstGesamt { get; set; }

        [DataMember]
        decimal VkVkSoll { get; set; }

        [DataMember]
        bool Direktbuchung { get; set; }

        [DataMember]
        byte Zugabe { get; set; }

        [DataMember]
        int? TbstWas { get; set; }

        [DataMember]
        int? TbstWo { get; set; }

        /// <summary>
        /// HatErsatz is a nullable bool, while Lagerretoure and Gwv are plain bools that are always
        /// either true or false.
        /// </summary>
        [DataMember]
        bool? HatErsatz { get; set; }

        [DataMember]
        string Retourennummer { get; set; }

        [DataMember]
        bool Lagerretoure { get; set; }

        [DataMember]
        bool Gwv { get; set; }

        [DataMember]
        short MwstTyp { get; set; }

        [DataMember]
        decimal Basispreis { get; set; }
    }

}
