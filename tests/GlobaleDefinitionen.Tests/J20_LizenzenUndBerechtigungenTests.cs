/*
 * Checks licence and permission decisions. LicensingProvider works on a service stub and answers
 * module, new-branch, new-till and branch-count questions for a given licence. The static
 * AuthorizationProvider checks form, system, branch, report and process rights against an
 * EffektiveBerechtigungen set built by _Berechtigungen. Licence text with modules set to 0,
 * missing or malformed entries enables nothing. A null permission set denies everything except a
 * freely visible form, while DarfAlles grants system rights.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using GlobaleDefinitionen.Stubs;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J20_LizenzenUndBerechtigungenTests
    {
        private static readonly ServerParameter _Parameter = new ServerParameter { Mandant = 1, UserId = 7 };

        /// <summary>
        /// A licence as the licence code builds it from stored text that enables no module.
        /// </summary>
        private static Lize _LizenzOhneModule()
        {
            // Both modules are listed with the value 0, which the assertions below treat as not
            // licensed.
            return new Lize { lize_mandant = 1, lize_lizenzierte_module = "LizenzModulEasyLimit=0;LizenzModulStandard=0;" };
        }

        /// <summary>
        /// Holds one save right on ArtikelControl, system rights "12" and "Storno", and report
        /// right "KER". The branch test below shows that system right "12" is what grants branch
        /// 12.
        /// </summary>
        private static EffektiveBerechtigungen _Berechtigungen()
        {
            return new EffektiveBerechtigungen
            {
                Formularberechtigungen = new ObservableCollection<Fobe> { new Fobe { fobe_key_formular = "ArtikelControl", fobe_key_berechtigung = StandardFormularberechtigungen.Speichern } },
                Systemberechtigungen = new ObservableCollection<Sybe> { new Sybe { sybe_key_berechtigung = "12" }, new Sybe { sybe_key_berechtigung = "Storno" } },
                Auswertungberechtigungen = new ObservableCollection<Aube> { new Aube { aube_key_berechtigung = "KER" } }
            };
        }

        [Fact]
        public void J20_Module_ohne_Lizenz_gesperrt_Rechte_nach_Berechtigungen()
        {
            var provider = new LicensingProvider(new LizeServiceStub());

            // Asking by parameter goes through the service stub and throws. Assert.Throws matches
            // the exact type System.Exception, not a subclass.
            Assert.Throws<Exception>(() => provider.IstModulLizenziert(_Parameter, LizenzModul.EasyLimit));
            Assert.False(provider.IstModulLizenziert(_LizenzOhneModule(), LizenzModul.EasyLimit));
            Assert.False(provider.IstModulLizenziert(_LizenzOhneModule(), LizenzModule.Standard));

            var rechte = _Berechtigungen();
            Assert.True(AuthorizationProvider.HatFormularberechtigung("ArtikelControl", StandardFormularberechtigungen.Speichern, rechte));
            // Form rights are checked per right: Speichern is granted, Loeschen is not.
            Assert.False(AuthorizationProvider.HatFormularberechtigung("ArtikelControl", StandardFormularberechtigungen.Loeschen, rechte));
            Assert.True(AuthorizationProvider.HatSystemberechtigung("Storno", rechte));
            Assert.False(AuthorizationProvider.HatSystemberechtigung("Retoure", rechte));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("LizenzModulFilialNeuanlage=0;LizenzModulKasseNeuanlage=0")]
        [InlineData("FilialNeuanlage;KasseNeuanlage=")]
        public void Lizenz_ohne_freigeschaltete_Module_verweigert_Neuanlagen(string module)
        {
            var provider = new LicensingProvider(new LizeServiceStub());
            var lizenz = new Lize { lize_anzahl_filialen = 3, lize_lizenzierte_module = module };

            Assert.Empty(lizenz.LizenzierteModule);
            Assert.False(provider.IstFilialNeuanlageLizenziert(lizenz));
            Assert.False(provider.IstKasseNeuanlageLizenziert(lizenz));
            // An empty set of required modules is still reported as not licensed.
            Assert.False(provider.IstModulLizenziert(lizenz, new HashSet<LizenzModul>()));
            // The branch count comes from lize_anzahl_filialen and does not depend on the module
            // text.
            Assert.Equal(3, provider.AnzahlLizenzierterFilialen(lizenz));
        }

        [Fact]
        public void Filial_Auswertungs_und_Vorgangsrechte_folgen_den_Systemberechtigungen()
        {
            var rechte = _Berechtigungen();

            // A branch is allowed when its key, as text, is among the system rights: 12 is
            // present, 13 is not.
            Assert.True(AuthorizationProvider.HatBerechtigungFuerFiliale(new Fili { fili_key_fili = 12 }, rechte));
            Assert.False(AuthorizationProvider.HatBerechtigungFuerFiliale(new Fili { fili_key_fili = 13 }, rechte));
            Assert.True(AuthorizationProvider.HatBerechtigungFuerAuswertung("KER", rechte));
            Assert.False(AuthorizationProvider.HatBerechtigungFuerAuswertung("UAB", rechte));
            // A process is allowed when its Vorgang name is a system right.
            Assert.True(AuthorizationProvider.HatBerechtigungFuerVorgang(new SystemVorgaenge.SystemVorgang { Vorgang = "Storno" }, rechte));
            Assert.False(AuthorizationProvider.HatBerechtigungFuerVorgang(new SystemVorgaenge.SystemVorgang { Vorgang = "Inventur" }, rechte));
        }

        [Fact]
        public void Ohne_Berechtigungen_wird_alles_verweigert_ausser_freien_Formularen()
        {
            Assert.False(AuthorizationProvider.HatSystemberechtigung("Storno", null));
            Assert.False(AuthorizationProvider.HatFormularberechtigung("ArtikelControl", StandardFormularberechtigungen.Speichern, null));
            // A null form key is denied even when DarfAlles is set.
            Assert.False(AuthorizationProvider.HatFormularberechtigung(null, StandardFormularberechtigungen.Speichern, new EffektiveBerechtigungen { DarfAlles = true }));
            // Visibility of PdfViewerControl is granted with no permission set at all.
            Assert.True(AuthorizationProvider.HatFormularberechtigung("PdfViewerControl", StandardFormularberechtigungen.IstSichtbar, null));
            Assert.True(AuthorizationProvider.HatSystemberechtigung("Storno", new EffektiveBerechtigungen { DarfAlles = true }));
        }
    }
}
