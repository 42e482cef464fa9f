namespace GlobaleDefinitionen
{
    /// <summary>
    /// Status whose text is read by its member name from the resources (see
    /// StatusTexteExtensions.GetText). No code of the library names a member yet.
    /// </summary>
    public enum StatusTexte
    {
    }
}
