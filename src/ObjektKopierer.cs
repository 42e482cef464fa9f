using System.IO;
using System.Runtime.Serialization.Json;

namespace GlobaleDefinitionen
{
    /// <summary>
    /// Implementiert das Kopieren von Objekten über eine JSON-Serialisierung.
    /// </summary>
    public class ObjektKopierer : IObjektKopierer
    {
        /// <summary>
        /// Erzeugt eine Kopie des übergebenen Objekts. WICHTIG: Nur Felder und Eigenschaften werden für einen Klon berücksichtigt, die mit DataMember markiert sind! 
        /// </summary>
        /// <param name="objekt">Objekt, bei dem dieses Methode aufgerufen wird, und welches kopiert werden soll.</param>
        public T KopiereObjekt<T>(T objekt)
        {
            var deserializer = new DataContractJsonSerializer(typeof(T));

            using (var ms = new MemoryStream())
            {
                // Only members the serializer writes survive the round trip; everything else in
                // the copy keeps its default.
                deserializer.WriteObject(ms, objekt);
                ms.Position = 0;
                var kopie = (T)deserializer.ReadObject(ms);
                ms.Close();

                // Status is copied by hand after deserialization because the round trip does not
                // carry it over.
                var abbildung = objekt as IAbbildung;
                if (abbildung != null)
                {
                    ((IAbbildung)(object)kopie).Status = abbildung.Status;
                }

                return kopie;
            }
        }
    }
}
