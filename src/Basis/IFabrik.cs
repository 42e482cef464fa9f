namespace GlobaleDefinitionen
{
    /// <summary>
    /// A factory that the caller registers in Fabriken.
    /// </summary>
    public interface IFabrik
    {
    }
}
