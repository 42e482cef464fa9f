/*
 * Returns a new FehlerObjekt with no entries for any Task element, whatever property name is
 * passed in.
 */
using ElvoNex.Backend.Basis;
using GlobaleDefinitionen.Backend;
using ElvoNex.Resourcen;
using ElvoNex.Tools;


namespace GlobaleDefinitionen
{
	/// <summary/>
	public class TaskPruefung : PruefungBasis<Task>
	{
		/// <summary/>
		public override FehlerObjekt FuehrePruefungenDurch(Task element, string propertyName)
		{
			FehlerObjekt fehler = new FehlerObjekt();

			if (propertyName == "FeldName" || string.IsNullOrEmpty(propertyName))
			{
			}
			return fehler;
		}
	}
}
