/*
 * Tests VAT lookup and net/gross conversion. MwstHelper loads one country's rate list from the
 * service, keeps it while the country stays the same, and picks a single rate by key. It raises
 * PropertyChanged for the list, the country and the rate, and hands a chosen rate to the callback
 * given at construction. The rate can also be found through a branch, whose country comes from the
 * branch service. NettoBruttoBerechner converts between net and gross, with optional rounding to
 * two places.
 */
using System;
using System.Collections.Generic;
using GlobaleDefinitionen;
using GlobaleDefinitionen.Stubs;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J06_NettoBruttoTests
    {
        /// <summary>
        /// Shared server parameter that is passed to every service call.
        /// </summary>
        private static readonly ServerParameter _Parameter = new ServerParameter { Mandant = 1, UserId = 5 };

        private static MwstServiceStub _MwstService()
        {
            // The stub serves three rates: D key 1 at 19 %, D key 2 at 7 % and CH key 1 at 8.1 %.
            return new MwstServiceStub(_Mwst("D", 1, 19m), _Mwst("D", 2, 7m), _Mwst("CH", 1, 8.1m));
        }

        private static Mwst _Mwst(string land, short key, decimal prozent)
        {
            return new Mwst { mwst_land = land, mwst_key_mwkz = key, mwst_proz = prozent, mwst_ab = new DateTime(2024, 1, 1) };
        }

        [Fact]
        public void J06_Netto_Brutto_mit_der_Mwst_des_Servers()
        {
            var berechner = new NettoBruttoBerechner();
            Mwst geladen = null;
            // The callback records the rate chosen by BestimmeMwstFuer, so it can be compared by
            // reference with MwSt.
            var helper = new MwstHelper(_MwstService(), mwst => geladen = mwst);

            helper.BestimmeMwstFuer(_Parameter, "D", 1);

            Assert.Same(helper.MwSt, geladen);
            // 100 × 1.19 = 119 gross, and 119 / 1.19 = 100 net again.
            Assert.Equal(119m, berechner.BerechneBrutto(helper.MwSt.mwst_proz, 100));
            Assert.Equal(100m, berechner.BerechneNetto(helper.MwSt.mwst_proz, 119));
        }

        [Theory]
        [InlineData("D", 2, 7)]
        [InlineData("D", 9, 0)]
        public void Prozentsatz_aus_der_Liste_des_Landes(string land, short key, decimal prozent)
        {
            var helper = new MwstHelper(_MwstService(), null);

            helper.HoleFuerLand(_Parameter, land);

            Assert.Equal(prozent, helper.HoleMwstProzentAusDerMwstListe(land, key));
        }

        [Fact]
        public void Liste_eines_anderen_Landes_kennt_den_Prozentsatz_nicht()
        {
            var helper = new MwstHelper(_MwstService(), null);

            helper.HoleFuerLand(_Parameter, "D");

            // Only the loaded country's list is searched, so a CH lookup after loading D returns
            // 0.
            Assert.Equal(0m, helper.HoleMwstProzentAusDerMwstListe("CH", 1));
        }

        [Fact]
        public void Geladene_Liste_und_Mwst_melden_sich_und_das_Land_wird_stets_geprueft()
        {
            var helper = new MwstHelper(_MwstService(), null);
            var geaendert = new List<string>();
            var listeGeladen = 0;
            helper.PropertyChanged += (sender, e) => geaendert.Add(e.PropertyName);
            helper.OnMwstListeGeladen = () => listeGeladen++;

            helper.HoleFuerLand(_Parameter, "D");
            // A second load for the same country does not reload: the callback count stays 1 and
            // there is no second MwstListe or Land notification. Picking a rate afterwards raises
            // only MwSt.
            helper.HoleFuerLand(_Parameter, "D");
            helper.BestimmeMwstFuer(_Parameter, "D", 2);

            Assert.Equal(1, listeGeladen);
            Assert.Equal("D", helper.Land);
            Assert.Equal(new[] { "MwstListe", "Land", "MwSt" }, geaendert);
            // A null country is rejected with ArgumentException even on a fresh helper.
            Assert.Throws<ArgumentException>(() => new MwstHelper(_MwstService(), null).HoleFuerLand(_Parameter, null));
        }

        [Fact]
        public void Liste_aus_dem_Land_der_Filiale()
        {
            var filialen = new FiliServiceStub(new Fili { fili_key_fili = 7, fili_land = "CH" }, new Fili { fili_key_fili = 8, fili_land = "D" });
            var helper = new MwstHelper(_MwstService(), null);

            // Branch 7 resolves to CH through the branch service, so only the single CH rate ends
            // up in the list.
            helper.BestimmeMwstFuer(_Parameter, 7, filialen);

            Assert.Equal(8.1m, helper.HoleMwstProzentAusDerMwstListe("CH", 1));
            Assert.Single(helper.MwstListe);
        }

        [Fact]
        public void Ohne_Parameter_oder_Land_wird_abgewiesen()
        {
            var helper = new MwstHelper(_MwstService(), null);

            // A missing parameter gives ArgumentNullException, and an empty country gives
            // ArgumentException.
            Assert.Throws<ArgumentNullException>(() => helper.BestimmeMwstFuer(null, "D", 1));
            Assert.Throws<ArgumentException>(() => helper.BestimmeMwstFuer(_Parameter, "", 1));
        }

        [Theory]
        [InlineData(19, 10, false, 8.40)]
        [InlineData(7, 9.99, true, 10.69)]
        [InlineData(0, 2.345, true, 2.34)]
        [InlineData(0, 2.355, true, 2.36)]
        public void Rundung_auf_zwei_Stellen(decimal mwst, decimal betrag, bool zuBrutto, decimal ergebnis)
        {
            var berechner = new NettoBruttoBerechner();

            Assert.Equal(ergebnis, zuBrutto ? berechner.BerechneBruttoMitRundung(mwst, betrag) : berechner.BerechneNettoMitRundung(mwst, betrag));
        }
    }
}
