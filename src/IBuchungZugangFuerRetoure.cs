using System;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Bucht die gesplitteten Artikel, des entsprechenden Retourendokuments, in den Zugang und Nachweis der Retoure.
    /// </summary>
    public interface IBuchungZugangFuerRetoure :IBuchung
    {
        /// <summary>
        /// Nullable; no date may be passed.
        /// </summary>
        DateTime? BuchDatum { get; set; }

        /// <summary>
        /// Je Retour gebuchtem Artikel wird eine Gutschrift vom Lieferanten erteilt. 1:1 aus GutschrStatus
        /// </summary>
        decimal Gutschrift { get; set; }

        /// <summary>
        /// Bitmaske: siehe RetourenBestaetigungsTyp
        /// </summary>
        int Lieferantenantwort { get; set; }

        int KeyFiliBestand { get; set; }

        bool BestandGebucht { get; set; }

        bool Kundeinformiert { get; set; }

        /// <summary>
        /// The return keys are packed into one string rather than a list.
        /// </summary>
        string RetourenKeys { get; set; }
    }
}
