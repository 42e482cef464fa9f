using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Mit Gruppierungsebenen wird die Detailstufe der Auswertung auf eimem definierten Level gehalten.
    /// Die Kennzeichnung in <see cref="Filterkriterium"/> erfolgt über die statische Funktion von <see cref="Filterkriterium.FilterkriteriumFuerGruppierung"/>
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple=true)]
    public class GruppierungsebeneTypKennzeichenAttribute : Attribute
    {
        /// <summary>
        /// AllowMultiple lets one class carry this attribute several times, so readers must expect
        /// more than one instance. The value is set only through the constructor.
        /// </summary>
        public GruppierungsebeneTyp GruppierungsebeneTyp { get; private set; }

        /// <summary>
        /// Constructor. Setzt den Wert von <see cref="GruppierungsebeneTyp"/> auf den übergebenen Wert.
        /// </summary>
        /// <param name="gruppierungsebeneTyp"></param>
        public GruppierungsebeneTypKennzeichenAttribute(GruppierungsebeneTyp gruppierungsebeneTyp)
        {
            GruppierungsebeneTyp = gruppierungsebeneTyp;
        }
    }
}
