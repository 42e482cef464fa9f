/*
 * Holds one row of a receipt search: receipt key and number, customer key, number and short name,
 * address parts, and several money and count columns. Each stored column's setter passes its name,
 * backing field and new value to the base class's CheckPropertyChanged, and Mandant maps onto
 * blgk_mandant. The identifier and Schluessel come from blgk_key_blgk, Kennzeichen from the
 * receipt number, and Bezeichnung from the computed Name, which joins the two name lines.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Belegsuche
    /// </summary>
    public class BelegSuche : AbbildungBasis, IAbbildung
    {
        #region Felder
        private byte _blgk_mandant;
        private Int32 _blgk_key_blgk;
        private string _blgk_belegnummer;
        /// <summary>
        /// Customer key and customer number are decimal, unlike the Int32 receipt key.
        /// </summary>
        private decimal _kund_key_kund;
        private decimal _kund_kund;
        private string _kund_kurz;
        /// <summary>
        /// The backing field of adre_ansart is named _adreAnsart, while its setter still reports
        /// the change under "adre_ansart".
        /// </summary>
        private short _adreAnsart;
        private string _adre_name1;
        private string _adre_name2;
        private string _adre_land;
        private string _adre_plz;
        private string _adre_ort;
        private string _adre_strasse;
        private string _adre_Hausnummer;
        /// <summary>
        /// SUMME, OFFEN and BEZAHLT are stored independently of blgk_summe_vk_ist_brutto and
        /// blgk_summe_bezahlt; nothing in this class derives one from another or keeps OFFEN equal
        /// to SUMME minus BEZAHLT.
        /// </summary>
        private decimal _SUMME;
        private decimal _OFFEN;
        private decimal _BEZAHLT;
        private decimal _blgk_summe_vk_ist_brutto;
        private decimal _blgk_summe_bezahlt;
        /// <summary>
        /// Counts are plain Int32 values with no lower bound enforced here.
        /// </summary>
        private Int32 _blgk_anzahl_zahlungen;
        private Int32 _blgk_anzahl_positionen;
        #endregion Felder

        #region Eigenschaften
        /// <summary>
        /// Mandant
        /// </summary>
        public byte blgk_mandant
        {
            get { return _blgk_mandant; }
            set { base.CheckPropertyChanged("blgk_mandant", ref _blgk_mandant, ref value); }
        }

        /// <summary>
        /// Beleg
        /// </summary>
        public Int32 blgk_key_blgk
        {
            get { return _blgk_key_blgk; }
            set { base.CheckPropertyChanged("blgk_key_blgk", ref _blgk_key_blgk, ref value); }
        }

        /// <summary>
        /// Belegnummer
        /// </summary>
        public string blgk_belegnummer
        {
            get { return _blgk_belegnummer; }
            set { base.CheckPropertyChanged("blgk_belegnummer", ref _blgk_belegnummer, ref value); }
        }

        /// <summary>
        /// Kundenschlüssel
        /// </summary>
        public decimal kund_key_kund
        {
            get { return _kund_key_kund; }
            set { base.CheckPropertyChanged("kund_key_kund", ref _kund_key_kund, ref value); }
        }

        /// <summary>
        /// Kundennummer
        /// </summary>
        public decimal kund_kund
        {
            get { return _kund_kund; }
            set { base.CheckPropertyChanged("kund_kund", ref _kund_kund, ref value); }
        }

        /// <summary>
        /// Kundenkur
        /// </summary>
        public string kund_kurz
        {
            get { return _kund_kurz; }
            set { base.CheckPropertyChanged("kund_kurz", ref _kund_kurz, ref value); }
        }

        /// <summary>
        /// Name
        /// </summary>
        [IgnoreDataMember()]
        public string Name
        {
            // string.Format turns a null name line into an empty string, so two null lines yield a
            // single space and name1 "X" with a null name2 yields "X " with a trailing space; no
            // trimming is done.
            get { return string.Format("{0} {1}", this.adre_name1, this.adre_name2); }
        }

        /// <summary>
        /// Ansprechpartnerart
        /// </summary>
        public short adre_ansart
        {
            get { return _adreAnsart; }
            set { base.CheckPropertyChanged("adre_ansart", ref _adreAnsart, ref value); }
        }

        /// <summary>
        /// Name 1
        /// </summary>
        public string adre_name1
        {
            get { return _adre_name1; }
            set { base.CheckPropertyChanged("adre_name1", ref _adre_name1, ref value); }
        }
        /// <summary>
        /// Name 2
        /// </summary>
        public string adre_name2
        {
            get { return _adre_name2; }
            set { base.CheckPropertyChanged("adre_name2", ref _adre_name2, ref value); }
        }
        /// <summary>
        /// Länderkennzeichen
        /// </summary>
        public string adre_land
        {
            get { return _adre_land; }
            set { base.CheckPropertyChanged("adre_land", ref _adre_land, ref value); }
        }
        /// <summary>
        /// Postleitzahl
        /// </summary>
        public string adre_plz
        {
            get { return _adre_plz; }
            set { base.CheckPropertyChanged("adre_plz", ref _adre_plz, ref value); }
        }
        /// <summary>
        /// Ortsbezeichnung
        /// </summary>
        public string adre_ort
        {
            get { return _adre_ort; }
            set { base.CheckPropertyChanged("adre_ort", ref _adre_ort, ref value); }
        }
        /// <summary>
        /// Straße
        /// </summary>
        public string adre_strasse
        {
            get { return _adre_strasse; }
            set { base.CheckPropertyChanged("adre_strasse", ref _adre_strasse, ref value); }
        }
        /// <summary>
        /// Hausnummer
        /// </summary>
        public string adre_Hausnummer
        {
            get { return _adre_Hausnummer; }
            set { base.CheckPropertyChanged("adre_Hausnummer", ref _adre_Hausnummer, ref value); }
        }

        /// <summary>
        /// Belegsumme in Euro
        /// </summary>
        public decimal SUMME
        {
            get { return _SUMME; }
            set { base.CheckPropertyChanged("SUMME", ref _SUMME, ref value); }
        }

        /// <summary>
        /// Offener Betrag Beleg in Euro
        /// </summary>
        public decimal OFFEN
        {
            get { return _OFFEN; }
            set { base.CheckPropertyChanged("OFFEN", ref _OFFEN, ref value); }
        }

        /// <summary>
        /// Bezahlt Betrag der Beleg in Euro
        /// </summary>
        public decimal BEZAHLT
        {
            get { return _BEZAHLT; }
            set { base.CheckPropertyChanged("BEZAHLT", ref _BEZAHLT, ref value); }
        }

        /// <summary>
        /// Verkaufspreis Brutto (Istpreis)
        /// </summary>
        public decimal blgk_summe_vk_ist_brutto
        {
            get { return _blgk_summe_vk_ist_brutto; }
            set { base.CheckPropertyChanged("blgk_summe_vk_ist_brutto", ref _blgk_summe_vk_ist_brutto, ref value); }
        }

        /// <summary>
        /// Summe Bereits Bezahlt
        /// </summary>
        public decimal blgk_summe_bezahlt
        {
            get { return _blgk_summe_bezahlt; }
            set { base.CheckPropertyChanged("blgk_summe_bezahlt", ref _blgk_summe_bezahlt, ref value); }
        }

        /// <summary>
        /// Anzahl Zahlungen
        /// </summary>
        public Int32 blgk_anzahl_zahlungen
        {
            get { return _blgk_anzahl_zahlungen; }
            set { base.CheckPropertyChanged("blgk_anzahl_zahlungen", ref _blgk_anzahl_zahlungen, ref value); }
        }

        /// <summary>
        /// Anzahl Positionen
        /// </summary>
        public Int32 blgk_anzahl_positionen
        {
            get { return _blgk_anzahl_positionen; }
            set { base.CheckPropertyChanged("blgk_anzahl_positionen", ref _blgk_anzahl_positionen, ref value); }
        }
        #endregion Eigenschaften

        ///<inheritdoc cref="IAbbildung.Mandant" />
        public byte Mandant
        {
            // Reads through to blgk_mandant, so the IAbbildung tenant and that column share one
            // backing field.
            get { return blgk_mandant; }
            // Writes through the blgk_mandant setter, so the change is reported under the name
            // blgk_mandant, not Mandant.
            set { blgk_mandant = value; }
        }

        #region Methoden überschrieben
        /// <summary>
        /// Diese Methode kehrt die Eigenschaften für den Identifier zurück
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            // The identifier consists of blgk_key_blgk only, passed as a name/value pair in the
            // object array.
            return base.ErzeugeID(new object[] { "blgk_key_blgk", this.blgk_key_blgk });
        }

        /// <inheritdoc />
        [IgnoreDataMember()]
        public override IComparable Kennzeichen
        {
            // Receipt number as the compare key; null when it was never set.
            get { return this.blgk_belegnummer; }
        }

        /// <inheritdoc />
        [IgnoreDataMember()]
        public override object Schluessel
        {
            // Boxes the Int32 key, so it is never null; an unset row gives 0.
            get { return this.blgk_key_blgk; }
        }

        /// <inheritdoc />
        [IgnoreDataMember()]
        public override string Bezeichnung
        {
            // Goes through Name, so Bezeichnung is never null and is at least a single space.
            get { return this.Name; }
        }
        #endregion Methoden überschrieben
    }
}
