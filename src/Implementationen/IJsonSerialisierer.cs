namespace Implementationen
{
    /// <summary>
    /// Turns JSON text into objects, behind an interface so callers can swap the serializer.
    /// </summary>
    public interface IJsonSerialisierer
    {
        T DeSerialisiere<T>(string daten);
    }
}
