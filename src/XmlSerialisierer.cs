/*
 * Converts objects to and from XML strings with an XmlSerializer built for the generic type T. A
 * derived instance passed as a base T has to be known to that serializer. Deserialization casts
 * the result back to T.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace GlobaleDefinitionen
{
  public class XmlSerialisierer : IXmlSerialisierer
  {
    #region Implementation of IXmlSerialisierer

    public string Serialisiere<T>(T daten)
    {
      var serializer = new XmlSerializer(typeof(T));

      var stringWriter = new StringWriter(new StringBuilder());

      serializer.Serialize(stringWriter, daten);

      return stringWriter.ToString();
    }

    public T DeSerialisiere<T>(string xmlString)
    {
      var serializer = new XmlSerializer(typeof(T));

      var stringReader = new StringReader(xmlString);

      return (T) serializer.Deserialize(stringReader);
    }

    #endregion
  }
}
