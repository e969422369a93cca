/*
 * Writes an object as XML using an XmlSerializer for its runtime type, and reads XML back for a
 * given type. A null value throws at GetType.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace WelleZa.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object value, string path)
        {
            // StreamWriter creates or empties the file before serializing, so a failure during
            // serialization leaves the file truncated.
            using (var writer = new StreamWriter(path))
                new XmlSerializer(value.GetType()).Serialize(writer, value);
        }

        /// <summary>With useCanDeserializeToCheck, a file whose root does not fit the type gives null.</summary>
        public static object DeserializeXml(Type type, string path, bool unused, bool useCanDeserializeToCheck)
        {
            var serializer = new XmlSerializer(type);
            using (var reader = XmlReader.Create(path))
            {
                if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    return null;
                // Malformed XML, or a mismatched root read without the check, makes Deserialize
                // throw InvalidOperationException.
                return serializer.Deserialize(reader);
            }
        }
    }
}
