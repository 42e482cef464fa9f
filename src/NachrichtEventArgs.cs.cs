namespace GlobaleDefinitionen {
    using System;


    /// <summary>
    /// Basisklasse für alle Argumentobjekte von Nachrichten.
    /// </summary>
    public class NachrichtEventArgs : EventArgs {
        /// <summary>
        /// Nachrichtentext
        /// </summary>
        public string Message {
            get;
            set;
        }

        /// <summary>
        /// Nachrichtentext 2
        /// </summary>
        public string BildMessage {
            get;
            set;
        }

        /// <summary>
        /// Aktion die ausgeführt werden sol, wenn das Fenster geschlossen wird.
        /// </summary>
        public System.Action OnWindowClosed {
            get;
            set;
        }

        /// <summary>
        /// Window title of the message dialog.
        /// </summary>
        public string Titel {
            get;
            set;
        }

        /// <summary>
        /// Image shown in the dialog; the property takes it as a string.
        /// </summary>
        public string Bild {
            get;
            set;
        }

        /// <summary>
        /// FontName and FontSize are left unset unless the caller assigns them. FontSize then stays
        /// 0.
        /// </summary>
        public string FontName {
            get;
            set;
        }

        public double FontSize {
            get;
            set;
        }
    }
}
