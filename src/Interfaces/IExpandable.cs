/*
 * Declares an object that exposes a single string value named Wert.
 */
namespace GlobaleDefinitionen.Interfaces
{
    public interface IExpandable
    {
        string Wert { get; set; }
    }
}
