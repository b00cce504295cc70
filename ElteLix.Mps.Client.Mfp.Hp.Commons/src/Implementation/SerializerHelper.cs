/*
 * Writes and reads objects as XML files using XmlSerializer, and only for IEvritroSerializer
 * types. Saving builds the whole XML in memory without a declaration, then overwrites the file.
 * Loading reads from a file stream, disposes the stream and rethrows any failure.
 */
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Implementation
{
    public class SerializerHelper : ISerializerHelper
    {
        public void SerializeToDisk<T>(T configuration, string path)
            where T : IEvritroSerializer
        {
            var xmlSerializer = new XmlSerializer(typeof(T));
            var stringWriter = new StringWriter();
            var xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = true };
            var xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings);
            xmlSerializer.Serialize(xmlWriter, configuration);
            // Flush pushes the writer's buffered text into the StringWriter; reading before it
            // could give truncated XML.
            xmlWriter.Flush();
            var Xml = stringWriter.ToString();
            // Creates the file or replaces any existing contents.
            File.WriteAllText(path, Xml);
        }

        public void DeserializeFromDisk<T>(out T configuration, string path)
            where T : IEvritroSerializer
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                var xmlSerializer = new XmlSerializer(typeof(T));
                configuration = (T)xmlSerializer.Deserialize(fileStream);
            }
            catch (Exception)
            {
                configuration = default(T);
                throw;
            }
            finally
            {
                fileStream?.Dispose();
            }
        }
    }
}
