/*
 * Holds one article master record as a flat set of settable string properties plus three numeric
 * ones, and gives it value semantics. Two static factories build ready instances: one with every
 * string set to empty and every number zero, one filled with fixed sample literals. Equality and
 * the hash code walk the same properties in the same order, so any two instances that compare
 * equal also hash equal. All properties stay mutable, so an instance's hash changes whenever a
 * property changes.
 */
namespace GlobaleDefinitionen
{
    using System;

    /// <summary>
    /// Artikelstamm
    /// </summary>
    public class ART : IEquatable<ART>
    {
        /// <summary>
        /// (IDENTNR-Feldname NGKKEY) 
        /// Artikelintern 
        /// </summary>
        public string IDENTNR { get; set; }

        /// <summary>
        /// (NUMBER-Feldname NUMBER) 
        /// EAN Artikelnummer 
        /// </summary>
        public string NUMBER { get; set; }

        /// <summary>
        /// (AZ-Feldname IDENTNR-AE) 
        /// Artikel-Identnr in den Masken 
        /// </summary>
        public string IdentNr { get; set; }

        /// <summary>
        /// (C13-Feldname NUMBER-AE) 
        /// WINDOSY Artikel-Nummer in den Masken 
        /// </summary>
        public string ArtikelNr { get; set; }

        /// <summary>
        /// (16-Feldname BARCODE) 
        /// BARCODE in den Masken 
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// (30-Feldname BILDNAME) 
        /// Bilddatei 
        /// </summary>
        public string Bildname { get; set; }

        /// <summary>
        /// (C13-Feldname BESTNAME) 
        /// Hersteller-Bestellnummer 
        /// </summary>
        public string Bestellnummer { get; set; }

        /// <summary>
        /// (C13-Feldname BEST-AE) 
        /// Hersteller-Bestellnummer 
        /// </summary>
        public string Modell { get; set; }

        /// <summary>
        /// (AZ-Feldname CODEWAEHR) 
        /// Währung 
        /// </summary>
        public string Valuta { get; set; }

        /// <summary>
        /// (AZ-Feldname GROESSGANG) 
        /// Code zu Tabelle GROESSGAENG 
        /// </summary>
        public string Groessengang { get; set; }

        /// <summary>
        /// (20-Feldname GRO) 
        /// Bezeichnung Größengang 
        /// </summary>
        public string GroessengangBez { get; set; }

        /// <summary>
        /// (AZ-Feldname FARBNAME) 
        /// Code zu Tabelle FARBEN 
        /// </summary>
        public string Farbe { get; set; }

        /// <summary>
        /// (20-Feldname FARB) 
        /// Bezeichnung Farbe 
        /// </summary>
        public string FarbeBez { get; set; }

        /// <summary>
        /// (AZ-Feldname SCHACHTEL) 
        /// Code zu Tabelle FORMEN_DER_SCHACHTELN 
        /// </summary>
        public string Form { get; set; }

        /// <summary>
        /// (20-Feldname SCHACH) 
        /// Bezeichnung Form 
        /// </summary>
        public string FormBez { get; set; }

        /// <summary>
        /// (C13-Feldname LIEFERANTNR) 
        /// Code zu Tabelle LIEFERANT 
        /// </summary>
        public string Lieferant { get; set; }

        /// <summary>
        /// (30-Feldname NAME-LI1) 
        /// Bezeichnung Lieferant 
        /// </summary>
        public string LieferantBez { get; set; }

        /// <summary>
        /// (AZ-Feldname MATERIAL) 
        /// Code zu Tabelle MATERIALIEN 
        /// </summary>
        public string Material { get; set; }

        /// <summary>
        /// (20-Feldname MATERIAL) 
        /// Bezeichnung Material 
        /// </summary>
        public string MaterialBez { get; set; }

        /// <summary>
        /// (AZ-Feldname SAISONNAME) 
        /// Code zu Tabelle SAISONNAMEN 
        /// </summary>
        public string StartSaison { get; set; }

        /// <summary>
        /// (30-Feldname SAISONNAME) 
        /// Bezeichnung Saison 
        /// </summary>
        public string StartSaisonBez { get; set; }

        /// <summary>
        /// (C13-Feldname WARENGR) 
        /// Code zu Tabelle WARENGRUPPE 
        /// </summary>
        public string Warengruppe { get; set; }

        /// <summary>
        /// (20-Feldname WARENGR) 
        /// Bezeichnung Warengruppe 
        /// </summary>
        public string WarengruppeBez { get; set; }

        /// <summary>
        /// (10-Feldname WGKURZ) 
        /// Bezeichnung Warengruppe kurz 
        /// </summary>
        public string WarengruppeBezKurz { get; set; }

        /// <summary>
        /// (AZ-Feldname FNR) 
        /// FEDAS Kategorie 
        /// </summary>
        public string FedasKategorie { get; set; }

        /// <summary>
        /// (30-Feldname LANGTEXT_RTF) 
        /// FEDAS Kategorie (RTF-Feld) 
        /// </summary>
        public string FedasKategorieBez { get; set; }

        /// <summary>
        /// (C13-Feldname FAKTOR1) 
        /// FEDAS Erlebnis 
        /// </summary>
        public string FedasErlebnis { get; set; }

        /// <summary>
        /// (20-Feldname LANGTEXT) 
        /// FEDAS Erlebnis  (RTF-Feld) 
        /// </summary>
        public string FedasErlebnisBez { get; set; }

        /// <summary>
        /// (AZ-Feldname KEY_FEDASHG) 
        /// FEDAS Hauptgruppe 
        /// </summary>
        public string FedasHauptgruppe { get; set; }

        /// <summary>
        /// (AZ-Feldname SCHR2) 
        /// FEDAS Hauptgruppe  (RTF-Feld) 
        /// </summary>
        public string FedasHauptgruppeBez { get; set; }

        /// <summary>
        /// (AZ-Feldname KEY_WSWAREN) 
        /// FEDAS Untergruppe 
        /// </summary>
        public string FedasUntergruppe { get; set; }

        /// <summary>
        /// (20-Feldname AZ_TEXT) 
        /// FEDAS Untergruppe  (RTF-Feld) 
        /// </summary>
        public string FedasUntergruppeBez { get; set; }

        /// <summary>
        /// (AZ-Feldname WEITE) 
        /// Code zu Tabelle WEITEN 
        /// </summary>
        public string Weite { get; set; }

        /// <summary>
        /// (20-Feldname WEITE_BEZ) 
        /// Bezeichnung Weite 
        /// </summary>
        public string WeiteBez { get; set; }

        /// <summary>
        /// (AZ-Feldname SOHLE_NGK) 
        /// Code zu Tabelle SOHLEN 
        /// </summary>
        public string Sohle { get; set; }

        /// <summary>
        /// (20-Feldname SOH) 
        /// Bezeichnung Sohle 
        /// </summary>
        public string SohleBez { get; set; }

        /// <summary>
        /// (AZ-Feldname FUTTERNGK) 
        /// Code zu Tabelle FUTTER 
        /// </summary>
        public string Futter { get; set; }

        /// <summary>
        /// (C13-Feldname FUTTER) 
        /// Bezeichnung Futter 
        /// </summary>
        public string FutterBez { get; set; }

        /// <summary>
        /// (AZ-Feldname ABSATZNGK) 
        /// Code zu Tabelle ABSAETZE 
        /// </summary>
        public string Absatz { get; set; }

        /// <summary>
        /// (20-Feldname ABSATZ) 
        /// Bezeichnung Absatz 
        /// </summary>
        public string AbsatzBez { get; set; }

        /// <summary>
        /// (AZ-Feldname ORIGINALNOTE) 
        /// Code zu Tabelle ORIGINALNOTEN 
        /// </summary>
        public string Risiko { get; set; }

        /// <summary>
        /// (20-Feldname ORIGINAL) 
        /// Bezeichnung Originalnote, Bemerkung 
        /// </summary>
        public string RisikoBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT5) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Erlebnis { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT5)  
        /// Bezeichnung Erlebnis 
        /// </summary>
        public string ErlebnisBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT2) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Lagerplatz { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT2) 
        /// Bezeichnung Lagerplatz 
        /// </summary>
        public string LagerplatzBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT1) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Jahreszeitenkennzeichen { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT1) 
        /// Bezeichnung Jahreszeitenkennzeichen 
        /// </summary>
        public string JahreszeitenkennzeichenBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT3) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Branche { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT3) 
        /// Bezeichnung Branche 
        /// </summary>
        public string BrancheBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT4) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Praemie { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT4) 
        /// Bezeichnung Prämie 
        /// </summary>
        public string PraemieBez { get; set; }

        /// <summary>
        /// (AZ-Feldname INDIWOERT6) 
        /// Code zu Tabelle INDIWERTE (Modul "Genfer") 
        /// </summary>
        public string Handelsmarke { get; set; }

        /// <summary>
        /// (C13-Feldname INDIWERT6) 
        /// Bezeichnung Handelsmarke 
        /// </summary>
        public string HandelsmarkeBez { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname BEMERKUNG) 
        /// Freitext 
        /// </summary>
        public string Bemerkung { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LETZTEWARENEINGANG) 
        /// Aus Kundstamm füllen 
        /// </summary>
        public string LetzterWareneingang { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LETZTEAENDERUNG) 
        /// Letzte Änderung 
        /// </summary>
        public string ZuletztGeaendert { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LIEFERTERMIN) 
        /// Anzeigefeld? 
        /// </summary>
        public string Liefertermin { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LAGERNR) 
        /// Anzeigefeld? 
        /// </summary>
        public string Lagernummer { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LIEF-ARTNR) 
        /// Lieferanten-Artikelnummer 
        /// 6.50.00.3 Textlängen 
        /// </summary>
        public string LieferantenArtikelNr { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname LIEF-AUSF) 
        /// Lieferanten-Ausführung 
        /// </summary>
        public string LieferantenAusfuehrung { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname EIGENSCH1) 
        /// Eigenschaft 1 
        /// </summary>
        public string Eigenschaft1 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname EIGENSCH2) 
        /// Eigenschaft 2 
        /// </summary>
        public string Eigenschaft2 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname HERST-ARTNR) 
        /// Hersteller-Artikelnummer 
        /// </summary>
        public string HerstellerArtikelNr { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname URSPRUNGSLAND) 
        /// Ursprungsland 
        /// </summary>
        public string Ursprungsland { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE1) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE1 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE2) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE2 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE3) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE3 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE4) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE4 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE5) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE5 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname VPE6) 
        /// Interne Verpackungseinheit 
        /// </summary>
        public string VPE6 { get; set; }

        /// <summary>
        /// (Massenartikel-Feldname MINDESTMENG) 
        /// Menge (Int32) 
        /// Mindestmenge 
        /// 7.10.07.3 Massenartikel Anzeige 
        /// </summary>
        public string Mindestmenge { get; set; }

        /// <summary>
        /// (Feldname tblFarben.FARBNAME) 
        /// Zis-Farbbezeichnung 
        /// </summary>
        public string ZisFarbBez { get; set; }

        /// <summary>
        /// (Feldname WINArtikel.MinGroesse ident Minimale Artikelgröße) 
        /// </summary>
        public string MindestGroesse { get; set; }

        /// <summary>
        /// (Feldname WINArtikel.MaxGroesse ident Maximale Artikelgröße) 
        /// </summary>
        public string MaximaleGroesse { get; set; }

        /// <summary>
        /// (Feldname tblStammArtikel.MwStSchluessel) 
        /// Mehrwertsteuer Schlüssel 
        /// </summary>
        public decimal MwStProzent { get; set; }

        /// <summary>
        /// (AKS-Feldname KEY_AGRU Integer) 
        /// AKTION-Schlüssel 
        /// 9.40.25 
        /// </summary>
        public int KeyAgru { get; set; }

        /// <summary>
        /// (AKS-Feldname KEY_AAUS Byte) 
        /// AKTION ? AUSZEICHNEN-Key 
        /// 9.40.25 
        /// </summary>
        public byte KeyAaus { get; set; }

        /// <summary>
        /// Gibt ein leeres Objekt vom Typ <see cref="ART"/> zurück. 
        /// </summary>
        public static ART EmptyObject()
        {
            // Each call builds a fresh instance, so a caller can change the result without
            // affecting any other object built here. Every string property is set to string.Empty
            // rather than left null, so code can call string members on a freshly built object
            // without a null check, as long as nothing later assigns null. The three numeric
            // assignments repeat the defaults the types already have. Two results of this method
            // compare equal through Equals and give the same hash code.
            return new ART
            {
                IDENTNR = string.Empty,
                NUMBER = string.Empty,
                IdentNr = string.Empty,
                ArtikelNr = string.Empty,
                Barcode = string.Empty,
                Bildname = string.Empty,
                Bestellnummer = string.Empty,
                Modell = string.Empty,
                Valuta = string.Empty,
                Groessengang = string.Empty,
                GroessengangBez = string.Empty,
                Farbe = string.Empty,
                FarbeBez = string.Empty,
                Form = string.Empty,
                FormBez = string.Empty,
                Lieferant = string.Empty,
                LieferantBez = string.Empty,
                Material = string.Empty,
                MaterialBez = string.Empty,
                StartSaison = string.Empty,
                StartSaisonBez = string.Empty,
                Warengruppe = string.Empty,
                WarengruppeBez = string.Empty,
                WarengruppeBezKurz = string.Empty,
                FedasKategorie = string.Empty,
                FedasKategorieBez = string.Empty,
                FedasErlebnis = string.Empty,
                FedasErlebnisBez = string.Empty,
                FedasHauptgruppe = string.Empty,
                FedasHauptgruppeBez = string.Empty,
                FedasUntergruppe = string.Empty,
                FedasUntergruppeBez = string.Empty,
                Weite = string.Empty,
                WeiteBez = string.Empty,
                Sohle = string.Empty,
                SohleBez = string.Empty,
                Futter = string.Empty,
                FutterBez = string.Empty,
                Absatz = string.Empty,
                AbsatzBez = string.Empty,
                Risiko = string.Empty,
                RisikoBez = string.Empty,
                Erlebnis = string.Empty,
                ErlebnisBez = string.Empty,
                Lagerplatz = string.Empty,
                LagerplatzBez = string.Empty,
                Jahreszeitenkennzeichen = string.Empty,
                JahreszeitenkennzeichenBez = string.Empty,
                Branche = string.Empty,
                BrancheBez = string.Empty,
                Praemie = string.Empty,
                PraemieBez = string.Empty,
                Handelsmarke = string.Empty,
                HandelsmarkeBez = string.Empty,
                Bemerkung = string.Empty,
                LetzterWareneingang = string.Empty,
                ZuletztGeaendert = string.Empty,
                Liefertermin = string.Empty,
                Lagernummer = string.Empty,
                LieferantenArtikelNr = string.Empty,
                LieferantenAusfuehrung = string.Empty,
                Eigenschaft1 = string.Empty,
                Eigenschaft2 = string.Empty,
                HerstellerArtikelNr = string.Empty,
                Ursprungsland = string.Empty,
                VPE1 = string.Empty,
                VPE2 = string.Empty,
                VPE3 = string.Empty,
                VPE4 = string.Empty,
                VPE5 = string.Empty,
                VPE6 = string.Empty,
                Mindestmenge = string.Empty,
                ZisFarbBez = string.Empty,
                MindestGroesse = string.Empty,
                MaximaleGroesse = string.Empty,
                MwStProzent = 0,
                KeyAgru = 0,
                KeyAaus = 0,
            };
        }

        /// <summary>
        /// Gibt ein Objekt vom Typ <see cref="ART"/> mit Testdaten zurück. 
        /// </summary>
        public static ART PreviewObject()
        {
            // Returns a new instance filled with constant literals, so repeated calls give objects
            // that are equal to each other but not the same reference. Barcode is not assigned
            // here, so it keeps its default null. Equals therefore tells this object apart from
            // one whose Barcode is an empty string, and the hash step for Barcode takes its null
            // branch. Numeric-looking values such as the VPE fields or Mindestmenge are stored as
            // text, and they compare and hash as text.
            return new ART
            {
                IDENTNR = "111",
                NUMBER = "111012345601",
                IdentNr = "111",
                ArtikelNr = "111012345601",
                Bildname = "Bild.jpg",
                Bestellnummer = "Bestellnummer",
                Modell = "Modell",
                Valuta = "7",
                Groessengang = "GG",
                GroessengangBez = "GG-Bezeichnung",
                Farbe = "01",
                FarbeBez = "Farbe 01",
                Form = "02",
                FormBez = "Form 02",
                Lieferant = "123",
                LieferantBez = "Lieferant 123",
                Material = "03",
                MaterialBez = "Material 03",
                StartSaison = "99",
                StartSaisonBez = "Saison 99",
                Warengruppe = "130",
                WarengruppeBez = "Warengruppe 130",
                WarengruppeBezKurz = "WGR 130",
                FedasKategorie = "1",
                FedasKategorieBez = "FEDAS Kategorie 1",
                FedasErlebnis = "23",
                FedasErlebnisBez = "FEDAS Erlebnis 23",
                FedasHauptgruppe = "45",
                FedasHauptgruppeBez = "FEDAS Hauptgruppe 45",
                FedasUntergruppe = "6",
                FedasUntergruppeBez = "FEDAS Untergruppe 6",
                Weite = "04",
                WeiteBez = "Weite 04",
                Sohle = "05",
                SohleBez = "Sohle 05",
                Futter = "06",
                FutterBez = "Futter 06",
                Absatz = "07",
                AbsatzBez = "Absatz 07",
                Risiko = "08",
                RisikoBez = "Risiko 08",
                Erlebnis = "09",
                ErlebnisBez = "Erlebnis 09",
                Lagerplatz = "10",
                LagerplatzBez = "Lagerplatz 10",
                Jahreszeitenkennzeichen = "11",
                JahreszeitenkennzeichenBez = "Jahreszeitenkennzeichen 11",
                Branche = "12",
                BrancheBez = "Branche 12",
                Praemie = "13",
                PraemieBez = "Praemie 13",
                Handelsmarke = "14",
                HandelsmarkeBez = "Handelsmarke 14",
                Bemerkung = "Bemerkung",
                LetzterWareneingang = "01.01.2019",
                ZuletztGeaendert = "01.05.2019",
                Liefertermin = "01.06.2019",
                Lagernummer = "42",
                LieferantenArtikelNr = "LieferantenArtikelNr",
                LieferantenAusfuehrung = "LieferantenAusfuehrung",
                Eigenschaft1 = "Eigenschaft1",
                Eigenschaft2 = "Eigenschaft2",
                HerstellerArtikelNr = "HerstellerArtikelNr",
                Ursprungsland = "DE",
                VPE1 = "11",
                VPE2 = "22",
                VPE3 = "33",
                VPE4 = "44",
                VPE5 = "55",
                VPE6 = "66",
                Mindestmenge = "10",
                ZisFarbBez = "3",
                MindestGroesse = "5",
                MaximaleGroesse = "45",
                MwStProzent = 19,
                KeyAgru = 99,
                KeyAaus = 9,
            };
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(ART other)
        {
            // ReferenceEquals tests for null directly and does not go through any equality
            // operator, so a null argument is caught before any property of other is read.
            if (ReferenceEquals(null, other))
            {
                // A null argument never equals an existing instance, which keeps the later
                // property reads on other from throwing.
                return false;
            }

            // If both sides are the same reference, the answer is known without comparing any
            // properties.
            if (ReferenceEquals(this, other))
            {
                // Takes this shortcut for the same reference. It also means an instance whose
                // properties are all null still equals itself.
                return true;
            }

            // Compares every string property with ordinal, case-sensitive string.Equals, where two
            // nulls are equal but null and empty are not. The three numbers are compared with ==,
            // so a decimal MwStProzent of 19 equals 19.00. The && chain stops at the first
            // mismatch, so differing IDENTNR values end the check at once. Text that holds numbers
            // or sizes compares as text: Mindestmenge "10" and "010" are unequal. Any new property
            // has to be added here and in GetHashCode, in matching form, or equal objects could
            // hash differently.
            return string.Equals(this.IDENTNR, other.IDENTNR) && string.Equals(this.NUMBER, other.NUMBER) && string.Equals(this.IdentNr, other.IdentNr) && string.Equals(this.ArtikelNr, other.ArtikelNr) && string.Equals(this.Barcode, other.Barcode) && string.Equals(this.Bildname, other.Bildname) && string.Equals(this.Bestellnummer, other.Bestellnummer) && string.Equals(this.Modell, other.Modell) && string.Equals(this.Valuta, other.Valuta) && string.Equals(this.Groessengang, other.Groessengang) && string.Equals(this.GroessengangBez, other.GroessengangBez) && string.Equals(this.Farbe, other.Farbe) && string.Equals(this.FarbeBez, other.FarbeBez) && string.Equals(this.Form, other.Form) && string.Equals(this.FormBez, other.FormBez) && string.Equals(this.Lieferant, other.Lieferant) && string.Equals(this.LieferantBez, other.LieferantBez) && string.Equals(this.Material, other.Material) && string.Equals(this.MaterialBez, other.MaterialBez) && string.Equals(this.StartSaison, other.StartSaison) && string.Equals(this.StartSaisonBez, other.StartSaisonBez) && string.Equals(this.Warengruppe, other.Warengruppe) && string.Equals(this.WarengruppeBez, other.WarengruppeBez) && string.Equals(this.WarengruppeBezKurz, other.WarengruppeBezKurz) && string.Equals(this.FedasKategorie, other.FedasKategorie) && string.Equals(this.FedasKategorieBez, other.FedasKategorieBez) && string.Equals(this.FedasErlebnis, other.FedasErlebnis) && string.Equals(this.FedasErlebnisBez, other.FedasErlebnisBez) && string.Equals(this.FedasHauptgruppe, other.FedasHauptgruppe) && string.Equals(this.FedasHauptgruppeBez, other.FedasHauptgruppeBez) && string.Equals(this.FedasUntergruppe, other.FedasUntergruppe) && string.Equals(this.FedasUntergruppeBez, other.FedasUntergruppeBez) && string.Equals(this.Weite, other.Weite) && string.Equals(this.WeiteBez, other.WeiteBez) && string.Equals(this.Sohle, other.Sohle) && string.Equals(this.SohleBez, other.SohleBez) && string.Equals(this.Futter, other.Futter) && string.Equals(this.FutterBez, other.FutterBez) && string.Equals(this.Absatz, other.Absatz) && string.Equals(this.AbsatzBez, other.AbsatzBez) && string.Equals(this.Risiko, other.Risiko) && string.Equals(this.RisikoBez, other.RisikoBez) && string.Equals(this.Erlebnis, other.Erlebnis) && string.Equals(this.ErlebnisBez, other.ErlebnisBez) && string.Equals(this.Lagerplatz, other.Lagerplatz) && string.Equals(this.LagerplatzBez, other.LagerplatzBez) && string.Equals(this.Jahreszeitenkennzeichen, other.Jahreszeitenkennzeichen) && string.Equals(this.JahreszeitenkennzeichenBez, other.JahreszeitenkennzeichenBez) && string.Equals(this.Branche, other.Branche) && string.Equals(this.BrancheBez, other.BrancheBez) && string.Equals(this.Praemie, other.Praemie) && string.Equals(this.PraemieBez, other.PraemieBez) && string.Equals(this.Handelsmarke, other.Handelsmarke) && string.Equals(this.HandelsmarkeBez, other.HandelsmarkeBez) && string.Equals(this.Bemerkung, other.Bemerkung) && string.Equals(this.LetzterWareneingang, other.LetzterWareneingang) && string.Equals(this.ZuletztGeaendert, other.ZuletztGeaendert) && string.Equals(this.Liefertermin, other.Liefertermin) && string.Equals(this.Lagernummer, other.Lagernummer) && string.Equals(this.LieferantenArtikelNr, other.LieferantenArtikelNr) && string.Equals(this.LieferantenAusfuehrung, other.LieferantenAusfuehrung) && string.Equals(this.Eigenschaft1, other.Eigenschaft1) && string.Equals(this.Eigenschaft2, other.Eigenschaft2) && string.Equals(this.HerstellerArtikelNr, other.HerstellerArtikelNr) && string.Equals(this.Ursprungsland, other.Ursprungsland) && string.Equals(this.VPE1, other.VPE1) && string.Equals(this.VPE2, other.VPE2) && string.Equals(this.VPE3, other.VPE3) && string.Equals(this.VPE4, other.VPE4) && string.Equals(this.VPE5, other.VPE5) && string.Equals(this.VPE6, other.VPE6) && string.Equals(this.Mindestmenge, other.Mindestmenge) && string.Equals(this.ZisFarbBez, other.ZisFarbBez) && string.Equals(this.MindestGroesse, other.MindestGroesse) && string.Equals(this.MaximaleGroesse, other.MaximaleGroesse) && this.MwStProzent == other.MwStProzent && this.KeyAgru == other.KeyAgru && this.KeyAaus == other.KeyAaus;
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="obj">The object to compare with the current object.</param>
        public override bool Equals(object obj)
        {
            // Needed before GetType is called below, because calling it on a null obj would throw.
            if (ReferenceEquals(null, obj))
            {
                // Null is never equal to an instance, the same as in the typed overload.
                return false;
            }

            // A reference match ends the check before the type test and the property-by-property
            // comparison.
            if (ReferenceEquals(this, obj))
            {
                // This is the same shortcut as in the typed overload, taken before any cast.
                return true;
            }

            // Requires the exact same runtime type. An object of another type, including any type
            // derived from this one, is rejected here instead of being compared field by field.
            // Because of this check, the cast below can't fail.
            if (obj.GetType() != this.GetType())
            {
                // An object of a different runtime type is never equal here, even if it has the
                // same property values.
                return false;
            }

            // Hands off to the typed overload, so both Equals paths share one set of property
            // rules. Its own null and reference checks then repeat, which costs little.
            return this.Equals((ART)obj);
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        public override int GetHashCode()
        {
            // Seeds the running hash from the first property, with 0 used for null so a missing
            // value doesn't throw. Each later line folds in one more property in the same order
            // that Equals compares them. Properties that compare equal under ordinal string.Equals
            // give the same string hash, so equal instances always get equal results.
            int hashCode = this.IDENTNR != null ? this.IDENTNR.GetHashCode() : 0;
            // Every step multiplies the hash so far by 397 and then XORs in the next property's
            // hash. The multiply moves earlier values away from the next one, so the result
            // depends on which property holds which value. For example, with hash codes 1 then 2
            // the result is (1*397)^2 = 399, but with 2 then 1 it is (2*397)^1 = 795. With plain
            // XOR the two would give the same result. Overflow from the multiply wraps around
            // unless the build turns on checked arithmetic.
            hashCode = (hashCode * 397) ^ (this.NUMBER != null ? this.NUMBER.GetHashCode() : 0);
            // IdentNr goes into the hash separately from IDENTNR. Ordinal string hashing is
            // case-sensitive, so values that differ only in letter case give different hashes,
            // which matches how Equals treats them.
            hashCode = (hashCode * 397) ^ (this.IdentNr != null ? this.IdentNr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.ArtikelNr != null ? this.ArtikelNr.GetHashCode() : 0);
            // For the sample object Barcode is null, so this step XORs in 0. The hash still
            // changes, because the earlier value is multiplied by 397 first.
            hashCode = (hashCode * 397) ^ (this.Barcode != null ? this.Barcode.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Bildname != null ? this.Bildname.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Bestellnummer != null ? this.Bestellnummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Modell != null ? this.Modell.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Valuta != null ? this.Valuta.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Groessengang != null ? this.Groessengang.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.GroessengangBez != null ? this.GroessengangBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Farbe != null ? this.Farbe.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FarbeBez != null ? this.FarbeBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Form != null ? this.Form.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FormBez != null ? this.FormBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Lieferant != null ? this.Lieferant.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.LieferantBez != null ? this.LieferantBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Material != null ? this.Material.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.MaterialBez != null ? this.MaterialBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.StartSaison != null ? this.StartSaison.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.StartSaisonBez != null ? this.StartSaisonBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Warengruppe != null ? this.Warengruppe.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.WarengruppeBez != null ? this.WarengruppeBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.WarengruppeBezKurz != null ? this.WarengruppeBezKurz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasKategorie != null ? this.FedasKategorie.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasKategorieBez != null ? this.FedasKategorieBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasErlebnis != null ? this.FedasErlebnis.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasErlebnisBez != null ? this.FedasErlebnisBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasHauptgruppe != null ? this.FedasHauptgruppe.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasHauptgruppeBez != null ? this.FedasHauptgruppeBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasUntergruppe != null ? this.FedasUntergruppe.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FedasUntergruppeBez != null ? this.FedasUntergruppeBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Weite != null ? this.Weite.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.WeiteBez != null ? this.WeiteBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Sohle != null ? this.Sohle.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.SohleBez != null ? this.SohleBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Futter != null ? this.Futter.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.FutterBez != null ? this.FutterBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Absatz != null ? this.Absatz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.AbsatzBez != null ? this.AbsatzBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Risiko != null ? this.Risiko.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.RisikoBez != null ? this.RisikoBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Erlebnis != null ? this.Erlebnis.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.ErlebnisBez != null ? this.ErlebnisBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Lagerplatz != null ? this.Lagerplatz.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.LagerplatzBez != null ? this.LagerplatzBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Jahreszeitenkennzeichen != null ? this.Jahreszeitenkennzeichen.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.JahreszeitenkennzeichenBez != null ? this.JahreszeitenkennzeichenBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Branche != null ? this.Branche.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.BrancheBez != null ? this.BrancheBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Praemie != null ? this.Praemie.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.PraemieBez != null ? this.PraemieBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Handelsmarke != null ? this.Handelsmarke.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.HandelsmarkeBez != null ? this.HandelsmarkeBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Bemerkung != null ? this.Bemerkung.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.LetzterWareneingang != null ? this.LetzterWareneingang.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.ZuletztGeaendert != null ? this.ZuletztGeaendert.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Liefertermin != null ? this.Liefertermin.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Lagernummer != null ? this.Lagernummer.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.LieferantenArtikelNr != null ? this.LieferantenArtikelNr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.LieferantenAusfuehrung != null ? this.LieferantenAusfuehrung.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Eigenschaft1 != null ? this.Eigenschaft1.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Eigenschaft2 != null ? this.Eigenschaft2.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.HerstellerArtikelNr != null ? this.HerstellerArtikelNr.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.Ursprungsland != null ? this.Ursprungsland.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE1 != null ? this.VPE1.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE2 != null ? this.VPE2.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE3 != null ? this.VPE3.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE4 != null ? this.VPE4.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE5 != null ? this.VPE5.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.VPE6 != null ? this.VPE6.GetHashCode() : 0);
            // Mindestmenge is hashed as text, not as a number, so "10" and "010" usually give
            // different hashes, just as Equals treats them as unequal.
            hashCode = (hashCode * 397) ^ (this.Mindestmenge != null ? this.Mindestmenge.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.ZisFarbBez != null ? this.ZisFarbBez.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (this.MindestGroesse != null ? this.MindestGroesse.GetHashCode() : 0);
            // This is the last string property. The three numeric properties follow, and each
            // needs no null check because value types can't be null.
            hashCode = (hashCode * 397) ^ (this.MaximaleGroesse != null ? this.MaximaleGroesse.GetHashCode() : 0);
            // Uses decimal's own hash. Equals compares MwStProzent with ==, which goes by numeric
            // value, so the hash here must not depend on how the value is scaled.
            hashCode = (hashCode * 397) ^ this.MwStProzent.GetHashCode();
            // An int's hash code is the value itself, so KeyAgru is XORed in directly. For
            // example, if the running hash were 1 before this step and KeyAgru were 99, the result
            // would be 1*397 = 397, then 397 ^ 99 = 494.
            hashCode = (hashCode * 397) ^ this.KeyAgru;
            // A byte's hash is its own value, widened to int. Continuing the example with KeyAaus
            // 9: 494*397 = 196118, and 196118 ^ 9 = 196127, because the low four bits 0110 XOR
            // 1001 give 1111.
            hashCode = (hashCode * 397) ^ this.KeyAaus.GetHashCode();
            // The result depends on every property, so changing any of them after the instance is
            // stored in a hash-based set or dictionary can leave it under the old hash, where
            // lookups no longer find it. String hash codes are not guaranteed to stay the same
            // from one process run to the next, so this value should only be used within a running
            // process.
            return hashCode;
        }
    }
}
