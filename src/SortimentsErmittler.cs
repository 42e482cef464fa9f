using System;
using System.Text;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Klasse zum Bestimmen, welche Bedeutung die einzelnen Zeichen im Lagerkorb im Artikelstamm haben.
    /// </summary>
	public class SortimentsErmittler : ISortimentsErmittler
	{
        /// <summary>
        /// Ermittelt, welche Bedeutung die einzelnen Zeichen im Lagerkorb im Artikelstamm haben.
        /// </summary>
        public string ErstelleSortimentString(string sortiment)
	    {
	        // Null, empty or whitespace-only input yields an empty string instead of two empty
	        // lines.
	        if (string.IsNullOrWhiteSpace(sortiment))
	        {
	            return string.Empty;
	        }

	        var list = new StringBuilder();
            var sortimentText = new StringBuilder();

            // Expected input form is "code::description;;..." entries separated by "@@"; an entry
            // without "::" makes the next lines throw.
            var sortimente = sortiment.Split(new[] { "@@" }, StringSplitOptions.RemoveEmptyEntries);

	        foreach (var sort in sortimente)
	        {
	            var sortimentSplit = sort.Split(new[] { "::" }, StringSplitOptions.None);
                var sortimentBeschreibung = sortimentSplit[1].Split(new[] { ";;" }, StringSplitOptions.None);

		        // Each code and its description are right-aligned to seven characters so the two
		        // lines form columns; longer values are not cut and shift the columns.
		        list.Append(sortimentSplit[0].PadLeft(7));
                sortimentText.Append(sortimentBeschreibung[0].PadLeft(7));
	        }

	        return $"{list}\r\n{sortimentText}";
	    }
    }
}
