/*
 * Holds data for an article listing with item lines, sum lines and tax lines. SummeArtikel derives
 * an extra total row from the item lines on each read.
 */
using ElvoNex.Resourcen;
using System.Collections.Generic;
using System.Linq;

namespace GlobaleDefinitionen
{
	public class RETEB
	{
		public IList<RETEBArtikel> ListeArtikel { get; set; }
		public IList<SummenZeile> Summenzeilen { get; set; }
		public IList<SummenZeile> SummeArtikel
		{
			get
			{
				// More than one item gives a single total row that sums Wert and takes its
				// currency from the first item; the other items' currencies are not checked. One
				// item or none gives an empty list, and ListeArtikel must not be null. Every read
				// builds a new list.
				if (ListeArtikel.Count > 1)
				{
					return new List<SummenZeile>()
					{
						new SummenZeile()
						{
							Waehrung = ListeArtikel.First().Waehrung,
							Wert = ListeArtikel.Sum(la => la.Wert),
							Bezeichnung = StaticsResourcen.Resourcen["Summe"]
						}
					};
				}
				return new List<SummenZeile>();
			}
		}
		public IList<SteuerZeile> Steuerzeilen { get; set; }
	}
	public class RETEBArtikel
	{
		public int PositionsNummer { get; set; }
		public string IhreArtikelnummer { get; set; }
		public string UnsereArtikelnummer { get; set; }
		public string Modell { get; set; }
		public string Groesse { get; set; }
		public int Menge { get; set; }
		public decimal MwstProzent { get; set; }
		public decimal EkPreis { get; set; }
		public decimal Wert { get; set; }
		public string LieferdatumHtml { get; set; }
		public string GrundHtml { get; set; }
		public string WoHtml { get; set; }
		public string ErledigungswunschHtml { get; set; }
		public string Bemerkung { get; set; }
		public string Waehrung { get; set; }
	}
}
