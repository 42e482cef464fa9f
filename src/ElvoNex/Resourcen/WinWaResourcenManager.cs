using System.Globalization;
using System.Resources;

namespace ElvoNex.Resourcen
{
    /// <summary>
    /// Reads the texts from the library's resource file Resourcen/Texte.resx.
    /// </summary>
    public class WinWaResourcenManager : IWinWaResourcenManager
    {
        private static readonly ResourceManager _ResourceManager =
            new ResourceManager("GlobaleDefinitionen.Resourcen.Texte", typeof(WinWaResourcenManager).Assembly);

        private CultureInfo _Kultur = CultureInfo.CurrentUICulture;

        public string this[string schluessel]
        {
            get { return _ResourceManager.GetString(schluessel, _Kultur); }
        }

        /// <summary>
        /// An empty language, or a code that names no culture, keeps the culture of the current thread.
        /// </summary>
        public void SetzeKulturAusSprache(string sprache)
        {
            try
            {
                _Kultur = string.IsNullOrEmpty(sprache) ? CultureInfo.CurrentUICulture : CultureInfo.GetCultureInfo(sprache);
            }
            catch (CultureNotFoundException)
            {
                _Kultur = CultureInfo.CurrentUICulture;
            }
        }
    }
}
