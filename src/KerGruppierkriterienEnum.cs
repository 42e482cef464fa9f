namespace GlobaleDefinitionen
{
    /// <summary>
    /// Grouping criteria of an evaluation; a value is compared with the grouping keys of the output
    /// options as an int.
    /// </summary>
    public enum KerGruppierkriterienEnum
    {
    }
}
