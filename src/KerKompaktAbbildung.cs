/*
 * Describes one row of a Kennzeichen list evaluation for data-contract serialization. A row holds
 * up to four Kennzeichen/Bezeichnung pairs, several Auswertungsdaten blocks (Bestand, Umsatz,
 * Wareneingang and others), stored key figures, and flags that mark subtotal or grand-total rows.
 * Getters that are not serialized rebuild display texts, type codes and Wareneinsatz values from
 * these members on every read. Equals and GetHashCode cover the same stored members, so a member
 * added to one must be added to the other. The base identity members return null or an empty
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using GlobaleDefinitionen.Extensions;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Auswertung für die Anzeige in den Kennzeichenlistenauswertungen
    /// </summary>
    [DataContract]
    public class KerKompaktAbbildung : AbbildungBasis, IAbbildung
    {
        /// <summary>
        /// Always reads as "1", and the setter ignores its value. The member is therefore written
        /// into serialized output, but nothing received for it is kept.
        /// </summary>
        [DataMember]
        public string T_ZEITRAUM_OPTION
        {
            get { return "1"; }
            set { }
        }

        [DataMember]
        public string T_ZWISCHENSUMME
        {
            // The flags are checked in the order 1, 2, 3, then GesamtSumme, and the first true one
            // decides. For example, with SummenGruppeBezeichnung2 and GesamtSumme both true the
            // result is "2". With no flag set the result is "0". As with T_ZEITRAUM_OPTION, writes
            // are discarded.
            get
            {
                if (SummenGruppeBezeichnung1)
                    return "1";
                if(SummenGruppeBezeichnung2)
                    return "2";
                if (SummenGruppeBezeichnung3)
                    return "3";
                if (GesamtSumme)
                    return "4";

                return "0";
            }
            set { }
        }
        
        [DataMember]
        public bool ZeigeTorProf { get; set; }
        
        /// <summary>
        /// Not serialized. The constructor starts it as an empty dictionary. Equals compares it by
        /// content through IstGleich, while GetHashCode uses only its count.
        /// </summary>
        [IgnoreDataMember]
        public Dictionary<string, object> SortierWerte { get; set; }

        [DataMember]
        public int LaufendeNummer { get; set; }

        /// <summary>
        /// Kennzeichen 1 für die Anfügung 
        /// </summary>
        [DataMember]
        public IComparable Kennzeichen1 { get; set; }
        [DataMember]
        public string Bezeichnung1 { get; set; }

        /// <summary>
        /// Not serialized and never stored. Each read rebuilds the text from Kennzeichen1 and
        /// Bezeichnung1 through _ErstellAnzeigetTextFuer, so it follows later changes to either
        /// member or to MonatJahr.
        /// </summary>
        [IgnoreDataMember]
        public string AnzeigeText1
        {
            get
            {
                return _ErstellAnzeigetTextFuer(Kennzeichen1, Bezeichnung1);
            }
        }

        /// <summary>
        /// Kennzeichen 2 für die Anfügung
        /// </summary>
        [DataMember]
        public IComparable Kennzeichen2 { get; set; }
        [DataMember]
        public string Bezeichnung2 { get; set; }

        [IgnoreDataMember]
        public string AnzeigeText2
        {
            get
            {
                return _ErstellAnzeigetTextFuer(Kennzeichen2, Bezeichnung2);
            }
        }

        /// <summary>
        /// Kennzeichen 3 für die Anfügung
        /// </summary>
        [DataMember]
        public IComparable Kennzeichen3 { get; set; }
        [DataMember]
        public string Bezeichnung3 { get; set; }

        [IgnoreDataMember]
        public string AnzeigeText3
        {
            get
            {
                return _ErstellAnzeigetTextFuer(Kennzeichen3, Bezeichnung3);
            }
        }

        /// <summary>
        /// Kennzeichen 4 für die Anfügung
        /// </summary>
        [DataMember]
        public IComparable Kennzeichen4 { get; set; }
        [DataMember]
        public string Bezeichnung4 { get; set; }

        /// <summary>
        /// Uses the same rule as pairs one to three. Kennzeichen4 has no String or Decimal
        /// counterpart below.
        /// </summary>
        [IgnoreDataMember]
        public string AnzeigeText4
        {
            get
            {
                return _ErstellAnzeigetTextFuer(Kennzeichen4, Bezeichnung4);
            }
        }

        [DataMember]
        // Drehzahl
        public decimal Drehzahl { get; set; }

        [DataMember]
        // Rendite
        public decimal Rendite { get; set; }

        [IgnoreDataMember]
        // Wareneinsatz Menge
        public decimal WareneinsatzMenge
        {
            // Sum of the Umsatz and Bestand quantities, or 0 when either block is missing. For
            // example, Umsatz.Menge 30 and Bestand.Menge 70 give 100. The average VK getters below
            // divide by this value.
            get
            {
                return Umsatz == null || Bestand == null ? 0 : Umsatz.Menge + Bestand.Menge;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz EKBrutto
        public decimal WareneinsatzEkBrutto
        {
            get
            {
                // Follows the same rule as the quantity: both blocks must be present, otherwise
                // the result is 0.
                return Umsatz != null && Bestand != null ? Umsatz.EkBrutto + Bestand.EkBrutto : 0;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz EKNetto
        public decimal WareneinsatzEkNetto
        {
            get
            {
                return Umsatz != null && Bestand != null ? Umsatz.EkNetto + Bestand.EkNetto : 0;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz VKAuswertBrutto
        public decimal WareneinsatzVkAuswertBrutto
        {
            get
            {
                // Adds two differently named members, Umsatz.VkIstBrutto and
                // Bestand.VkAuswertBrutto, not the same member from both blocks. The netto variant
                // below pairs VkIstNetto with VkAuswertNetto in the same way.
                return Umsatz != null && Bestand != null ? Umsatz.VkIstBrutto + Bestand.VkAuswertBrutto : 0;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz VKAuswertNetto
        public decimal WareneinsatzVkAuswertNetto
        {
            get
            {
                return Umsatz != null && Bestand != null ? Umsatz.VkIstNetto + Bestand.VkAuswertNetto : 0;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz Durchschnitts VKBrutto
        public decimal WareneinsatzDurchschnittVkBrutto
        {
            get
            {
                // Average VK per unit: with a VK of 1500 and a quantity of 100 the result is 15.
                // The zero check returns 0 instead of letting the decimal division throw. It also
                // covers a missing Umsatz or Bestand, because the quantity is then 0.
                return WareneinsatzMenge == 0 ? 0 : WareneinsatzVkAuswertBrutto / WareneinsatzMenge;
            }
        }

        [IgnoreDataMember]
        // Wareneinsatz Durchschnitts VKNetto
        public decimal WareneinsatzDurchschnittVkNetto
        {
            get
            {
                return WareneinsatzMenge == 0 ? 0 : WareneinsatzVkAuswertNetto / WareneinsatzMenge;
            }
        }

        /// <summary>
        /// From here on the key figures are plain stored values; nothing in this class computes
        /// them from Umsatz or Bestand.
        /// </summary>
        [DataMember]
        // Wareneinsatz Kalkulation
        public decimal WareneinsatzKalkulation { get; set; }

        [DataMember]
        // Wareneinsatz Prozent v Ges Summe VK
        public decimal WareneinsatzProzentVGesSummeVk { get; set; }

        /// <summary>
        /// Serialized, but unlike its neighbours it takes no part in Equals or GetHashCode.
        /// </summary>
        [DataMember]
        // Prozentanteil Menge
        public decimal WareneinsatzProzenAnteilMenge { get; set; }

        [DataMember]
        // Rohertrag
        public decimal RohertragProzentVGesSumme { get; set; }

        [DataMember]
        // Abverkaufsquote
        public decimal Abverkaufsquote { get; set; }

        [DataMember]
        // Prozentanteil Abverkauf
        public decimal AbverkaufVGesProzent { get; set; }

        [DataMember]
        // Deckungsbeitrag 
        public decimal Deckungsbeitrag { get; set; }

        [DataMember]
        // Prozentanteil Deckungsbeitrag
        public decimal DeckungsbeitragProzent { get; set; }

        [DataMember]
        public decimal Profitability { get; set; }
        [DataMember]
        public decimal Turnoverrate { get; set; }
        [DataMember]
        public decimal LagerUmschlagsGeschwindigkeit { get; set; }

        /// <summary>
        /// Wert des Bestandes
        /// </summary>
        [DataMember]
        public Auswertungsdaten Bestand { get; set; }

        /// <summary>
        /// Wert des Bestandes im Zeitraum anfang
        /// </summary>
        [DataMember]
        public Auswertungsdaten BestandZeitraumAnfang { get; set; }

        /// <summary>
        /// Wert des Umsatzes
        /// </summary>
        [DataMember]
        public Auswertungsdaten Umsatz { get; set; }

        /// <summary>
        /// Wert des Wareneinganges
        /// </summary>
        [DataMember]
        public Auswertungsdaten Wareneingang { get; set; }

        /// <summary>
        /// Wert der Offenen Disponenten
        /// </summary>
        [DataMember]
        public Auswertungsdaten OffeneDispo { get; set; }

        /// <summary>
        /// true, wenn der Datensatz ein Summenzeile zu einer Summanten-Gruppe ist
        /// </summary>
        [DataMember]
        public bool SummenGruppeBezeichnung1 { get; set; }
        
        /// <summary>
        /// true, wenn der Datensatz ein Summenzeile zu einer Summanten-Gruppe ist
        /// </summary>
        [DataMember]
        public bool SummenGruppeBezeichnung2 { get; set; }

        /// <summary>
        /// true, wenn der Datensatz ein Summenzeile zu einer Summanten-Gruppe ist
        /// </summary>
        [DataMember]
        public bool SummenGruppeBezeichnung3 { get; set; }
        
        /// <summary>
        /// true, wenn der Datensatz die Gesamtsumme ist
        /// </summary>
        [DataMember]
        public bool GesamtSumme { get; set; }

        /// <summary>
        /// Zeile für die Anzeige des Vergleichszeitraumes 1
        /// </summary>
        [DataMember]
        public bool ZeileVergleichszeitraumEinsAnzeigen { get; set; }

        /// <summary>
        /// Zeile für die Anzeige des Vergleichszeitraumes 2
        /// </summary>
        [DataMember]
        public bool ZeileVergleichszeitraumZweiAnzeigen { get; set; }

        /// <summary>
        /// Der anzuzeigende Text der Summe/Gesamt
        /// </summary>
        [DataMember]
        public string AnzeigeTextSumme { get; set; }

        /// <summary>
        /// Ob die Netto Einkaufspreise angezeigt werden sollen
        /// </summary>
        [DataMember]
        public bool ZeigeNettoEkWerte { get; set; }

        /// <summary>
        /// Ob die Netto Verkaufspreise angezeigt werden sollen
        /// </summary>
        [DataMember]
        public bool ZeigeNettoVkWerte { get; set; }

        /// <summary>
        /// Die verkaufte Menge im Online-Shop
        /// </summary>
        [DataMember]
        public int OnlineVerkaufsMenge { get; set; }

        /// <summary>
        /// Die retournierte Menge im Online-Shop
        /// </summary>
        [DataMember]
        public int OnlineRetourenMenge { get; set; }

        /// <summary>
        /// Die Retourenquote im Online-Shop
        /// </summary>
        [DataMember]
        public decimal OnlineRetourenquote { get; set; }

        /// <summary>
        /// Der Abbildungstyp
        /// </summary>
        [DataMember]
        public KerAbbildungsTypEnum AbbildungsTyp { get; set; }
        
        /// <summary>
        /// Each Bezeichnung is compared against this value when a display text is built, and a
        /// Bezeichnung equal to it is shown alone, without a Kennzeichen prefix. It is not part of
        /// Equals or GetHashCode.
        /// </summary>
        [DataMember]
        public string MonatJahr { get; set; }

        /// <summary>
        /// Der Abbildungstyp als integer
        /// </summary>
        [IgnoreDataMember]
        public int T_ABBILDUNGSTYP { get { return (int) AbbildungsTyp; } }
        
        /// <summary>
        /// Der Abbildungstype als bezeichnung
        /// </summary>
        [IgnoreDataMember]
        public String T_ABBILDUNGSTYPSTR
        {
            get
            {
                // Pairs each type with its G-prefixed counterpart under one label: J and G both
                // give "J", V1 and GV1 give "V1", and likewise for D1, V2 and D2. Any other enum
                // value yields an empty string.
                switch (AbbildungsTyp)
                {
                    case KerAbbildungsTypEnum.J:
                    case KerAbbildungsTypEnum.G:
                        return "J";
                    case KerAbbildungsTypEnum.V1:
                    case KerAbbildungsTypEnum.GV1:
                        return "V1";
                    case KerAbbildungsTypEnum.D1:
                    case KerAbbildungsTypEnum.GD1:
                        return "D1";
                    case KerAbbildungsTypEnum.V2:
                    case KerAbbildungsTypEnum.GV2:
                        return "V2";
                    case KerAbbildungsTypEnum.D2:
                    case KerAbbildungsTypEnum.GD2:
                        return "D2";
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Returns the plain enum name, so unlike T_ABBILDUNGSTYPSTR a G row reads "G" here and GV1
        /// stays "GV1".
        /// </summary>
        [IgnoreDataMember]
        public string AbbildungsTypString
        {
            get
            {
                return AbbildungsTyp.ToString();
            }
        }

        /// <summary>
        /// Vorauswahl: Saison Key
        /// </summary>
        [IgnoreDataMember]
        public short SaisonKey { get; set; }

        /// <summary>
        /// SortierWerte starts as an empty dictionary, so sort values can be added right away. The
        /// public setter can still replace it, including with null.
        /// </summary>
        public KerKompaktAbbildung()
        {
            SortierWerte = new Dictionary<string, object>();
        }

        private string _ErstellAnzeigetTextFuer(IComparable kennzeichen, IComparable bezeichnung)
        {
            // If the Bezeichnung equals MonatJahr, the result is MonatJahr alone. Otherwise the
            // Kennzeichen, a space and the Bezeichnung are joined, with null treated as empty. For
            // example, Kennzeichen 12 and Bezeichnung "Herren" give "12 Herren", and both null
            // give a single space. When MonatJahr is null, a non-null Bezeichnung never matches
            // it.
            return bezeichnung != null && bezeichnung.Equals(MonatJahr)
                ? MonatJahr
                : string.Concat(kennzeichen ?? string.Empty, " ", bezeichnung ?? string.Empty);
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override string ToString()
        {
            // Lists only the four Bezeichnung values; a null shows as empty text between its
            // quotes.
            return string.Format("Bezeichnung1: '{0}', Bezeichnung2: '{1}', Bezeichnung3: '{2}', Bezeichnung4: '{3}'",
                Bezeichnung1, Bezeichnung2, Bezeichnung3, Bezeichnung4);
        }

        /// <summary>
        /// String-Wert des Kennzeichen 1
        /// </summary>
        public string Kennzeichen1String
        {
            // Null becomes an empty string, otherwise the value's own ToString is used. The same
            // holds for Kennzeichen2String and Kennzeichen3String.
            get { return Kennzeichen1 == null ? "" : Kennzeichen1.ToString(); }
        }
        
        /// <summary>
        /// Decimal-Wert des Kennzeichen 1
        /// </summary>
        public decimal Kennzeichen1Decimal
        {
            get 
            {
                return _PruefeKennzeichen(Kennzeichen1);
            }
        }

        /// <summary>
        /// String-Wert des Kennzeichen 2
        /// </summary>
        public string Kennzeichen2String
        {
            get { return Kennzeichen2 == null ? "" : Kennzeichen2.ToString(); }
        }

        /// <summary>
        /// Decimal-Wert des Kennzeichen 2
        /// </summary>
        public decimal Kennzeichen2Decimal
        {
            get
            {
                return _PruefeKennzeichen(Kennzeichen2);
            }
        }

        /// <summary>
        /// String-Wert des Kennzeichen 3
        /// </summary>
        public string Kennzeichen3String
        {
            get { return Kennzeichen3 == null ? "" : Kennzeichen3.ToString(); }
        }

        /// <summary>
        /// Decimal-Wert des Kennzeichen 3
        /// </summary>
        public decimal Kennzeichen3Decimal
        {
            get
            {
                return _PruefeKennzeichen(Kennzeichen3);
            }
        }

        /// <summary>
        /// Prüfung des Kennzeichens
        /// </summary>
        private decimal _PruefeKennzeichen(IComparable comparable)
        {
            // Returns the value only when the Kennzeichen holds a boxed decimal. Null and every
            // other type, including int or string, yield -9999. For example, 5m gives 5, while the
            // int 5 gives -9999.
            return comparable is decimal ? (decimal) comparable : -9999;
        }

        /// <summary>
        /// Erstellung des Kennzeichens zur Gruppierung durch alle Bezeichnungen mit '§' zur Trennung
        /// </summary>
        public string ErmittleGruppenKennzeichen()
        {
            // Bezeichnung3 only decides whether the separator is added and never appears in the
            // result. Traced: "A", "B", null gives "A§B"; "A", null, "C" gives "A§"; "A", null,
            // null gives "A". A null Bezeichnung1 contributes nothing.
            return Bezeichnung1 + (string.IsNullOrEmpty(Bezeichnung2) && string.IsNullOrEmpty(Bezeichnung3)
                       ? string.Empty
                       : "§" + Bezeichnung2);
        }

        /// <summary>
        /// Returns a new empty dictionary on every call, so a row contributes no ID fields.
        /// </summary>
        protected override Dictionary<string, object> _ErmittleID()
        {
            return new Dictionary<string, object>();
        }

        /// <summary>
        /// The row has no Kennzeichen of its own; the four numbered Kennzeichen members hold its
        /// values.
        /// </summary>
        public override IComparable Kennzeichen
        {
            get { return null; }
        }

        protected bool Equals(KerKompaktAbbildung other)
        {
            // Compares every figure, flag and text declared in this class except MonatJahr and
            // WareneinsatzProzenAnteilMenge. This includes Mandant and SaisonKey, which are not
            // serialized. Auswertungsdaten and Kennzeichen values go through object.Equals, so a
            // boxed int 5 and a decimal 5 differ. SortierWerte is compared by content through
            // IstGleich. Derived getters are not compared directly, only the members they read.
            return AbbildungsTyp == other.AbbildungsTyp && Abverkaufsquote == other.Abverkaufsquote &&
                   AbverkaufVGesProzent == other.AbverkaufVGesProzent &&
                   string.Equals(AnzeigeTextSumme, other.AnzeigeTextSumme) && Equals(Bestand, other.Bestand) &&
                   Equals(BestandZeitraumAnfang, other.BestandZeitraumAnfang) &&
                   string.Equals(Bezeichnung1, other.Bezeichnung1) && string.Equals(Bezeichnung2, other.Bezeichnung2) &&
                   string.Equals(Bezeichnung3, other.Bezeichnung3) && string.Equals(Bezeichnung4, other.Bezeichnung4) &&
                   Deckungsbeitrag == other.Deckungsbeitrag && DeckungsbeitragProzent == other.DeckungsbeitragProzent &&
                   Drehzahl == other.Drehzahl && GesamtSumme == other.GesamtSumme &&
                   Equals(Kennzeichen1, other.Kennzeichen1) && Equals(Kennzeichen2, other.Kennzeichen2) &&
                   Equals(Kennzeichen3, other.Kennzeichen3) && Equals(Kennzeichen4, other.Kennzeichen4) &&
                   LagerUmschlagsGeschwindigkeit == other.LagerUmschlagsGeschwindigkeit &&
                   LaufendeNummer == other.LaufendeNummer && Mandant == other.Mandant && Equals(OffeneDispo, other.OffeneDispo) &&
                   OnlineRetourenMenge == other.OnlineRetourenMenge &&
                   OnlineRetourenquote == other.OnlineRetourenquote &&
                   OnlineVerkaufsMenge == other.OnlineVerkaufsMenge && Profitability == other.Profitability &&
                   Rendite == other.Rendite && RohertragProzentVGesSumme == other.RohertragProzentVGesSumme &&
                   SaisonKey == other.SaisonKey && SortierWerte.IstGleich(other.SortierWerte) && SummenGruppeBezeichnung1 == other.SummenGruppeBezeichnung1 &&
                   SummenGruppeBezeichnung2 == other.SummenGruppeBezeichnung2 &&
                   SummenGruppeBezeichnung3 == other.SummenGruppeBezeichnung3 && Turnoverrate == other.Turnoverrate &&
                   Equals(Umsatz, other.Umsatz) && Equals(Wareneingang, other.Wareneingang) &&
                   WareneinsatzKalkulation == other.WareneinsatzKalkulation &&
                   WareneinsatzProzentVGesSummeVk == other.WareneinsatzProzentVGesSummeVk &&
                   ZeigeNettoEkWerte == other.ZeigeNettoEkWerte && ZeigeNettoVkWerte == other.ZeigeNettoVkWerte &&
                   ZeigeTorProf == other.ZeigeTorProf &&
                   ZeileVergleichszeitraumEinsAnzeigen == other.ZeileVergleichszeitraumEinsAnzeigen &&
                   ZeileVergleichszeitraumZweiAnzeigen == other.ZeileVergleichszeitraumZweiAnzeigen;
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a KerKompaktAbbildung, even with identical values.
            if (obj.GetType() != GetType()) return false;
            return Equals((KerKompaktAbbildung)obj);
        }

        /// <summary>
        /// {@inheritdoc}
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // Starts from the enum value and folds in the same members Equals compares, each
                // step multiplying by 397 and XOR-ing. The unchecked block lets the multiplication
                // wrap on overflow instead of throwing. Null references contribute 0, matching
                // Equals, which treats two nulls as equal.
                var hashCode = (int)AbbildungsTyp;
                hashCode = (hashCode * 397) ^ Abverkaufsquote.GetHashCode();
                hashCode = (hashCode * 397) ^ AbverkaufVGesProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ (AnzeigeTextSumme != null ? AnzeigeTextSumme.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bestand != null ? Bestand.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (BestandZeitraumAnfang != null ? BestandZeitraumAnfang.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung1 != null ? Bezeichnung1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung2 != null ? Bezeichnung2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung3 != null ? Bezeichnung3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Bezeichnung4 != null ? Bezeichnung4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Deckungsbeitrag.GetHashCode();
                hashCode = (hashCode * 397) ^ DeckungsbeitragProzent.GetHashCode();
                hashCode = (hashCode * 397) ^ Drehzahl.GetHashCode();
                hashCode = (hashCode * 397) ^ GesamtSumme.GetHashCode();
                hashCode = (hashCode * 397) ^ (Kennzeichen1 != null ? Kennzeichen1.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichen2 != null ? Kennzeichen2.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichen3 != null ? Kennzeichen3.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Kennzeichen4 != null ? Kennzeichen4.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ LagerUmschlagsGeschwindigkeit.GetHashCode();
                // int members are XORed in directly, without calling GetHashCode.
                hashCode = (hashCode * 397) ^ LaufendeNummer;
                hashCode = (hashCode * 397) ^ Mandant.GetHashCode();
                hashCode = (hashCode * 397) ^ (OffeneDispo != null ? OffeneDispo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ OnlineRetourenMenge;
                hashCode = (hashCode * 397) ^ OnlineRetourenquote.GetHashCode();
                hashCode = (hashCode * 397) ^ OnlineVerkaufsMenge;
                hashCode = (hashCode * 397) ^ Profitability.GetHashCode();
                hashCode = (hashCode * 397) ^ Rendite.GetHashCode();
                hashCode = (hashCode * 397) ^ RohertragProzentVGesSumme.GetHashCode();
                hashCode = (hashCode * 397) ^ SaisonKey.GetHashCode();
                // Uses only the entry count, since Equals compares contents through
                // IstGleich.
                hashCode = (hashCode * 397) ^ (SortierWerte != null ? SortierWerte.Count : 0);
                hashCode = (hashCode * 397) ^ SummenGruppeBezeichnung1.GetHashCode();
                hashCode = (hashCode * 397) ^ SummenGruppeBezeichnung2.GetHashCode();
                hashCode = (hashCode * 397) ^ SummenGruppeBezeichnung3.GetHashCode();
                hashCode = (hashCode * 397) ^ Turnoverrate.GetHashCode();
                hashCode = (hashCode * 397) ^ (Umsatz != null ? Umsatz.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Wareneingang != null ? Wareneingang.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ WareneinsatzKalkulation.GetHashCode();
                hashCode = (hashCode * 397) ^ WareneinsatzProzentVGesSummeVk.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeigeNettoEkWerte.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeigeNettoVkWerte.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeigeTorProf.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeileVergleichszeitraumEinsAnzeigen.GetHashCode();
                hashCode = (hashCode * 397) ^ ZeileVergleichszeitraumZweiAnzeigen.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// The row has no key of its own and returns null, as does Bezeichnung below.
        /// </summary>
        public override object Schluessel
        {
            get { return null; }
        }

        public override string Bezeichnung
        {
            get { return null; }
        }

        // Das Attribute ist im AbbildungsBasenprojekt nicht bekannt und muss daher nachgezogen werden

        public byte Mandant { get; set; }
    }
}
