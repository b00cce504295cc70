using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Mps.Client.Mfp.Obrefen.Utils.Interface;

namespace Mps.Client.Mfp.Obrefen.Utils.Parsers
{
    /// <summary>
    /// Reads a JBA log: a JbaLog element holding one JobEvent element per job.
    /// </summary>
    public class JbaParser : IJbaParser
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(List<ObrefenJobEvent>), new XmlRootAttribute("JbaLog"));

        public List<ObrefenJobEvent> ParseJbaRecord(string jbaLog)
        {
            using (var reader = new StringReader(jbaLog))
            {
                return (List<ObrefenJobEvent>)Serializer.Deserialize(reader);
            }
        }
    }
}
