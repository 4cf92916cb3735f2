/*
 * Converts objects of a reference type T to and from XML text with XmlSerializer, and reads or
 * writes that text to files. Load reads a whole file and passes the string to FromXml. Save builds
 * the string with ToXml and then writes it out. ToXml uses the shared PrettyPrint flag and the
 * prefixes built by GetNamespaces. Failures in Load, Save and FromXml surface as a new Exception
 * whose message is a method prefix plus the original message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Talratix.XMLSerializer
{
    public static class Serializer<T>
    where T: class
    {
        /// <summary>
        /// Static fields of a generic class exist once per closed type, so this flag is shared by
        /// every caller using the same T but is separate for each T; it defaults to indented
        /// output.
        /// </summary>
        private static bool prettyPrint = true;

        public static bool PrettyPrint { get { return prettyPrint; } set { prettyPrint = value; } }

        /// <summary>
        /// Reads the entire file before parsing; a failure while opening, reading or deserializing
        /// is rethrown with a "Serializer.Load: " prefix, so a FromXml error carries both prefixes.
        /// </summary>
        public static T Load(string path)
        {
            T serializableObject = null;

            StreamReader reader = null;
            try
            {
                try
                {
                    reader = new StreamReader(path);
                    string xml = reader.ReadToEnd();
                    reader.Close();

                    serializableObject = FromXml(xml);
                    return serializableObject;
                }
                catch (Exception e)
                {
                    if (reader != null) reader.Close();
                    string message = e.Message;
                    throw new Exception("Serializer.Load: " + message);
                }
            }
            finally
            {
                if (reader != null) reader.Dispose();
            }
        }

        /// <summary>
        /// Serialization runs before the file is opened, so a ToXml failure leaves an existing file
        /// untouched. The false argument makes the writer overwrite rather than append, and
        /// WriteLine adds a line break after the XML.
        /// </summary>
        public static void Save(T serializableObject, string path)
        {
            string xml = ToXml(serializableObject);

            StreamWriter writer = null;
            try
            {
                try
                {
                    writer = new StreamWriter(path, false);
                    writer.WriteLine(xml);
                    writer.Flush();
                    writer.Close();
                }
                catch (Exception e)
                {
                    if (writer != null) { writer.Flush(); writer.Close(); }
                    string message = e.Message;
                    throw new Exception("Serializer.Save: " + message);
                }
            }
            finally
            {
                if (writer != null) writer.Dispose();
            }
        }

        public static string ToXml(T serializableObject)
        {
            return ToXml(serializableObject, null);
        }

        /// <summary>
        /// Serializes into an in-memory UTF-8 stream and decodes it back to a string; namespaces
        /// maps extra prefixes to URIs and may be null.
        /// </summary>
        public static string ToXml(T serializableObject, Dictionary<string, string> namespaces)
        {
            Type type = typeof(T);
            XmlSerializer serializer = new XmlSerializer(type);

            string xml;

            using (MemoryStream memoryStream = new MemoryStream())
            {
                XmlTextWriter writer = new XmlTextWriter(memoryStream, Encoding.UTF8);

                // When enabled, each nesting level is indented by one character of code 9.
                if (prettyPrint) { 
                    writer.Formatting = System.Xml.Formatting.Indented;
                    writer.Indentation = 1;
                    writer.IndentChar = Convert.ToChar(9);
                }
                writer.Namespaces = true;

                serializer.Serialize(writer, serializableObject, GetNamespaces(namespaces));
                writer.Close();
                memoryStream.Close();
                // GetBuffer returns the stream's whole internal array, which can hold a leading
                // UTF-8 byte-order mark and unused zero bytes after the content. The two Substring
                // calls cut the text to start at the first character of code 60 and end at the
                // last of code 62, dropping both. Reading the buffer after Close works because
                // MemoryStream keeps its array.
                xml = Encoding.UTF8.GetString(memoryStream.GetBuffer());
                xml = xml.Substring(xml.IndexOf(Convert.ToChar(60)));
                xml = xml.Substring(0, xml.LastIndexOf(Convert.ToChar(62)) + 1);
            }
            return xml;
        }

        /// <summary>
        /// On any parse or mapping error, both readers are closed and an Exception prefixed "XML
        /// Deserialize:" is thrown.
        /// </summary>
        public static T FromXml(string xml)
        {
            Type type = typeof(T);
            StringReader stringReader = null;
            XmlReader xmlReader = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(type);

                stringReader = new StringReader(xml);

                XmlTextReader textReader = new XmlTextReader(stringReader);
                // With no resolver set, the reader does not fetch external documents or entities
                // referenced in the input.
                textReader.XmlResolver = null;
                xmlReader = textReader;

                T serializableObject = null;

                serializableObject = (T)serializer.Deserialize(xmlReader);

                xmlReader.Close();
                stringReader.Close();

                return serializableObject;
            }
            catch (Exception e)
            {
                string message = e.Message;
                if (xmlReader != null) xmlReader.Close();
                if (stringReader != null) stringReader.Close();
                throw new Exception("XML Deserialize:" + message);
            }
        }

        /// <summary>
        /// Always adds the xsi and xs prefixes first, then each caller-supplied prefix-to-URI pair
        /// in the dictionary's key order.
        /// </summary>
        private static XmlSerializerNamespaces GetNamespaces(Dictionary<string, string> namespaces)
        {
            XmlSerializerNamespaces NameSpace = new XmlSerializerNamespaces();
            NameSpace.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            NameSpace.Add("xs", "http://www.w3.org/2001/XMLSchema");
            if (namespaces != null)
            {
                foreach (string key in namespaces.Keys)
                {
                    NameSpace.Add(key, namespaces[key]);
                }
            }
            return NameSpace;
        }

    }
}
