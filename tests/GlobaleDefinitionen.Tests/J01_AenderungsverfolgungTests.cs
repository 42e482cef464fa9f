/*
 * Tests change tracking on data records. Setters raise PropertyChanged only when the value really
 * changes, and they move the record to DatenGeaendert unless it is Neu. Reference fields find
 * their related record through the Suchen delegate and announce that dependent property as well.
 * The tests also check the derived short address, value equality, and the rules a till record
 * applies when its type is set. Each test builds its own records, so no state is shared between
 * tests.
 */
using System.Collections.Generic;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J01_AenderungsverfolgungTests
    {
        /// <summary>
        /// Builds a fully filled address, so two calls give equal but separate instances for the
        /// equality and short-address checks.
        /// </summary>
        private static Adre _ErzeugeAdresse()
        {
            return new Adre
            {
                adre_key_adre = 7,
                adre_name1 = "Meier",
                adre_strasse = "Hauptstr",
                adre_hausnummer = "5",
                adre_land = "D",
                adre_plz = "12345",
                adre_ort = "Bonn"
            };
        }

        [Fact]
        public void J01_Adresse_meldet_Aenderungen_und_wird_geaendert()
        {
            var adresse = new Adre();
            var gemeldet = new List<string>();
            adresse.PropertyChanged += (sender, e) => gemeldet.Add(e.PropertyName);

            adresse.adre_name1 = "Meier";
            // Assigning the same value again must not raise a second event, so adre_name1 appears
            // only once in the expected list.
            adresse.adre_name1 = "Meier";
            adresse.adre_ort = "Bonn";

            Assert.Equal(new[] { "adre_name1", "adre_ort" }, gemeldet);
            // A fresh Adre starts as Aktuell (see the next test), and a real change moves it to
            // DatenGeaendert.
            Assert.Equal(ElementStatus.DatenGeaendert, adresse.Status);
            // Name, street with house number, country-postcode and town are joined with commas
            // inside parentheses.
            Assert.Equal("(Meier, Hauptstr 5, D-12345, Bonn)", _ErzeugeAdresse().Kurzadresse);
            // Two separate instances are equal, so Equals compares field values rather than
            // references.
            Assert.Equal(_ErzeugeAdresse(), _ErzeugeAdresse());
        }

        [Fact]
        public void Unveraenderter_Wert_laesst_den_Status_stehen()
        {
            var adresse = new Adre();

            // The name is null by default, so assigning null is no change and the status stays
            // Aktuell.
            adresse.adre_name1 = null;

            Assert.Equal(ElementStatus.Aktuell, adresse.Status);
        }

        [Fact]
        public void Neuer_Datensatz_bleibt_neu_wenn_er_geaendert_wird()
        {
            // Neu outranks DatenGeaendert: a record that is not stored yet stays new after edits.
            var adresse = new Adre { Status = ElementStatus.Neu };

            adresse.adre_ort = "Bonn";

            Assert.Equal(ElementStatus.Neu, adresse.Status);
        }

        [Fact]
        public void Verweisfeld_sucht_ueber_den_Schluessel_und_meldet_sich_mit()
        {
            var deutsch = new Spra { spra_spr = "D" };
            // The delegate receives the key values by field name and the requested type, and
            // returns the German language record only for a Spra lookup with spra_spr "D".
            var filiale = new Fili { Suchen = (id, typ) => typ == typeof(Spra) && Equals(id["spra_spr"], "D") ? deutsch : null };
            var gemeldet = new List<string>();
            filiale.PropertyChanged += (sender, e) => gemeldet.Add(e.PropertyName);

            filiale.fili_spr = "D";

            Assert.Same(deutsch, filiale.Sprache);
            // Setting the key raises the key first and then the resolved reference property.
            Assert.Equal(new[] { "fili_spr", "Sprache" }, gemeldet);
        }

        [Fact]
        public void Ansprechpartner_der_Kundensuche_meldet_die_Aenderung()
        {
            var kunde = new KundSuche();
            var gemeldet = new List<string>();
            kunde.PropertyChanged += (sender, e) => gemeldet.Add(e.PropertyName);

            kunde.kdap_name = "Meier";
            kunde.istPostfachAdresse = true;

            Assert.Equal(new[] { "kdap_name", "istPostfachAdresse" }, gemeldet);
        }

        [Fact]
        public void Neue_Kasse_waehlt_ihre_Filiale_und_Typ_255_setzt_Schnittstelle_und_Filiale_0()
        {
            var kasse = new Kass { Status = ElementStatus.Neu, kass_key_fili = 3 };

            Assert.True(kasse.FilialeKannGeaendertWerden);

            // Type 255 forces the interface to Zentralduesseldorf and the branch key to 0, after
            // which the branch is locked.
            kasse.kass_typ = 255;

            Assert.Equal((byte)Schnittstellen.Zentralduesseldorf, kasse.kass_schnittstelle);
            Assert.Equal(0, kasse.kass_key_fili);
            Assert.False(kasse.FilialeKannGeaendertWerden);
        }

        [Fact]
        public void Mandanteinstellungen_mit_anderem_Rabatt_oder_Retourenanschrift_sind_ungleich()
        {
            // Equality also takes in the discount percentage and the return address kind, so a
            // difference in either makes records unequal.
            Assert.NotEqual(new Mans(), new Mans { mans_gwv_rabatt_prozent = 10m });
            Assert.NotEqual(new Mans(), new Mans { mans_ansart_retoure = 2 });
        }
    }
}
