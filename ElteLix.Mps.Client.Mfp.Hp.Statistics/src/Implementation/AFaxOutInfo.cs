/*
 * Parses outgoing fax calls from an XML node list. Each node is searched for jasi:FaxCalls
 * elements, and each jasi:FaxCall under them becomes a FaxCall built from its dd:FaxNumber,
 * dd:Duration and jasi:FaxResult children. The fragment must be set before GetFaxCalls runs, and
 * the results build up in a list held by the instance.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class AFaxOutInfo : IAFaxOutInfo
    {
        public XmlNodeList AFaxOutInfoXmlFragment { get; set; }

        /// <summary>
        /// Filled only by GetFaxCalls, which returns this same list object, so callers share it
        /// with this instance.
        /// </summary>
        private List<FaxCall> _faxCalls = new List<FaxCall>();

        public List<FaxCall> GetFaxCalls()
        {
            try
            {
                foreach (XmlNode node in AFaxOutInfoXmlFragment)
                {
                    // The cast expects each fragment node to be an element; an
                    // InvalidCastException from any other node is caught below.
                    XmlElement element = (XmlElement)node;
                    XmlNodeList faxCallsNodes = element.GetElementsByTagName("jasi:FaxCalls");
                    foreach (XmlNode parentNode in faxCallsNodes)
                    {
                        // The FaxCall search runs on each FaxCalls element, so every call is
                        // added once.
                        XmlNodeList faxCallChildNodes = ((XmlElement)parentNode).GetElementsByTagName("jasi:FaxCall");
                        foreach (XmlNode faxCallChildNode in faxCallChildNodes)
                        {
                            FaxCall faxCall = new FaxCall();
                            // Only direct children are read, and names match exactly with their
                            // prefix; if a child name repeats, the last value wins.
                            foreach (XmlNode eachNode in faxCallChildNode.ChildNodes)
                            {
                                if (eachNode.Name.Equals("dd:FaxNumber"))
                                {
                                    faxCall.FaxNumber = eachNode.InnerText;
                                }
                                else if (eachNode.Name.Equals("dd:Duration"))
                                {
                                    faxCall.Duration = eachNode.InnerText;
                                }
                                else if (eachNode.Name.Equals("jasi:FaxResult"))
                                {
                                    faxCall.FaxResult = eachNode.InnerText;
                                }
                            }
                            // A call with no non-empty fax number is dropped, for example one with
                            // only dd:Duration and jasi:FaxResult.
                            if (!string.IsNullOrEmpty(faxCall.FaxNumber))
                            {
                                _faxCalls.Add(faxCall);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Intentionally ignore exceptions during parsing
            }
            // Calls added before a parsing exception are still returned.
            return _faxCalls;
        }
    }
}
