using System;
using System.Text;
using System.Xml.Serialization;
using System.IO;

namespace Generic.DataAccess.App
{
    /// <summary>
    /// Klasa serializująca obiekty do xml oraz deserializująca Xml do obiektów
    /// </summary>
    public class Serializer
    {
        /// <summary>
        /// Przekształca obiekt na xml
        /// </summary>
        /// <param name="pObjectToSerialize">Obiekt do serializacji</param>
        /// <returns>Łańcuch xml, reprezentujący obiekt</returns>
        public static string SerializeObjectToString(object pObjectToSerialize, Type pTyp)
        {
            StringBuilder sb = new StringBuilder();
            // pObjectToSerialize must be a pTyp, or a type the serializer knows for it.
            XmlSerializer serializer = new XmlSerializer(pTyp);
            // StringWriter reports UTF-16, so the XML declaration says encoding="utf-16".
            StringWriter sw = new StringWriter(sb);
            serializer.Serialize(sw, pObjectToSerialize);
            sw.Close();
            return sb.ToString();
        }

        /// <summary>
        /// Przekształca xml na obiekt
        /// </summary>
        /// <param name="xml">Łańcuch xml, reprezentujący obiekt</param>
        /// <returns>Obiekt sparowy do Xml-a</returns>
        public static object DeserializeStringToObject(string xml, Type pTyp)
        {
            XmlSerializer serializer = new XmlSerializer(pTyp);
            StringReader sr = new StringReader(xml);
            // Malformed XML or a root element that does not match pTyp throws
            // InvalidOperationException. The caller casts the result.
            return serializer.Deserialize(sr);
        }
    }
}
