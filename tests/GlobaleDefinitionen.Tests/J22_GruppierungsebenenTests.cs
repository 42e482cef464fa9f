/*
 * Checks grouping levels and limit plan prefixes in four areas. It covers the mapping from a
 * numbered grouping plus an optional length to a level type, and the factory that names a level
 * through the label provider. It also covers the prefix for each limit plan process type and which
 * members take part in equality of levels and groupings.
 */
using System;
using GlobaleDefinitionen.GlobaleDefinitionen;
using Implementationen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J22_GruppierungsebenenTests
    {
        [Fact]
        public void J22_Gruppierungsebene_und_Limitplanpraefix()
        {
            var gruppierungen = new KerGruppierDictionary();
            var fabrik = new LimitplanvorgangPraefixFabrik();
            var ebene = new Gruppierungsebene { Bezeichnung = "Warengruppe", EbenenTyp = GruppierungsebeneTyp.Warengruppe3Stellig, FilterEbene = GruppierungsebeneTyp.Warengruppe };

            // Grouping 1 with length 3 maps to the three-digit article group level, and grouping 2
            // without a length maps to Farbe.
            Assert.Equal(GruppierungsebeneTyp.Warengruppe3Stellig, gruppierungen.Ermittle(1, 3));
            Assert.Equal(GruppierungsebeneTyp.Farbe, gruppierungen.Ermittle(2, null));
            // The compared object gets its level type from the lookup, so this also shows that the
            // lookup and the literal type are equal.
            Assert.True(ebene.IstGleich(new Gruppierungsebene { Bezeichnung = "Warengruppe", EbenenTyp = gruppierungen.Ermittle(1, 3), FilterEbene = GruppierungsebeneTyp.Warengruppe }));
            Assert.Equal("best_", fabrik.ErzeugePraefix(LimitplanvorgangTyp.Bestand));
        }

        [Fact]
        public void Fabrik_benennt_die_Ebene_nach_der_Option()
        {
            var optionen = new OptiImplementation(new Opti { opti_option = 522, opti_userid = 0, opti_wert = "Schaftweite" });
            // The factory takes the label from the provider, so option 522 renames the Weite
            // level.
            var fabrik = new GruppierungsebeneFabrik(new EigenschaftsBezeichnungsBereitsteller(new ServerParameter(), optionen));

            Assert.Equal("Schaftweite", fabrik.Erzeuge(GruppierungsebeneTyp.Weite).Bezeichnung);
        }

        [Theory]
        [InlineData(LimitplanvorgangTyp.BestandPerRef, "bestref_")]
        [InlineData(LimitplanvorgangTyp.GesamtDispo, "gdispo_")]
        [InlineData(LimitplanvorgangTyp.GesamtDispoStandardware, "gdispo_")]
        [InlineData(LimitplanvorgangTyp.OffeneDispo, "odispo_")]
        [InlineData(LimitplanvorgangTyp.WareneingangStandardware, "we_")]
        [InlineData(LimitplanvorgangTyp.VerkaufReferenzzeitraum, "verkref_")]
        [InlineData(LimitplanvorgangTyp.VerkaufAnteilJzkz, "verkjzkz_")]
        public void Jeder_Limitplanvorgang_hat_sein_Praefix(LimitplanvorgangTyp typ, string praefix)
        {
            Assert.Equal(praefix, new LimitplanvorgangPraefixFabrik().ErzeugePraefix(typ));
        }

        [Fact]
        public void Unbekannter_Limitplanvorgang_wirft()
        {
            // A value outside the enum throws instead of falling back to some prefix.
            Assert.Throws<ArgumentOutOfRangeException>(() => new LimitplanvorgangPraefixFabrik().ErzeugePraefix((LimitplanvorgangTyp)99));
        }

        [Theory]
        [InlineData(3, 6, GruppierungsebeneTyp.Fedas6Stellig)]
        [InlineData(26, 0, GruppierungsebeneTyp.Agru)]
        [InlineData(30, null, GruppierungsebeneTyp.JahrFrequenz)]
        [InlineData(24, 0, GruppierungsebeneTyp.NichtBelegt)]
        public void Ker_Gruppierung_ergibt_ihre_Ebene(int gruppierung, int? laenge, GruppierungsebeneTyp erwartet)
        {
            Assert.Equal(erwartet, new KerGruppierDictionary().Ermittle(gruppierung, laenge));
        }

        [Fact]
        public void Gruppierungsebenen_vergleichen_nur_ihre_eigenen_Merkmale()
        {
            var ebene = new Gruppierungsebene { EbenenTyp = GruppierungsebeneTyp.Farbe, FilterEbene = GruppierungsebeneTyp.Farbe };
            var auswertung = new Auswertungsgruppierungsebene { EbenenTyp = GruppierungsebeneTyp.Farbe, SpaltennameImSelect = "farb" };

            // Comparing with null throws rather than returning false.
            Assert.Throws<ArgumentNullException>(() => ebene.IstGleich(null));
            // A different filter level alone makes two levels unequal.
            Assert.False(ebene.IstGleich(new Gruppierungsebene { EbenenTyp = GruppierungsebeneTyp.Farbe, FilterEbene = GruppierungsebeneTyp.Farbe1Stellig }));
            // NichtFuerAnzeige is left out of the comparison, so levels that differ only there are
            // equal.
            Assert.True(auswertung.IstGleich(new Auswertungsgruppierungsebene { EbenenTyp = GruppierungsebeneTyp.Farbe, SpaltennameImSelect = "farb", NichtFuerAnzeige = true }));
            Assert.NotEqual(new KerGruppierung { Gruppierung = 1, Laenge = null }, new KerGruppierung { Gruppierung = 1, Laenge = 0 });
        }
    }
}
