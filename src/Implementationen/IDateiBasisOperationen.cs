using System.IO;

namespace Implementationen
{
    /// <summary>
    /// Basic file access, behind an interface so callers can work without the file system.
    /// </summary>
    public interface IDateiBasisOperationen
    {
        FileInfo HoleFileInfo(string dateiName);
        bool ExistiertDieDatei(string dateiName);
        /// <summary>
        /// The caller disposes the returned reader.
        /// </summary>
        TextReader LeseDatei(string dateiName);
    }
}
