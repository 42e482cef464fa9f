namespace GlobaleDefinitionen
{
    /// <summary>
    /// Turns an object into an XML string and back.
    /// </summary>
    public interface IXmlSerialisierer
    {
        string Serialisiere<T>(T daten);

        T DeSerialisiere<T>(string xmlString);
    }
}
