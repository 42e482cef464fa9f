using System.Collections.Generic;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Diese Klasse stellt alle notwendigen Parameter bereit, um E-Mails mithilfe der Schnittstelle IMailSender.Senden versenden zu können.
    /// </summary>
    public class MailSendenParameter
    {
        /// <summary>
        /// Der Titel der E-Mail.
        /// </summary>
        public string Titel;
        /// <summary>
        /// Der Text der E-Mail.
        /// </summary>
        public string Text;
        /// <summary>
        /// Eine Liste mit den Anhängen der E-Mail.
        /// </summary>
        public IList<string> ListeAnhaenge;
        /// <summary>
        /// Gibt an, ob der angegebene Text HTML ist.
        /// </summary>
        public bool IstHtml;
        /// <summary>
        /// Die Anhänge als Dictionary mit dem Dateinamen als Key und dem Inhalt als Byte-Array als Value
        /// </summary>
        public Dictionary<string, byte[]> DicByteAnhaenge { get; set; }
        /// <summary>
        /// Ein Dictionary mit den Empfängeradressen als Key und den Empfängernamen als Value
        /// </summary>
        public Dictionary<string, string> Empfaenger { get; set; }

        /// <summary>
        /// Fügt der Empfängerliste einen Empfänger hinzu.
        /// </summary>
        /// <param name="empfaengerEmail">Die E-Mail-Adresse des Empfängers.</param>
        /// <param name="empfaengerName">Der Name des Empfängers.</param>
        public void FuegeEmpfaengerHinzu(string empfaengerEmail, string empfaengerName)
        {
            // The dictionary is created lazily, so a freshly constructed object has a null
            // recipient list until the first call.
            if (Empfaenger == null)
            {
                Empfaenger = new Dictionary<string, string>();
            }

            // A recipient is keyed by address; adding the same address again keeps the first name
            // and ignores the new one.
            if (Empfaenger.ContainsKey(empfaengerEmail))
            {
                return;
            }
            // A null name is stored as an empty string so consumers never see a null value for a
            // known address.
            Empfaenger.Add(empfaengerEmail, empfaengerName ?? string.Empty);
        }

        /// <summary>
        /// Fügt der Anhangsliste ein Byte-Array hinzu.
        /// </summary>
        /// <param name="dateiname">Der Dateiname des Anhangs.</param>
        /// <param name="anhang">Der Anhang als Byte-Array.</param>
        public void FuegeByteAnhangHinzu(string dateiname, byte[] anhang)
        {
            // An empty file name is rejected as well as null, since it could not serve as a
            // dictionary key for the attachment.
            if (string.IsNullOrEmpty(dateiname))
            {
                throw new System.ArgumentNullException("dateiname");
            }
            if (DicByteAnhaenge == null)
            {
                DicByteAnhaenge = new Dictionary<string, byte[]>();
            }

            // Duplicate file names are ignored silently; the first attachment with that name wins.
            if (DicByteAnhaenge.ContainsKey(dateiname))
            {
                return;
            }
            DicByteAnhaenge.Add(dateiname, anhang);
        }
    }
}
