/*
 * Maps a fixed set of upper-case "ART." property keys to other "ART." names, as a string
 * dictionary filled once in the constructor. Callers look a key up and get the target name.
 * Lookups use the default ordinal, case-sensitive comparer, so a key must match exactly, including
 * the lower-case entries at the end. Because the type is itself a Dictionary, callers can still
 * add, remove or change entries after construction.
 */
using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    public class ARTPropertyMapper : Dictionary<string, string>
    {
        /// <summary>
        /// Construction fully populates the map, so a new instance holds every pair listed below
        /// and needs no further setup call.
        /// </summary>
        public ARTPropertyMapper()
        {
            _InitialisiereTexte();
        }

        private void _InitialisiereTexte()
        {
            // On a freshly constructed dictionary this has no effect. It matters only if the
            // method runs again on a filled instance, where each Add would otherwise throw
            // ArgumentException for an existing key.
            Clear();
          
            // Each Add throws ArgumentException on a duplicate key, so every key here must stay
            // unique. Values are not checked for uniqueness.
            Add("ART.IDENTNR", "ART.IdentNr");
            Add("ART.NUMBER", "ART.ArtikelNr");
            Add("ART.ART_BARCODE", "ART.Barcode");
            Add("ART.PICTURE", "ART.Bildname");
            Add("ART.SUPPLIERORDERNUMBER", "ART.Bestellnummer");
            Add("ART.MODELNAME", "ART.Modell");
            Add("ART.POSTPONEDPAYMENT", "ART.Valuta");
            Add("ART.SIZERANGE", "ART.Groessengang");
            Add("ART.SIZERANGEDESC", "ART.GroessengangBez");
            // Many attributes come in pairs. The key ending in ID maps to the plain target name,
            // and the key without it maps to the name with a Bez suffix. For example, ART.COLORID
            // gives ART.Farbe and ART.COLOR gives ART.FarbBez.
            Add("ART.COLORID", "ART.Farbe");
            Add("ART.COLOR", "ART.FarbBez");
            Add("ART.FORMID", "ART.Form");
            Add("ART.FORM", "ART.FormBez");
            Add("ART.SUPPLIERID", "ART.Lieferant");
            Add("ART.SUPPLIER", "ART.LieferantenBez");
            Add("ART.MATERIALID", "ART.Material");
            Add("ART.MATERIAL", "ART.MaterialBez");
            Add("ART.STARTSEASONID", "ART.StartSaison");
            Add("ART.STARTSEASON", "ART.StartSaisonBez");
            Add("ART.ARTICLEGROUPID", "ART.Warengruppe");
            Add("ART.ARTICLEGROUP", "ART.WarengruppeBez");
            Add("ART.ARTICLEGROUPSHORT", "ART.WarengruppeBezKurz");
            Add("ART.FEDASTYPEID", "ART.FedasKategorie");
            Add("ART.FEDASTYPE", "ART.FedasKategorieBez");
            Add("ART.FEDASACTIVITYID", "ART.FedasErlebnis");
            Add("ART.FEDASACTIVITY", "ART.FedasErlebnisBez");
            Add("ART.FEDASMAINGROUPID", "ART.FedasHauptgruppe");
            Add("ART.FEDASMAINGROUP", "ART.FedasHauptgruppeBez");
            Add("ART.FEDASSUBGROUPID", "ART.FedasUntergruppe");
            Add("ART.FEDASSUBGROUP", "ART.FedasUntergruppeBez");
            Add("ART.WIDTHID", "ART.Weite");
            Add("ART.WIDTH", "ART.WeiteBez");
            Add("ART.SOLEID", "ART.Sohle");
            Add("ART.SOLE", "ART.SohleBez");
            Add("ART.LININGID", "ART.Futter");
            Add("ART.LINING", "ART.FutterBez");
            Add("ART.HEELID", "ART.Absatz");
            Add("ART.HEEL", "ART.AbsatzBez");
            Add("ART.RISKID", "ART.Risiko");
            Add("ART.RISK", "ART.RisikoBez");
            Add("ART.EXPERIENCEID", "ART.Erlebnis");
            Add("ART.EXPERIENCE", "ART.ErlebnisBez");
            Add("ART.STORAGEID", "ART.Lagerplatz");
            Add("ART.STORAGE", "ART.LagerplatzBez");
            Add("ART.SEASONPERIODID", "ART.Jahreszeitenkennzeichen");
            Add("ART.SEASONPERIOD", "ART.JahreszeitenkennzeichenBez");
            Add("ART.BRANCHID", "ART.Branche");
            Add("ART.BRANCH", "ART.BrancheBez");
            Add("ART.PREMIUMID", "ART.Praemie");
            Add("ART.PREMIUM", "ART.PraemieBez");
            Add("ART.TRADEMARKID", "ART.Handelsmarke");
            Add("ART.TRADEMARK", "ART.HandelsmarkeBez");
            Add("ART.COMMENT", "ART.Bemerkung");
            Add("ART.LASTRECEIPT", "ART.LetzterWareneingang");
            Add("ART.LASTEDITED", "ART.ZuletztGeaendert");
            Add("ART.DATEOFDELIVERY", "ART.Liefertermin");
            Add("ART.STORAGENUMBER", "ART.Lagernummer");
            Add("ART.DISTARTNUMBER", "ART.LieferantenArtikelNr");
            Add("ART.DISTIMPLEMENTATION", "ART.LieferantenAusfuehrung");
            Add("ART.ATTRIBUTE1", "ART.Eigenschaft1");
            Add("ART.ATTRIBUTE2", "ART.Eigenschaft2");
            Add("ART.PRODUCERORDERNUMBER", "ART.HerstellerArtikelNr");
            Add("ART.COUNTRYOFORIGIN", "ART.Ursprungsland");
            // The six packaging-unit keys map by their trailing digit, so ART.PACKAGINGUNIT3
            // yields ART.VPE3.
            Add("ART.PACKAGINGUNIT1", "ART.VPE1");
            Add("ART.PACKAGINGUNIT2", "ART.VPE2");
            Add("ART.PACKAGINGUNIT3", "ART.VPE3");
            Add("ART.PACKAGINGUNIT4", "ART.VPE4");
            Add("ART.PACKAGINGUNIT5", "ART.VPE5");
            Add("ART.PACKAGINGUNIT6", "ART.VPE6");
            Add("ART.MINAMOUNT", "ART.Mindestmenge");
            Add("ART.ARTICLEINFO", "ART.ZisFarbBez");
            Add("ART.SIZEMIN", "ART.MindestGroesse");
            Add("ART.SIZEMAX", "ART.MaximaleGroesse");
            Add("ART.TAXRATE", "ART.MwStProzent");
            // These two keys keep lower-case text after the prefix. With the default comparer a
            // lookup of ART._AAUS_KEY_AGRU would miss, so callers must pass this exact casing.
            Add("ART._aaus_key_agru", "ART.KeyAgru");
            Add("ART._aaus_key_aaus", "ART.KeyAaus");
        }
    }
}
