/*
 * Declares a grouping number paired with an optional length value.
 */
namespace GlobaleDefinitionen.GlobaleDefinitionen
{
    public interface IKerGruppierung
    {
        int Gruppierung { get; set; }

        int? Laenge { get; set; }
    }
}
