namespace ElvoNex.GlobaleDefinitionen.Basis.SL.GlobaleDefinitionen
{
    /// <summary>
    /// Which records a yes/no filter lets through: all of them, or only those with yes.
    /// </summary>
    public enum FilterOptionen
    {
        EgalBool,
        NurJaBool
    }
}
