/*
 * Validates a Shop row in two stages. The override requires shop_bez to be non-empty and shop_shar
 * to be non-null, filtered by propertyName as usual. The overload that takes a shop list runs
 * those field checks first. Only if they pass does it also reject a list holding more than one
 * shop of the kind named by _ShopartSchuheDe.
 */
using System.Linq;
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using System.Collections.Generic;
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
	/// <summary/>
	public class ShopPruefung : PruefungBasis<Shop>
	{
	    private const string _ShopartSchuheDe = "Schuhe.de";

        /// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Shop element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "shop_bez" || string.IsNullOrEmpty(propertyName))
			{
				if (string.IsNullOrEmpty(element.shop_bez))
				{
					fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BitteBezeichnungVergeben]);
				}
			}
			if (propertyName == "shop_shar" || string.IsNullOrEmpty(propertyName))
			{
			    if (element.shop_shar == null)
			    {
			        fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.BitteShopartVergeben]);
			    }
			}

            return fehler;
        }

        /// <summary>
        /// Field errors return early, so the duplicate check runs only for an element whose own
        /// fields are valid.
        /// </summary>
        public FehlerObjekt FuehrePruefungenDurch(Shop element, string propertyName, IList<Shop> shopListe)
        {
            var fehler = FuehrePruefungenDurch(element, propertyName);

            if (fehler.HatFehler())
            {
                return fehler;
            }

            if (_EsGibtMehrAlsEineShopartSchuheDe(shopListe))
            {
                fehler.Add(StaticsResourcen.Resourcen[StaticsResourcen.DoppelteShopArtSchuheDe]);
            }

            return fehler;
        }

	    /// <summary>
	    /// Counts the shops in the list whose Shopart exactly equals the constant; 0 or 1 matches
	    /// pass, and 2 or more return true. The element being checked is counted only if it is
	    /// itself in the list.
	    /// </summary>
	    private bool _EsGibtMehrAlsEineShopartSchuheDe(IEnumerable<Shop> shopListe)
	    {
	        var shopartSchuheDeListe = shopListe.Where(s => s.Shopart == _ShopartSchuheDe).ToList();

	        return shopartSchuheDeListe != null && shopartSchuheDeListe.Count > 1;
	    }
	}
}
