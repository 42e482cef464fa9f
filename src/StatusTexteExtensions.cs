/*
 * Looks up a resource text for a StatusTexte value by its enum name; an undefined value gives "-",
 * and a name with no resource gives "?" followed by the name.
 */
using ElvoNex.Resourcen;

namespace GlobaleDefinitionen
{
    public static class StatusTexteExtensions
    {
        public static string GetText(this StatusTexte status)
        {
            var name = System.Enum.GetName(typeof(StatusTexte), status);
            if (name == null)
            {
                return "-";
            }
            return StaticsResourcen.Resourcen[name] ?? string.Format("?{0}", name);
        }
    }
}
