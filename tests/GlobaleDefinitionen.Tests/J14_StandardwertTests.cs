/*
 * Tests reading default values from an object into Standardwert records and writing them back.
 * Vorgaben implements IStandardwertProvider and lists the property names to handle: "Fehlt" names
 * no property and NichtVorgegeben is not listed, and the tests show that both are skipped.
 * LeseStandardWerteAusObjekt fills a list, and SetzeStandardWerteInObjekt then applies that list
 * to another object. The generic variant picks its target object from the record through a
 * delegate.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J14_StandardwertTests
    {
        private class Vorgaben : IStandardwertProvider
        {
            public int Filiale { get; set; }
            public int? Kasse { get; set; }
            public string Bemerkung { get; set; }
            public bool Drucken { get; set; }
            public int NichtVorgegeben { get; set; }

            public List<string> StandardwertEigenschaften()
            {
                // The records come out in this order, and "Fehlt" matches no property, so it
                // yields no record.
                return new List<string> { "Filiale", "Kasse", "Bemerkung", "Drucken", "Fehlt" };
            }
        }

        private static Standardwert _Wert(string bez, string wert)
        {
            return new Standardwert { stand_bez = bez, stand_wert = wert };
        }

        [Fact]
        public void J14_Standardwerte_aus_einem_Objekt_gelesen_und_in_ein_anderes_gesetzt()
        {
            var standardWerte = new List<Standardwert>();
            var vorgaben = new Vorgaben { Filiale = 3, Kasse = 2, Bemerkung = "Lager", Drucken = true, NichtVorgegeben = 9 };
            var parameter = new ServerParameter { Mandant = 1, Editor = 7 };

            // Editor 7 from the ServerParameter and the control name end up in every record, as
            // the asserts at 404 and 405 show.
            new LeseStandardWerteAusObjekt().Ausfuehren(parameter, vorgaben, standardWerte, "AdreControl");
            var neu = new Vorgaben();
            new SetzeStandardWerteInObjekt().Ausfuehren(neu, standardWerte);

            Assert.Equal(new[] { "Filiale", "Kasse", "Bemerkung", "Drucken" }, standardWerte.ConvertAll(w => w.stand_bez));
            Assert.All(standardWerte, w => Assert.Equal("AdreControl", w.stand_control));
            Assert.All(standardWerte, w => Assert.Equal(7, w.stand_editor));
            Assert.Equal(3, neu.Filiale);
            Assert.Equal(2, neu.Kasse);
            Assert.Equal("Lager", neu.Bemerkung);
            Assert.True(neu.Drucken);
            // NichtVorgegeben is not listed, so the new object keeps 0 although the source had 9.
            Assert.Equal(0, neu.NichtVorgegeben);
        }

        [Fact]
        public void Ein_fehlender_Wert_setzt_die_Vorgabe_des_Typs_und_nicht_vorgegebene_Namen_bleiben_unberuehrt()
        {
            var vorgaben = new Vorgaben { Filiale = 3, Kasse = 2, Bemerkung = "Lager", NichtVorgegeben = 9 };

            // A null value resets each listed property to the default of its type: 0 for int, and
            // null for int? and string. The value "4" for the unlisted NichtVorgegeben is ignored.
            new SetzeStandardWerteInObjekt().Ausfuehren(vorgaben, new List<Standardwert>
            {
                _Wert("Filiale", null), _Wert("Kasse", null), _Wert("Bemerkung", null), _Wert("NichtVorgegeben", "4")
            });

            Assert.Equal(0, vorgaben.Filiale);
            Assert.Null(vorgaben.Kasse);
            Assert.Null(vorgaben.Bemerkung);
            Assert.Equal(9, vorgaben.NichtVorgegeben);
        }

        [Fact]
        public void Ein_spaeterer_Wert_ueberschreibt_den_frueheren_und_ein_Objekt_ohne_Vorgaben_bleibt_gleich()
        {
            var vorgaben = new Vorgaben();
            var keineVorgaben = new Standardwert { stand_bez = "alt" };

            // The two records for Filiale are applied in order, so the later "4" wins.
            new SetzeStandardWerteInObjekt().Ausfuehren(vorgaben, new List<Standardwert> { _Wert("Filiale", "3"), _Wert("Filiale", "4") });
            // Standardwert is not a provider, so setting values into it changes nothing.
            new SetzeStandardWerteInObjekt().Ausfuehren(keineVorgaben, new List<Standardwert> { _Wert("stand_bez", "neu") });

            Assert.Equal(4, vorgaben.Filiale);
            Assert.Equal("alt", keineVorgaben.stand_bez);
        }

        [Fact]
        public void Lesen_aus_einem_Objekt_ohne_Vorgaben_wirft()
        {
            // Reading needs an IStandardwertProvider, and any other object makes it throw
            // InvalidCastException.
            Assert.Throws<InvalidCastException>(() =>
                new LeseStandardWerteAusObjekt().Ausfuehren(new ServerParameter(), new Standardwert(), new List<Standardwert>(), "AdreControl"));
        }

        [Fact]
        public void Die_Aufgabe_setzt_die_Vorgaben_in_das_Objekt_das_ihr_Ausdruck_aus_dem_Datensatz_waehlt()
        {
            var vorgaben = new Vorgaben();
            // The delegate ignores the record and always returns vorgaben, so the values end up
            // there.
            var aufgabe = new SetzeStandardWerteInObjekt<Standardwert>(datensatz => vorgaben);

            aufgabe.Ausfuehren(new ServerParameter(), new Standardwert(), new List<Standardwert> { _Wert("Filiale", "5") }, "AdreControl");

            Assert.Equal(5, vorgaben.Filiale);
        }
    }
}
