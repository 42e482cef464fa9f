namespace GlobaleDefinitionen
{
    /// <summary>
    /// The comparison operators of a filter criterion, as the server reads them.
    /// </summary>
    public static class Operator
    {
        public new const string Equals = "=";
        public const string GroesserAls = ">";
        public const string GroesserGleich = ">=";
        public const string KleinerGleich = "<=";
        public const string Like = "LIKE";
        public const string SelectIn = "IN";
        public const string SelectNotIn = "NOT IN";
        public const string Zeitraum = "ZEITRAUM";
    }
}
