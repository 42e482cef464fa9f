/*
 * Error numbers that one FehlerObjekt.Add overload takes beside a message.
 */
namespace ElvoNex.Backend.Dataservice
{
    public enum FehlerNummer
    {
        AttributValeurInfOuEgaleMinLength
    }
}
