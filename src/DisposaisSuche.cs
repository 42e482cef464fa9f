namespace GlobaleDefinitionen
{
    /// <summary>
    /// Aufnahmedisposaisonsuche
    /// </summary>
    public class DisposaisSuche : SaisSuche
    {
    }
}
