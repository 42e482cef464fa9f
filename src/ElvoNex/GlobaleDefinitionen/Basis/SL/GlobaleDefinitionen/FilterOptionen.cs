namespace ElvoNex.GlobaleDefinitionen.Basis.SL.GlobaleDefinitionen
{
    /// <summary>
    /// Which records a yes/no filter lets through: all of them, only those with yes, or only those
    /// with no.
    /// </summary>
    public enum FilterOptionen
    {
        EgalBool,
        NurJaBool,
        NurNeinBool
    }
}
