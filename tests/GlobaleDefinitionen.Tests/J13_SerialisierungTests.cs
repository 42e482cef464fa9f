/*
 * Tests round trips through XmlSerialisierer, the text from Vergleich.ErmittleUnterschiede and
 * copies made by ObjektKopierer. _Position builds a Wareneingang position with every field set
 * except KeyFiliBst, which stays null, so two results differ only in the quantity passed in.
 */
using System;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J13_SerialisierungTests
    {
        private static BuchungWareneingangPosition _Position(decimal menge)
        {
            return new BuchungWareneingangPosition { KeyFili = 3, PosRef = 1, BestNr = 12, KeyFiliBst = null, Menge = menge, EkNetto = 19.95m, KeyVert = 7 };
        }

        [Fact]
        public void J13_Datensatz_durch_XmlSerialisierer_und_zurueck_und_Vergleich_nennt_die_Aenderung()
        {
            var serialisierer = new XmlSerialisierer();

            var xml = serialisierer.Serialisiere(_Position(2m));
            var zurueck = serialisierer.DeSerialisiere<BuchungWareneingangPosition>(xml);

            // Equality after the round trip shows that the compared fields, including the null
            // KeyFiliBst, survive serialization.
            Assert.Equal(_Position(2m), zurueck);
            Assert.Equal("Menge 2 - 5\r\n", Vergleich.ErmittleUnterschiede(_Position(2m), _Position(5m)));
        }

        [Fact]
        public void Datensatz_auf_der_Abbildungsbasis_geht_durch_den_Serialisierer()
        {
            var serialisierer = new XmlSerialisierer();
            var spalte = new Ferg { ferg_listenreferenz = 12, ferg_bereich = "Oben" };

            var zurueck = serialisierer.DeSerialisiere<Ferg>(serialisierer.Serialisiere(spalte));

            Assert.True(spalte.IstGleich(zurueck));
            Assert.Equal("Oben", zurueck.ferg_bereich);
        }

        [Fact]
        public void Gleiche_Objekte_haben_keine_Unterschiede_ein_fehlender_Wert_ist_einer()
        {
            var ohneVerteiler = _Position(2m);
            ohneVerteiler.KeyVert = null;

            // Equal objects give an empty string, not null.
            Assert.Equal(string.Empty, Vergleich.ErmittleUnterschiede(_Position(2m), _Position(2m)));
            Assert.Contains("kube_bez A - B\r\n", Vergleich.ErmittleUnterschiede(new Kube { kube_bez = "A" }, new Kube { kube_bez = "B" }));
            // A value that becomes null shows as the old value followed by " - " and nothing after
            // it.
            Assert.Equal("KeyVert 7 - \r\n", Vergleich.ErmittleUnterschiede(_Position(2m), ohneVerteiler));
        }

        [Fact]
        public void ObjektKopierer_gibt_eine_gleiche_eigene_Kopie()
        {
            var saison = new Sais { sais_saison = 3, sais_bez = "Sommer", sais_von = new DateTime(2023, 3, 1), Status = ElementStatus.Neu };

            var kopie = new ObjektKopierer().KopiereObjekt(saison);

            Assert.Equal(saison, kopie);
            // The copy is a new instance that carries Status over; changing it at 358 leaves the
            // source untouched.
            Assert.NotSame(saison, kopie);
            Assert.Equal(ElementStatus.Neu, kopie.Status);
            kopie.sais_bez = "Winter";
            Assert.Equal("Sommer", saison.sais_bez);
        }
    }
}
