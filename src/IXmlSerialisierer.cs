namespace GlobaleDefinitionen
{
    /// <summary>
    /// Turns an object into an XML string and back.
    /// </summary>
    public interface IXmlSerialisierer
    {
    }
}
