using System.IO;

namespace Implementationen
{
    /// <summary>
    /// Folder access over System.IO.
    /// </summary>
    public class VerzeichnisBasisOperationen : IVerzeichnisBasisOperationen
    {
        /// <summary>
        /// Creates the folder and every missing parent; an existing folder is left as it is.
        /// </summary>
        public void PruefeUndErstelleVerzeichnisse(string pfad)
        {
            Directory.CreateDirectory(pfad);
        }

        public bool ExistiertDasVerzeichnis(string pfad)
        {
            return Directory.Exists(pfad);
        }
    }
}
