/*
 * Carries the fields of a registration reply: an error code and text, a token and its validity.
 */
namespace GlobaleDefinitionen
{
    public class HandelsCockpitRegisterAntwort
    {
        public int errorCode { get; set; }
        public string token { get; set; }
        public string validity { get; set; }
        public string errorText { get; set; }
    }
}
