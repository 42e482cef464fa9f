using System.Reflection;

namespace ElvoNex.Tools.Extension
{
    public static class MethodBaseExtensions
    {
        /// <summary>
        /// The property name of an accessor: "get_Name" or "set_Name" gives "Name".
        /// </summary>
        public static string GetPropertyName(this MethodBase methode)
        {
            string name = methode.Name;
            return name.StartsWith("get_") || name.StartsWith("set_") ? name.Substring(4) : name;
        }
    }
}
