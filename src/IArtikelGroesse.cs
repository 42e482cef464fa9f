/*
 * Size data of an article: display size, FEDAS size, EAN and a position reference.
 */
namespace GlobaleDefinitionen
{
    public interface IArtikelGroesse
    {
        string Groesse { get; set; }
        string FedasGroesse { get; set; }
        string Ean { get; set; }
        int PosRef { get; set; }
    }
}
