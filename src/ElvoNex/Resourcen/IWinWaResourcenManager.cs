namespace ElvoNex.Resourcen
{
    /// <summary>
    /// The texts of the library by key, in the language that was set last.
    /// </summary>
    public interface IWinWaResourcenManager
    {
        string this[string schluessel] { get; }

        void SetzeKulturAusSprache(string sprache);
    }
}
