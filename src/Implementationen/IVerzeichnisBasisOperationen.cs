namespace Implementationen
{
    /// <summary>
    /// Basic folder access, behind an interface so callers can work without the file system.
    /// </summary>
    public interface IVerzeichnisBasisOperationen
    {
        void PruefeUndErstelleVerzeichnisse(string pfad);
        bool ExistiertDasVerzeichnis(string pfad);
    }
}
