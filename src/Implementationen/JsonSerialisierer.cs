using System.Text.Json;

namespace Implementationen
{
    /// <summary>
    /// JSON serializer over System.Text.Json. Keys must match the property names exactly, including
    /// case.
    /// </summary>
    public class JsonSerialisierer : IJsonSerialisierer
    {
        /// <summary>
        /// Throws JsonException on malformed text; the literal "null" gives default(T).
        /// </summary>
        public T DeSerialisiere<T>(string daten)
        {
            return JsonSerializer.Deserialize<T>(daten);
        }
    }
}
