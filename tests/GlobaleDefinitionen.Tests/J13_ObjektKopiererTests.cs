using System;
using GlobaleDefinitionen;
using Xunit;

namespace GlobaleDefinitionen.Tests
{
    public class J13_ObjektKopiererTests
    {
        [Fact]
        public void J13_ObjektKopierer_gibt_eine_gleiche_eigene_Kopie()
        {
            var saison = new Sais { sais_saison = 3, sais_bez = "Sommer", sais_von = new DateTime(2023, 3, 1), Status = ElementStatus.Neu };

            var kopie = new ObjektKopierer().KopiereObjekt(saison);

            Assert.Equal(saison, kopie);
            Assert.NotSame(saison, kopie);
            Assert.Equal(ElementStatus.Neu, kopie.Status);
            kopie.sais_bez = "Winter";
            Assert.Equal("Sommer", saison.sais_bez);
        }
    }
}
