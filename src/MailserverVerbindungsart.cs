namespace GlobaleDefinitionen
{
    /// <summary>
    /// How a mail account connects to its server. The values match the stored byte
    /// mkto_mailserververbindungsart.
    /// </summary>
    public enum MailserverVerbindungsart
    {
        Klartext = 0,
        STARTTLS = 1,
        SSL_TLS = 2,
        SSL_TLS_AUTHENTIFIZIEREN = 3
    }
}
