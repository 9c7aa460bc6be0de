/*
 * Writes an object to an XML file and reads one back with XmlSerializer; the reading type must
 * match the type that was written.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElmeTo.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object obj, string path)
        {
            // FileMode.Create truncates an existing file, so any old content is replaced.
            using (var stream = new FileStream(path, FileMode.Create))
            {
                // The serializer is built from the runtime type, so a derived object writes its
                // own members.
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }

        /// <summary>
        /// With useCanDeserializeToCheck, a file the serializer cannot read gives null.
        /// </summary>
        public static object DeserializeXml(Type type, string path, bool useCanDeserializeToCheck = false)
        {
            var serializer = new XmlSerializer(type);
            using (var stream = File.OpenRead(path))
            using (var reader = XmlReader.Create(stream))
            {
                if (useCanDeserializeToCheck)
                {
                    try
                    {
                        if (!serializer.CanDeserialize(reader))
                            return null;
                    }
                    catch (XmlException)
                    {
                        // Malformed XML met before the root element surfaces as this exception and
                        // also gives null.
                        return null;
                    }
                }

                return serializer.Deserialize(reader);
            }
        }
    }
}
