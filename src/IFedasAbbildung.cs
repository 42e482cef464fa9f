/*
 * Exposes a read-only composite key string for a Fedas record.
 */
namespace GlobaleDefinitionen
{
    public interface IFedasAbbildung
    {
        string ZusammengesetzterSchluessel { get; }
    }
}
