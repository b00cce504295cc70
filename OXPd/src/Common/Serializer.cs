using System.Xml.Serialization;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.CodeDom.Compiler;
using OXPd.Common;
using OXPd.Domain.Job;

namespace OXPd.Common {
    /// <summary>
    /// Each method builds a new XmlSerializer for typeof(T); T must be public with a parameterless
    /// constructor for this to work.
    /// </summary>
    public class Serializer<T> {

        /// <summary>
        ///  @brief Creates an object of type T from a file location.
        ///
        ///  Usage: Serializer<CdmDevice>.FromFile("/tmp/device_info.xml");
        /// </summary>
        /// <param name="filename">File which contains the object</param>
        /// <exception cref="IOException">File errors.</exception>
        public static T FromFile(String filename)  {
            // Allocate the serializer, deserialize the object, and return.
            using (Stream fileReader = new FileStream(filename, FileMode.Open, FileAccess.Read)) {
                // FileMode.Open throws if the file is missing; the stream is closed even when
                // deserialization fails.
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(fileReader);
            }
        }

        /// <summary>
        ///  @brief Creates an object of type T from an XML stream.
        /// </summary>
        /// <param name="xmlStream">Stream which contains the XML definition of the object.</param>
        /// <exception cref="Exception">Serialization errors.</exception>
        public static T FromXml(Stream xmlStream)  {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            // The XmlReader is not disposed here and the caller keeps ownership of the stream,
            // which is left open.
            return (T)serializer.Deserialize(XmlReader.Create(xmlStream));
        }

        /// <summary>
        ///  @brief Converts an XML string into an object.
        /// </summary>
        /// <param name="xmlString">A string which contains the XML definition.</param>
        /// <exception cref="Exception">Serialization errors.</exception>
        public static T FromXml(string xmlString) {
            // The string is encoded as UTF-8 bytes; an encoding named in the XML declaration that
            // disagrees may make the reader fail.
            using (var memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString))) {
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(XmlReader.Create(memoryStream));
            }
        }

        /// <summary>
        ///  @brief Stores this object to an XML file with the given encoding.
        ///  XML is pre-formatted with spaces before writing.
        /// </summary>
        /// <param name="filename">File to be written.</param>
        /// <param name="encoding">Desired encoding of the file.</param>
        /// <exception cref="Exception">Serialization errors.</exception>
        public static void ToFile(T source, String filename, Encoding encoding)  {
            // Allocate the serializer, write to the file system, and return.
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            // An existing file is overwritten.
            using (XmlTextWriter xmlWriter = new XmlTextWriter(filename, encoding)) {
                // Apply pre-formatting
                xmlWriter.Formatting = System.Xml.Formatting.Indented;
                xmlWriter.Indentation = 2;
                xmlWriter.IndentChar = ' ';

                // The using block disposes the writer, which flushes the last bytes to disk.
                serializer.Serialize(xmlWriter, source);
            }
        }

        /// <summary>
        ///  @brief Converts an object into an XML string.
        /// </summary>
        /// <returns> The result as a string </returns>
        public static string ToXml(T source)  {
            // Allocate the serializer, write to memory, and return.
            using (MemoryStream memStream = new MemoryStream()) {
                using (StreamWriter streamWriter = new StreamWriter(memStream, Encoding.UTF8)) {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(streamWriter, source);

                    // The StreamWriter buffers output; reading works here because Serialize
                    // flushes it, and seeking back to 0 is needed to read from the start.
                    memStream.Seek(0, SeekOrigin.Begin);
                    using (var streamReader = new StreamReader(memStream, Encoding.UTF8)) {
                        // The reader closes memStream on return, which the outer using blocks then
                        // dispose again without error.
                        return streamReader.ReadToEnd();
                    }
                }
            }
        }

        /// <summary>
        ///  @brief Converts an object into into an XML string.  This method is used by
        ///  some subclasses which need to serialize namespace information.
        /// </summary>
        /// <returns> The result as a string </returns>
        internal static string ToXml(T source, XmlSerializerNamespaces namespaces, bool preserveWhitespace)  {
            // Allocate the serializer, write to memory, and return.
            using (MemoryStream memStream = new MemoryStream()) {
                using (StreamWriter streamWriter = new StreamWriter(memStream, Encoding.UTF8)) {
                    XmlSerializer serializer = new XmlSerializer(typeof(T));
                    serializer.Serialize(streamWriter, source, namespaces);

                    memStream.Seek(0, SeekOrigin.Begin);
                    using (var streamReader = new StreamReader(memStream, Encoding.UTF8)) {
                        string generatedXML = streamReader.ReadToEnd();

                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.PreserveWhitespace = preserveWhitespace;
                        // Loading from a StringReader skips the byte order mark and encoding
                        // header the UTF-8 writer produced.
                        xmlDoc.Load(new StringReader(generatedXML));

                        // The serializer probably moves some namespace information
                        // around before generating the document element.  Once it's
                        // loaded into digestible XML, strip off the outer XML tags and
                        // reload what we have into the final DOM.
                        XmlDocument rootDoc = new XmlDocument { PreserveWhitespace = preserveWhitespace };
                        // Reparsing the root element's OuterXml keeps the namespace declarations
                        // that sit on that element and drops the original declaration.
                        rootDoc.LoadXml(xmlDoc.DocumentElement.OuterXml);
                        XmlElement root = rootDoc.DocumentElement;

                        // Now add the XML declaration and append the putative document.
                        rootDoc.InsertBefore(
                           rootDoc.CreateXmlDeclaration("1.0", "UTF-8", null),
                           root);
                        // The declaration always says UTF-8, whatever encoding the string is later
                        // written with.
                        return rootDoc.OuterXml;
                    }
                }
            }
        }
    }
}
