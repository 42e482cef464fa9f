namespace GlobaleDefinitionen.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// Removes every occurrence of the given part, e.g. "mapl_12".Remove("mapl_") gives "12".
        /// </summary>
        public static string Remove(this string text, string teil)
        {
            return text.Replace(teil, string.Empty);
        }
    }
}
