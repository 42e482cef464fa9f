namespace GlobaleDefinitionen {
    using System;


    /// <summary>
    /// Argumentobjekt für Aktionen, die Frage liefern.
    /// </summary>
    public class AbfrageNachrichtEventArgs : NachrichtEventArgs {
        /// <summary>
        /// Aktion, die ausgeführt werden soll, wenn eine Antwort vorliegt.
        /// </summary>
        public Action<DialogResult> OnAntwort {
            // Receives the user's answer. The answer arrives through this callback rather than a
            // return value.
            get;
            set;
        }

        /// <summary>
        /// Caption of the question, kept next to the inherited Titel.
        /// </summary>
        public string Caption {
            get;
            set;
        }
    }
}
