/*
 * Lists image alignment options for List & Label, with explicitly assigned numeric values.
 */
namespace GlobaleDefinitionen.Reports
{
    public enum ListAndLabelBildAnordnung
    {
        Zentriert = 0,
        Links = 6,
        Rechts = 7
    }
}
