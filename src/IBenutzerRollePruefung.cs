namespace  GlobaleDefinitionen
{
    /// <summary>
    /// Checks one property by name; SindDieDatenValide checks the whole object.
    /// </summary>
    public interface IBenutzerRollePruefung : IPruefung
    {
        FehlerObjekt FuehrePruefungenDurch(BenutzerRolle benutzerRolle, string propertyName);

        /// <summary>
        /// Test, ob das Benutzerrolle-Objekt valide ist.
        /// </summary>
        bool SindDieDatenValide(BenutzerRolle benutzerRolle);
    }
}
