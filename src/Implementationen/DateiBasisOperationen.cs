using System.IO;

namespace Implementationen
{
    /// <summary>
    /// File access over System.IO.
    /// </summary>
    public class DateiBasisOperationen : IDateiBasisOperationen
    {
        /// <summary>
        /// The file does not have to exist; the name is only resolved to a full path.
        /// </summary>
        public FileInfo HoleFileInfo(string dateiName)
        {
            return new FileInfo(dateiName);
        }

        public bool ExistiertDieDatei(string dateiName)
        {
            return File.Exists(dateiName);
        }

        /// <summary>
        /// Opens the file as text; the encoding is taken from a byte order mark, otherwise UTF-8.
        /// A missing file throws FileNotFoundException.
        /// </summary>
        public TextReader LeseDatei(string dateiName)
        {
            return new StreamReader(dateiName);
        }
    }
}
