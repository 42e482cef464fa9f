/*
 * Carries the fields of an authentication reply: an error code and text, a session string and its
 * validity.
 */
namespace GlobaleDefinitionen
{
    public class HandelsCockpitAuthenticateAntwort
    {
        public int errorCode { get; set; }
        public string validity { get; set; }
        public string session { get; set; }
        public string errorText { get; set; }
    }
}
