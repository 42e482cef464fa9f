/*
 * Checks equality rules of booking types and the extension that sets print flags. The helpers
 * build a BuchungZugangAbgang with fixed header values and a DesAdv with one header and positions
 * that share one shipped quantity. Each test therefore varies only the positions, the quantities
 * or the header. The asserts show that BuchungZugangAbgang and DesAdv ignore the order of
 * positions while BuchungWareneingang does not, and that a changed quantity breaks equality.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Buchungen;
using GlobaleDefinitionen.Extensions;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J12_BuchungTests
    {
        /// <summary>
        /// The header fields are fixed, so two results differ only in the positions passed in.
        /// </summary>
        private static BuchungZugangAbgang _Zugang(params BuchungZugangAbgangPosition[] positionen)
        {
            return new BuchungZugangAbgang
            {
                KeyAgru = 4711, KeyAaus = 1, KeyFili = 3, Buchart = 2, Buchdatum = new DateTime(2023, 3, 1),
                Positionen = positionen
            };
        }

        private static BuchungZugangAbgangPosition _Position(byte posRef, decimal menge)
        {
            return new BuchungZugangAbgangPosition { PosRef = posRef, Menge = menge, Key = 3 };
        }

        /// <summary>
        /// Each position gets its number, a desp_eannr of "400" followed by that number, and the
        /// shared quantity, so DesAdv objects with the same numbers in another order have identical
        /// positions.
        /// </summary>
        private static DesAdv _DesAdv(int mengeVersand, params int[] positionen)
        {
            var liste = new List<Desp>();
            foreach (var position in positionen)
            {
                liste.Add(new Desp { desp_key_desk = 9, desp_position = position, desp_eannr = "400" + position, desp_menge_versand = mengeVersand });
            }

            return new DesAdv { AuftragsKopf = new Desk { desk_key_desk = 9, desk_dateiname = "desadv.edi" }, AuftragsPositionen = liste };
        }

        [Fact]
        public void J12_Buchungen_mit_gleichen_Positionen_sind_gleich_eine_geaenderte_Position_macht_sie_ungleich()
        {
            var buchung = _Zugang(_Position(1, 2m), _Position(2, 5m));

            Assert.Equal(buchung, _Zugang(_Position(2, 5m), _Position(1, 2m)));
            // Contains on a HashSet also needs equal hash codes, so this shows that a booking with
            // reordered positions hashes the same.
            Assert.Contains(_Zugang(_Position(2, 5m), _Position(1, 2m)), new HashSet<BuchungZugangAbgang> { buchung });
            Assert.NotEqual(buchung, _Zugang(_Position(1, 2m), _Position(2, 6m)));
            Assert.True(_DesAdv(4, 1, 2).IstGleich(_DesAdv(4, 2, 1)));
            Assert.False(_DesAdv(4, 1, 2).IstGleich(_DesAdv(5, 1, 2)));
        }

        [Fact]
        public void Wareneingang_vergleicht_die_Positionen_in_ihrer_Reihenfolge()
        {
            var erste = new BuchungWareneingangPosition { KeyFili = 3, PosRef = 1, Menge = 2m };
            var zweite = new BuchungWareneingangPosition { KeyFili = 3, PosRef = 2, Menge = 5m };

            Assert.Equal(new BuchungWareneingang { KeyAgru = 4711, Positionen = new[] { erste, zweite } },
                         new BuchungWareneingang { KeyAgru = 4711, Positionen = new[] { erste, zweite } });
            // The same positions in swapped order make two Wareneingang bookings unequal.
            Assert.NotEqual(new BuchungWareneingang { KeyAgru = 4711, Positionen = new[] { erste, zweite } },
                            new BuchungWareneingang { KeyAgru = 4711, Positionen = new[] { zweite, erste } });
        }

        [Fact]
        public void DesAdv_mit_fehlender_Position_oder_anderem_Kopf_ist_ungleich()
        {
            var andererKopf = _DesAdv(4, 1, 2);
            andererKopf.AuftragsKopf.desk_dateiname = "andere.edi";

            Assert.False(_DesAdv(4, 1, 2).IstGleich(_DesAdv(4, 1)));
            Assert.False(_DesAdv(4, 1).IstGleich(_DesAdv(4, 1, 2)));
            Assert.False(_DesAdv(4, 1, 2).IstGleich(andererKopf));
            // A DesAdv with an empty header and no positions is expected to be invalid.
            Assert.False(new DesAdv { AuftragsKopf = new Desk() }.IstGueltig());
        }

        [Fact]
        public void Druckvorgaben_gelten_fuer_jede_Buchung_der_Liste()
        {
            // The second booking starts with DruckeEtikett true, so the asserts show that
            // SetzeDruckVorgaben also resets flags that were not passed, setting them to false.
            var buchungen = new List<IBuchung> { _Zugang(), new BuchungWareneingang { DruckeEtikett = true } };

            buchungen.SetzeDruckVorgaben(druckLieferschein: true);

            Assert.All(buchungen, buchung =>
            {
                Assert.False(buchung.DruckeKarteiKarte);
                Assert.True(buchung.DruckeLieferschein);
                Assert.False(buchung.DruckeEtikett);
            });
        }

        [Fact]
        public void Buchungsmenge_nennt_ihre_Unterschiede_und_Nosm_Mengen_vergleichen_auch_die_Grundfelder()
        {
            var menge = new Buchungsmenge { FiliKey = 3, PosRef = 1, Menge = 2m };
            var geaendert = new Buchungsmenge { FiliKey = 3, PosRef = 1, Menge = 5m };

            // The difference text is the property name, the old value, " - " and the new value,
            // followed by CRLF.
            Assert.Equal("Menge 2 - 5\r\n", menge.ErmittleUnterschiede(geaendert));
            Assert.NotEqual(menge, geaendert);
            // Bestand is the same here, so FiliKey alone makes the two NosmBuchungsmenge values
            // unequal.
            Assert.Equal(new NosmBuchungsmenge { FiliKey = 3, Bestand = 7 }, new NosmBuchungsmenge { FiliKey = 3, Bestand = 7 });
            Assert.NotEqual(new NosmBuchungsmenge { FiliKey = 3, Bestand = 7 }, new NosmBuchungsmenge { FiliKey = 4, Bestand = 7 });
        }
    }
}
