namespace GlobaleDefinitionen
{
    /// <summary>
    /// The result of one posting, collected by the posting services. No member is named by its
    /// users yet.
    /// </summary>
    public interface IBuchungsergebnis
    {
    }
}
