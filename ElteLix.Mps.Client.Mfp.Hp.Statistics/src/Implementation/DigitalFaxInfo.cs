/*
 * Collects fax numbers from digital fax records in an XML node list. Each jasi:DigitalFaxCalls
 * element found under a node yields at most one FaxCall, taken from its direct dd:FaxNumber child,
 * with Duration and FaxResult set empty. Numbers already collected are skipped, so each number
 * appears once in the list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation;
using ElteLix.Mps.Client.Mfp.Hp.Statistics.Interface;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class DigitalFaxInfo : IDigitalFaxInfo
    {
        public XmlNodeList DigitalFaxInfoXmlFragment { get; set; }

        private List<FaxCall> _faxCalls = new List<FaxCall>();

        public List<FaxCall> GetFaxCalls()
        {
            try
            {
                foreach (XmlNode node in DigitalFaxInfoXmlFragment)
                {
                    XmlElement element = (XmlElement)node;
                    XmlNodeList faxCallsNodes = element.GetElementsByTagName("jasi:DigitalFaxCalls");
                    foreach (XmlNode parentNode in faxCallsNodes)
                    {
                        // Each DigitalFaxCalls element is one candidate; if it has several
                        // dd:FaxNumber children, the last one is kept.
                        FaxCall faxCall = new FaxCall();
                        foreach (XmlNode eachNode in parentNode.ChildNodes)
                        {
                            if (eachNode.Name.Equals("dd:FaxNumber"))
                            {
                                faxCall.FaxNumber = eachNode.InnerText;
                                faxCall.Duration = "";
                                faxCall.FaxResult = "";
                            }
                        }
  
                        // Fax call receipts have both sends and receipts appearing as DigitalFaxCalls
                        // This de-duplicates the fax numbers
                        bool isDuplicate = false;
                        // The comparison is exact and case-sensitive, so "5551234" seen twice is
                        // kept once. A candidate with no number has a null FaxNumber, which never
                        // matches a stored number.
                        foreach (FaxCall prevFaxCall in _faxCalls)
                        {
                            if (prevFaxCall.FaxNumber.Equals(faxCall.FaxNumber))
                            {
                                isDuplicate = true;
                            }
                        }    
                        
                        if (!string.IsNullOrEmpty(faxCall.FaxNumber) && !isDuplicate)
                        {
                            _faxCalls.Add(faxCall);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Better to not interrupt estimation flow
            }
            // Calls gathered before an exception are still returned.
            return _faxCalls;
        }
    }
}
