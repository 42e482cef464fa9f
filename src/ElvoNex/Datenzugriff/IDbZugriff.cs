namespace ElvoNex.Datenzugriff
{
    /// <summary>
    /// The server's database access, handed through to the implementations; the library itself
    /// does not use it.
    /// </summary>
    public interface IDbZugriff
    {
    }
}
