namespace GlobaleDefinitionen.Extensions
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string text)
        {
            return string.IsNullOrWhiteSpace(text);
        }

        /// <summary>
        /// The text without any occurrence of teil.
        /// </summary>
        public static string Remove(this string text, string teil)
        {
            return text.Replace(teil, string.Empty);
        }
    }
}
