namespace GlobaleDefinitionen
{
    /// <summary>
    /// Stellt Methoden bereit, um bei der Prüfung der Formularberechtigung abhängige Formularberechtigungen zu berücksichtigen.
    /// </summary>
    public static class AbhaengigeFormularberechtigungen
    {
        /// <summary>
        /// Ermittelt, ob ein Formular in Abhängigkeit eines anderen berechtigt ist.
        /// </summary>
        /// <param name="fobeKeyFormular">Die Formularberechtigung, für die geprüft werden soll.</param>
        /// <returns>Gibt den Schlüssel der Formularberechtigung des abhängigen Formulars zurück.</returns>
        public static string ErmittleAbhaengigesFormular(string fobeKeyFormular)
        {
            // Maps a form to the form whose permission it shares, so these forms need no entries
            // of their own.
            switch (fobeKeyFormular)
            {
                case "KundeEinerDispoZuordnenControl":
                    return "ArtikelverwaltungControl";
                case "ArtikellistenControl":
                case "BilderlistenControl":
                    return "ArtikelFilterControl";
                case "WabeListenControl":
                    return "WabeControl";
                case "UabChartControl":
                    return "UabEinstellungenMenueControl";
                case "ArtikelMitModelOderBestellnummerVorhandenListeControl":
                    return "ArtikelanlageControl";
                case "KerListenControl":
                    return "KerFilterControl";
                case "FibuKontenControl":
                    return "FibuControl";
                case "PreishistorieMenueControl":
                case "ReportViewerControl":
                case "PdfViewerControl":
                case "ArtikelAnlegenListeControl":
                    // Returning null marks these forms as always permitted;
                    // HatFormularberechtigung then answers true.
                    return null;
                default:
                    // Any form not listed is checked under its own key.
                    return fobeKeyFormular;
            }
        }
    }
}
