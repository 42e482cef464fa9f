namespace GlobaleDefinitionen
{
    /// <summary>
    /// The kind of report a file name is built for.
    /// </summary>
    public enum ReportAnzeigeTyp
    {
    }
}
