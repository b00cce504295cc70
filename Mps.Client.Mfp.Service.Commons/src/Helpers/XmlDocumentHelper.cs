using System.Xml;

namespace Mps.Client.Mfp.Service.Commons.Helpers
{
    /// <summary>
    /// Reads values from XML documents given as text, such as the control files that devices put beside their scans.
    /// </summary>
    public static class XmlDocumentHelper
    {
        /// <summary>
        /// The value of the first attribute of that name in the document, or null when no element has it. Text that is
        /// no XML document throws an XmlException.
        /// </summary>
        public static string GetXmlDocumentAttributeValue(string xmlContent, string attributeName)
        {
            var document = new XmlDocument();
            document.LoadXml(xmlContent);
            return document.SelectSingleNode("//@" + attributeName)?.Value;
        }
    }
}
