/*
 * Translates one XML job-accounting payload into domain statistics objects. The constructor stores
 * the payload, and SetupTranslation parses its first element into an XPath document, keeps a
 * navigator on the top element and builds a namespace manager that binds fixed prefixes to the
 * URIs in scope there. Each public Create method then reads one section by XPath and returns null
 * when an optional section is absent. Private helpers build nested objects and map schema strings
 * to enums, usually falling back to Other with a warning. Missing required nodes and unknown
 * strict values raise TranslatorException. SetupTranslation must run before any Create call.
 */
using OXPd.Common;
using OXPd.Domain.Job;
using OXPd.Domain.Media;
using OXPd.Domain.Security;
using OXPd.Domain.Statistics;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;

namespace OXPd.Helpers
{
    /// <summary>
    /// Holds the state for a single payload: the navigator and namespace manager set by
    /// SetupTranslation are read by every extraction helper, so one instance translates one
    /// payload, and the public Create methods can be called in any order once setup has run.
    /// </summary>
    class StatisticsTranslatorHelper
    {
        /// <summary>
        /// Upper bound on the number of PrintedSheetSet or ScannedSheetSet entries in one
        /// sheet-info block; zero entries or more than 15 raise TranslatorException in
        /// CreatePrintedSheetSets and CreateScannedSheetSets.
        /// </summary>
        private const int MaximumNumberOfSheetSets = 15;

        /// <summary>
        /// Resolves the fixed prefixes (jasi, dd, ct, sup and the rest) written into every XPath
        /// string below; it is filled only by SetupTranslation, so calling a Create method first
        /// fails on the null manager.
        /// </summary>
        private XmlNamespaceManager nsmgr;
        /// <summary>
        /// Positioned by SetupTranslation on the payload's top element; relative paths such as
        /// ./jasi:UserInfo are evaluated from this element, while paths starting with / are
        /// evaluated from the document root, whatever element the navigator is on.
        /// </summary>
        private XPathNavigator TopSourceNode;
        /// <summary>
        /// Raw payload as handed to the constructor; only element 0 of its Any collection is ever
        /// parsed.
        /// </summary>
        private XMLElementContainer stored_payload;
        /// <summary>
        /// Gates the Console output in LogAWarning and the LogAndThrowAnException overloads; the
        /// constructor is the only place that assigns it, and it sets it to false, so warnings are
        /// dropped and exceptions are thrown without being printed.
        /// </summary>
        private bool debugflag;
        /// <summary>
        /// Table of prefix and namespace URI pairs, prefix in column 0 and URI in column 1;
        /// SetupTranslation registers a prefix only when its URI is declared in scope on the top
        /// element, so the XPath strings in this class can rely on these prefixes whatever prefixes
        /// the payload itself used.
        /// </summary>
        private String[,] namespaceprefixmappings = {{"abox137","http://abox137"},
                                                     {"sec","http://www.hp.com/schemas/imaging/con/service/security/2009/02/11"},
                                                     {"ldap","http://www.hp.com/schemas/imaging/con/service/ldapaddressing/2009/02/11"},
                                                     {"folder","http://www.hp.com/schemas/imaging/con/service/folder/2009/02/11"},
                                                     {"fim","http://www.hp.com/schemas/imaging/con/service/fim/2009/03/03"},
                                                     {"security","http://www.hp.com/schemas/imaging/con/security/2009/02/11"},
                                                     {"config","http://www.hp.com/schemas/imaging/con/service/systemconfiguration/2009/02/20"},
                                                     {"nds","http://www.hp.com/schemas/imaging/con/service/ndsauthenticationagent/2009/02/11"},
                                                     {"cs","http://www.hp.com/schemas/imaging/con/service/copy/dev"},
                                                     {"email","http://www.hp.com/schemas/imaging/con/service/email/2009/02/11"},
                                                     {"st","http://www.hp.com/schemas/imaging/con/service/storage/2009/02/11"},
                                                     {"role","http://www.hp.com/schemas/imaging/con/service/rolepolicyagent/2009/02/11"},
                                                     {"quotaagent","http://www.hp.com/schemas/imaging/con/service/quotaagent/2010/02/10"},
                                                     {"media","http://www.hp.com/schemas/imaging/con/media/2006/01/13"},
                                                     {"dusi","http://www.hp.com/schemas/imaging/con/service/deviceusage/2009/02/11"},
                                                     {"ps","http://www.hp.com/schemas/imaging/con/service/print/dev"},
                                                     {"service","http://www.hp.com/schemas/imaging/con/service/serviceability/dev"},
                                                     {"oxpdquota","http://www.hp.com/schemas/imaging/con/service/quotaserviceconfiguration/dev"},
                                                     {"dev","http://www.hp.com/schemas/imaging/con/service/device/dev"},
                                                     {"pin","http://www.hp.com/schemas/imaging/con/service/pinauthenticationagent/2009/02/11"},
                                                     {"fax","http://www.hp.com/schemas/imaging/con/service/fax/2009/02/11"},
                                                     {"ct","http://www.hp.com/schemas/imaging/con/counter/2007/12/18"},
                                                     {"sup","http://www.hp.com/schemas/imaging/con/supplies/2010/01/25"},
                                                     {"ftp","http://www.hp.com/schemas/imaging/con/service/ftp/dev"},
                                                     {"win","http://www.hp.com/schemas/imaging/con/service/windowsauthenticationagent/2009/02/11"},
                                                     {"dd","http://www.hp.com/schemas/imaging/con/dictionaries/1.0/"},
                                                     {"quota","http://www.hp.com/schemas/imaging/con/service/quota/2010/03/01"},
                                                     {"ldapauth","http://www.hp.com/schemas/imaging/con/service/ldapauthenticationagent/2009/02/11"},
                                                     {"dsd","http://www.hp.com/schemas/imaging/con/digitalsending/2009/02/11"},
                                                     {"jasi","http://www.hp.com/schemas/imaging/OXPd/service/jobaccounting/2009/01/13"}};

        /// <summary>
        /// Stores the payload without parsing or checking it; a null payload is accepted here and
        /// is only rejected when SetupTranslation runs.
        /// </summary>
        public StatisticsTranslatorHelper(XMLElementContainer payload)
        {
            stored_payload = payload;
            debugflag = false;

        }

        /// <summary>
        /// Prepares the navigator and namespace manager that every Create method reads; it must be
        /// called once before them, and any parse error in the payload's XML surfaces here as an
        /// exception from XPathDocument.
        /// </summary>
        public void SetupTranslation()
        {
            // LogAndThrowAnException always throws, so execution never continues past this point
            // with a null payload.
            if (stored_payload == null)
            {
                LogAndThrowAnException("payload is null");
            }
            
            XPathDocument doc; 
            // The first Any element's OuterXml is reparsed as a standalone document; XPathDocument
            // reads the whole text during construction, so the StringReader can be disposed at the
            // end of the using block while the document stays usable.
            using (TextReader objTR = new StringReader(stored_payload.Any[0].OuterXml)) 
            { 
                doc = new XPathDocument(objTR); 
            }

            //Now, get a navigator to access the XML doc
            TopSourceNode = doc.CreateNavigator();
            // A fresh navigator sits on the document root; this moves it to the top element so
            // relative paths start there, while absolute paths beginning with / still resolve from
            // the root.
            TopSourceNode.MoveToFirstChild();

            if (TopSourceNode == null)
            {
                LogAndThrowAnException("No top level node found in payload");
            }

            // The manager shares the document's name table, so the prefix and URI strings it
            // stores are the same atomized strings the parsed nodes use.
            nsmgr = new XmlNamespaceManager(TopSourceNode.NameTable);
            // Registers the top element's own prefix with its URI, so the payload's own prefix for
            // the top element also resolves in XPath.
            nsmgr.AddNamespace(TopSourceNode.Prefix, TopSourceNode.NamespaceURI);

            // Walking namespace nodes moves the navigator, so a clone is used and TopSourceNode
            // stays on the top element.
            XPathNavigator t = TopSourceNode.Clone();

            // check namespaces on all ancestors
            bool moveok = t.MoveToFirstNamespace(XPathNamespaceScope.All); 
            // XPathNamespaceScope.All visits every namespace node in scope on the top element,
            // including declarations inherited from ancestors and the built-in xml namespace,
            // which simply finds no match in the table.
            while (moveok)
            {
                // Linear scan of the table rows for one whose URI equals the URI of the current
                // namespace node; GetUpperBound(0) is the last row index.
                for (int i =0, maxi= namespaceprefixmappings.GetUpperBound(0); i <= maxi; i++)
                {
                    if (namespaceprefixmappings[i,1] == t.Value)
                    {
                        // Registers the table's prefix, not the payload's: if the payload binds
                        // the prefix j to the job-accounting URI, jasi is added for that URI, so
                        // the jasi: paths in this class match those elements.
                        nsmgr.AddNamespace(namespaceprefixmappings[i,0],t.Value);
                        // Setting i to maxi ends the for loop after this pass, so only the first
                        // row whose URI matches is registered for this namespace node.
                        i = maxi;
                    }
                }
                // Returns false once the last in-scope namespace node has been visited, which ends
                // the outer loop.
                moveok = t.MoveToNextNamespace(XPathNamespaceScope.All); 
            }

        }

        /// <summary>
        /// Builds the user identity from the UserInfo section, or returns null for an empty or
        /// guest user name. UserInfo, FullyQualifiedUserName, AuthenticationCategory and UserName
        /// are required and throw when missing; the other fields use extractString and stay null
        /// when their nodes are absent. Key/value pairs are collected into an array only when at
        /// least one exists.
        /// </summary>
        public ExtendedUserInfo CreateextendedUserInfo()
        {
            // Fails the whole call with TranslatorException when the top element has no UserInfo
            // child; the returned navigator is not used.
            checkTopNodeE("./jasi:UserInfo");

            // Read with the strict helper, so a missing FullyQualifiedUserName throws instead of
            // being treated as a guest.
            string nuname = extractStringE("/jasi:JobAccountingData/jasi:UserInfo/dd:FullyQualifiedUserName");

            // An empty name, or guest in any letter case (Guest, GUEST), means there is no
            // authenticated user; null is returned before any other field is read, so a guest
            // payload needs none of the other required UserInfo nodes.
            if (nuname == string.Empty || nuname.Equals("guest", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            OXPd.Domain.Security.ExtendedUserInfo outUserInfo = new OXPd.Domain.Security.ExtendedUserInfo();
            // Agent identifiers and names are optional: extractString returns null for an absent
            // node and only logs a warning.
            outUserInfo.authenticationAgentId = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:AuthenticationAgentUUID");
            outUserInfo.authorizationAgentId = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:AuthorizationAgentUUID");
            outUserInfo.authenticationAgentName = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:AuthenticationAgentName");
            outUserInfo.authorizationAgentName = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:AuthorizationAgentName");

            outUserInfo.authenticatedUserInfo = new AuthenticatedUserInfo();

            // AuthenticationCategory is required; its text is fed to Enum.Parse below.
            XPathNavigator AuthTypeNode = extractTopNodeE("/jasi:JobAccountingData/jasi:UserInfo/jasi:AuthenticationCategory");

            try
            {
                // Enum.Parse is case-sensitive and throws ArgumentException for an unknown or
                // empty name, which is caught and mapped to Other, so an unexpected category never
                // stops the translation.
                outUserInfo.authenticatedUserInfo.authenticationType = (AuthenticationType) Enum.Parse(typeof(AuthenticationType), AuthTypeNode.Value);
            }
            catch (ArgumentException)
            {
                outUserInfo.authenticatedUserInfo.authenticationType = AuthenticationType.Other;
            }

            // UserName is required even though most of the other identity fields are optional.
            outUserInfo.authenticatedUserInfo.userName = extractStringE("/jasi:JobAccountingData/jasi:UserInfo/dd:UserName");
            // Read again with the lenient helper; the check at the top already guarantees the node
            // exists and is neither empty nor guest.
            outUserInfo.authenticatedUserInfo.fullyQualifiedUserName = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:FullyQualifiedUserName");

            outUserInfo.authenticatedUserInfo.ldapBindUser = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:LdapBindUser");
            outUserInfo.authenticatedUserInfo.userPrincipalName = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:userPrincipalName");
            outUserInfo.authenticatedUserInfo.sAMAccountName = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:sAMAccountName");
            outUserInfo.authenticatedUserInfo.userDomain = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:UserDomain");
            outUserInfo.authenticatedUserInfo.sidString = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:sidString");

            outUserInfo.authenticatedUserInfo.ndsContext = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:NDSContext");
            outUserInfo.authenticatedUserInfo.ndsTreeName = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:NDSTreeName");

            outUserInfo.authenticatedUserInfo.displayName = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:DisplayName");
            outUserInfo.authenticatedUserInfo.emailAddress = extractString("/jasi:JobAccountingData/jasi:UserInfo/dd:EmailAddress");
            outUserInfo.authenticatedUserInfo.homeFolderPath = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:HomeFolderPath");
            outUserInfo.authenticatedUserInfo.exchangeMailboxUri = extractString("/jasi:JobAccountingData/jasi:UserInfo/jasi:ExchangeMailboxUri");

            // Absolute path, so pairs are found from the document root; when none exist the loop
            // does nothing and keyValuePairs keeps its default.
            XPathNodeIterator keyvalues = TopSourceNode.Select("/jasi:JobAccountingData/jasi:UserInfo/dd:KeyValuePairs/dd:KeyValuePair",nsmgr);

            List<KeyValuePair> kvp = new List<KeyValuePair>();

            foreach (XPathNavigator c in keyvalues)
            {
                // Key and ValueString are both required in each pair; a pair missing either one
                // aborts the whole call with TranslatorException rather than being skipped.
                XPathNavigator key = extractNodeE(c, "./dd:Key");
                XPathNavigator vstring = extractNodeE(c, "./dd:ValueString");
                kvp.Add(new KeyValuePair() { key = key.Value, valueString = vstring.Value });
            }

            // keyValuePairs is left at its default rather than set to an empty array when there
            // are no pairs.
            if (kvp.Count > 0)
            {
                outUserInfo.authenticatedUserInfo.keyValuePairs = kvp.ToArray();
            }

            return outUserInfo;
        }

        /// <summary>
        /// Builds one Agent per sup:Agent entry under PrintInfo/Agents, read by absolute path. Per
        /// agent, AgentID, ConsumableContentType, ConsumableTypeEnum and MarkerColor are required,
        /// and Unit is required when a Capacity block exists; the rest is optional. The consumable
        /// type decides the unit recorded for agentUsed.
        /// </summary>
        private OXPd.Domain.Statistics.Agent[] CreateAgents()
        {
            XPathNodeIterator AgentItr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:PrintInfo/sup:Agents/sup:Agent", nsmgr);

            // No Agent nodes gives null rather than an empty array; CreatePrintInfo stores that
            // null directly.
            if (AgentItr.Count == 0)
            {
                return null;
            }

            List<OXPd.Domain.Statistics.Agent> AgentList = new List<Domain.Statistics.Agent>();

            foreach (XPathNavigator AgentNode in AgentItr)
            {

                OXPd.Domain.Statistics.Agent newAgent = new Domain.Statistics.Agent();
                newAgent.agentId = extractStringFromNodeE(AgentNode, "./sup:AgentID");

                // The Capacity block is optional; without it capacity stays null and neither
                // MaxCapacity nor Unit is read.
                if (extractNode(AgentNode, "./dd:Capacity") != null)
                {
                    newAgent.capacity = new AgentCapacity();
                    string maxCopciStr = extractStringFromNode(AgentNode, "./dd:Capacity/dd:MaxCapacity");

                    // MaxCapacity is optional inside Capacity; Convert.ToInt64 throws
                    // FormatException on non-numeric text and OverflowException beyond the Int64
                    // range, and neither is caught here.
                    if (maxCopciStr != null)
                    {
                        long maxCapciLong = Convert.ToInt64(maxCopciStr);
                        newAgent.capacity.maxCapacity = maxCapciLong;
                    }

                    // Unit becomes required once a Capacity block is present.
                    string unitstr = extractStringFromNodeE(AgentNode, "./dd:Capacity/dd:Unit");
                    // Exact, case-sensitive match on lower-case names; any other text becomes
                    // Other and logs a warning, e.g. Drops with a capital D falls to default.
                    switch (unitstr)
                    {
                        case "impressions":
                            newAgent.capacity.unit = AgentUnit.Impressions;
                            break;
                        case "drops":
                            newAgent.capacity.unit = AgentUnit.Drops;
                            break;
                        case "pixels":
                            newAgent.capacity.unit = AgentUnit.Pixels;
                            break;
                        default:
                            newAgent.capacity.unit = AgentUnit.Other;
                            LogAWarning("Unrecognized capacity unit = " + unitstr);
                            break;
                    }

                }


                // Required; a missing ConsumableContentType throws with the agent node's text
                // attached.
                string contentStr = extractStringFromNodeE(AgentNode, "./dd:ConsumableContentType");

                // Unknown content types become Other without a warning, unlike the capacity unit
                // above.
                switch (contentStr)
                {
                    case "markingAgent":
                        newAgent.consumableContentType = ConsumableContentType.MarkingAgent;
                        break;
                    case "glossingAgent":
                        newAgent.consumableContentType = ConsumableContentType.GlossingAgent;
                        break;
                    case "fixingAgent":
                        newAgent.consumableContentType = ConsumableContentType.FixingAgent;
                        break;
                    default:
                        newAgent.consumableContentType = ConsumableContentType.Other;
                        break;
                }

                // Required, and its value fixes both the consumable type and the unit of the
                // amount used.
                string consumablestr = extractStringFromNodeE(AgentNode, "./dd:ConsumableTypeEnum");

                AgentUnit agentunit;
                // Four ink spellings map to InkCartridge with Drops, two toner spellings map to
                // TonerCartridge with Pixels, and any other value maps to Other with unit Other;
                // agentunit is assigned in every branch, so it is definitely assigned before it is
                // used below.
                switch (consumablestr)
                {
                    case "ink":
                    case "inkCartridge":
                    case "introInkSupply":
                    case "introInkCartridge":
                        newAgent.consumableTypeEnum = ConsumableTypeEnum.InkCartridge;
                        agentunit = AgentUnit.Drops;
                        break;
                    case "toner":
                    case "tonerCartridge":
                        newAgent.consumableTypeEnum = ConsumableTypeEnum.TonerCartridge;
                        agentunit = AgentUnit.Pixels;
                        break;
                    default:
                        newAgent.consumableTypeEnum = ConsumableTypeEnum.Other;
                        agentunit = AgentUnit.Other;
                        break;
                }

                // Optional; null when the agent has no Description.
                newAgent.description = extractStringFromNode(AgentNode, "./dd:Description");

                // A Manufacturer object is created for every agent, even with no Manufacturer
                // node; its name is then null and its date keeps its default.
                newAgent.manufacturer = new Manufacturer();
                newAgent.manufacturer.name = extractStringFromNode(AgentNode, "./dd:Manufacturer/dd:Name");

                // The date is optional; it is only parsed when the node exists.
                string dtStr = extractStringFromNode(AgentNode, "./dd:Manufacturer/dd:Date");

                if (dtStr != null)
                {
                    // DateTime.Parse reads the text with the current culture and throws
                    // FormatException on text it cannot parse, which is not caught here.
                    newAgent.manufacturer.date = DateTime.Parse(dtStr);
                }

                // MarkerColor is required; its text goes straight to Enum.Parse.
                XPathNavigator markerColorNode = extractNodeE(AgentNode, "./dd:MarkerColor");
                MarkerColor mc = MarkerColor.Other;

                // Unlike the other enum fields in this class, an unknown marker color is fatal:
                // ArgumentException from Enum.Parse is turned into a TranslatorException.
                try
                {
                    // Enum.Parse is case-sensitive and also accepts numeric strings, which are
                    // converted to that value as they stand.
                    mc = (MarkerColor)Enum.Parse(typeof(MarkerColor), markerColorNode.Value);
                }
                catch (ArgumentException)
                {
                    LogAndThrowAnException("Unrecognized marker color = " + markerColorNode.Value);
                }

                // mc was initialized to Other only so it is definitely assigned; when parsing
                // fails the catch throws and this line is not reached.
                newAgent.markerColor = mc;

                // Product and serial numbers are optional; each is null when absent.
                newAgent.productNumber = extractStringFromNode(AgentNode, "./dd:ProductNumber");

                newAgent.serialNumber = extractStringFromNode(AgentNode, "./dd:SerialNumber");

                newAgent.agentUsed = new AgentUsed();
                // Passing true makes an agent with no ct:Counter child count as 0 used instead of
                // failing.
                newAgent.agentUsed.amount = GetScaledAgentCounterValue(AgentNode, true);
                // The unit comes from the consumable type chosen above, not from the Capacity
                // unit, so the two can differ for the same agent.
                newAgent.agentUsed.unit = agentunit;
                AgentList.Add(newAgent);
            }

            // The array keeps document order of the Agent nodes.
            return AgentList.ToArray();
        }

        /// <summary>
        /// Reads a fixed-point counter, Significand times 10 to the Exponent, into a whole Int64.
        /// Significand is required; Exponent is optional and defaults to 0. Examples: significand
        /// 125 with exponent 2 gives 12500; with exponent -1 it gives 12, because integer division
        /// drops the fraction.
        /// </summary>
        private Int64 GetULongCounterValue(XPathNavigator counternode)
        {
            // Significand is required; a missing one throws with the counter node's text attached.
            XPathNavigator significandnode = extractNodeE(counternode, "./dd:FixedPointNumber/dd:Significand");
            SByte exponent = 0;

            //will overflow at 922337203685477580
            Int64 count = Convert.ToInt64(significandnode.Value);

            // Exponent is optional; when absent the value is the significand unchanged.
            XPathNavigator exponentnode = counternode.SelectSingleNode("./dd:FixedPointNumber/dd:Exponent", nsmgr);

            if (exponentnode != null)
            {
                // Convert.ToSByte limits the exponent to -128 through 127 and throws
                // OverflowException outside that range or FormatException on non-numeric text.
                exponent = Convert.ToSByte(exponentnode.Value);
            }

            if (exponent > 0)
            {
                // Multiplies by 10 once per unit of exponent, e.g. exponent 3 multiplies by 1000.
                while (exponent > 0)
                {
                    // 922337203685477580 is Int64.MaxValue divided by 10, rounded down; any count
                    // up to it can be multiplied by 10 without passing Int64.MaxValue, so a larger
                    // count stops the loop with TranslatorException.
                    if (count > 922337203685477580)
                    {
                        LogAndThrowAnException("Counter value exceeds 63 bits!");
                    }

                    count *= 10;
                    exponent--;
                }
            }
            else if (exponent < 0)
            {
                // Each step divides by 10 and truncates toward zero: 129 with exponent -1 gives
                // 12, and with exponent -3 it gives 0.
                while (exponent < 0)
                {
                    count /= 10;
                    exponent++;


                }
            }

            return count;
        }

        private double GetDoubleCounterValue(XPathNavigator counternode)
        {
            // Significand is required; a missing one throws with the counter node's text attached.
            XPathNavigator significandnode = extractNodeE(counternode, "./dd:FixedPointNumber/dd:Significand");
            SByte exponent = 0;

            Double count = Convert.ToDouble(significandnode.Value);

            // Exponent is optional and defaults to 0, as in the integer version.
            XPathNavigator exponentnode = counternode.SelectSingleNode("./dd:FixedPointNumber/dd:Exponent", nsmgr);

            if (exponentnode != null)
            {
                // Same sbyte range as in GetULongCounterValue; a value outside -128 through 127
                // throws OverflowException.
                exponent = Convert.ToSByte(exponentnode.Value);
            }

            if (exponent > 0)
            {
                // Repeated multiplication or division by 10 can carry binary rounding, e.g.
                // significand 1 with exponent -1 gives the double nearest 0.1, not exactly one
                // tenth.
                while (exponent > 0)
                {
                    count *= 10.0;
                    exponent--;
                }
            }
            else if (exponent < 0)
            {
                while (exponent < 0)
                {
                    count /= 10.0;
                    exponent++;
                }
            }

            // Returned as is; callers store the value in the A4-equivalent fields.
            return count;
        }

        /// <summary>
        /// Reads the ct:Counter under the given node and returns its fixed-point value rounded to a
        /// whole Int64. With missingmeanszero true an absent counter gives 0; otherwise Significand
        /// is required. Example: significand 12345, exponent -2: 12345 times 0.01 is 123.45, which
        /// rounds to 123.
        /// </summary>
        private long GetScaledAgentCounterValue(XPathNavigator counterandunitnode, bool missingmeanszero)
        {
            // CreateAgents passes true, so an agent with no usage counter reports 0;
            // CreateSheetAgentArray passes false, so the counter is required there.
            if (missingmeanszero)
            {
                if (counterandunitnode.SelectSingleNode("./ct:Counter", nsmgr) == null)
                {
                    return 0;
                }
            }

            // The counter is located relative to the given node, under ct:Counter, not passed in
            // directly as in the other counter readers.
            XPathNavigator significandnode = extractNodeE(counterandunitnode, "./ct:Counter/dd:FixedPointNumber/dd:Significand");
            SByte exponent = 0;

            //will overflow at 7.92281625142643E+28
            Decimal count = Convert.ToDecimal(significandnode.Value);

            // Exponent is optional; when absent the decimal value is used unscaled.
            XPathNavigator exponentnode = counterandunitnode.SelectSingleNode("./ct:Counter/dd:FixedPointNumber/dd:Exponent", nsmgr);

            if (exponentnode != null)
            {
                // Convert.ToSByte throws OverflowException outside -128 through 127.
                exponent = Convert.ToSByte(exponentnode.Value);
            }

            if (exponent != 0)
            {
                // Scaling goes through double and Math.Pow and back to decimal;
                // Convert.ToDecimal(double) keeps at most 15 significant digits and throws
                // OverflowException when the result is outside the decimal range.
                count = Convert.ToDecimal(((double)count) * Math.Pow(10.0, exponent));
            }

            // Convert.ToInt64(decimal) rounds to the nearest whole number with ties to even, so
            // 2.5 gives 2 and 3.5 gives 4; values outside the Int64 range throw OverflowException.
            return Convert.ToInt64(count);
        }

        /// <summary>
        /// Reads the required dd:Plex child; only the exact strings Simplex and Duplex are
        /// accepted, and any other text, including lower-case simplex, throws TranslatorException.
        /// </summary>
        private OXPd.Domain.Statistics.Plex CreatePlex(XPathNavigator xp)
        {
            // The Simplex starting value only makes outPlex definitely assigned; the default
            // branch throws, so it is never returned for unknown text.
            OXPd.Domain.Statistics.Plex outPlex = OXPd.Domain.Statistics.Plex.Simplex;

            XPathNavigator plexnode = extractNodeE(xp, "./dd:Plex");

            switch (plexnode.Value)
            {
                case "Simplex":
                    outPlex = OXPd.Domain.Statistics.Plex.Simplex;
                    break;
                case "Duplex":
                    outPlex = OXPd.Domain.Statistics.Plex.Duplex;
                    break;
                default:
                    {
                        LogAndThrowAnException("Unrecognized media plex option = " + plexnode.Value);
                        break;
                    }
            }

            return outPlex;
        }

        /// <summary>
        /// Maps the required dd:MediaSizeID text to a MediaSizeId. One physical size often has
        /// several accepted spellings, such as a4, iso-a4 and iso_a4_210x297mm, all giving the same
        /// value. Matching is exact and case-sensitive; unmatched text keeps Other and only logs a
        /// warning, so an unknown size never stops the translation.
        /// </summary>
        private OXPd.Domain.Media.MediaSizeId CreateMediaSizeId(XPathNavigator xp)
        {
            // MediaSizeID is required; a missing node throws with the parent node's text attached.
            XPathNavigator mediasizenode = extractNodeE(xp, "./dd:MediaSizeID");

            OXPd.Domain.Media.MediaSizeId outType = OXPd.Domain.Media.MediaSizeId.Other;

            // Exact, case-sensitive string switch: A4 in upper case finds no case and yields
            // Other.
            switch (mediasizenode.Value)
            {
                // Short names giving width by height in inches.
                case "10x11":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x11in;
                    break;
                case "10x13":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x13in;
                    break;
                case "10x14":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x14in;
                    break;
                case "10x15":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x15in;
                    break;
                case "11x12":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x12in;
                    break;
                case "11x15":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x15in;
                    break;
                case "12x19":
                    outType = OXPd.Domain.Media.MediaSizeId.General_12x19in;
                    break;
                // 2a0 and a0x4 style names map to the DIN double and quadruple sizes rather than
                // to an ISO A value.
                case "2a0":
                    outType = OXPd.Domain.Media.MediaSizeId.DIN_2A0_1189x1682mm;
                    break;
                case "4x6":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x6in;
                    break;
                case "5x7":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x7in;
                    break;
                case "6x9":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Catalog1_6x9in;
                    break;
                case "7x9":
                    outType = OXPd.Domain.Media.MediaSizeId.General_7x9in;
                    break;
                case "9x11":
                    outType = OXPd.Domain.Media.MediaSizeId.General_9x11in;
                    break;
                // Bare ISO A-series names; the iso- and iso_ spellings further down map to the
                // same values.
                case "a0":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A0_841x1189mm;
                    break;
                case "a0x2":
                    outType = OXPd.Domain.Media.MediaSizeId.DIN_2A0_1189x1682mm;
                    break;
                case "a1":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A1_594x841mm;
                    break;
                case "a10":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A10_26x37mm;
                    break;
                case "a2":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A2_420x594mm;
                    break;
                case "a3":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A3_297x420mm;
                    break;
                case "a4":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A4_210x297mm;
                    break;
                case "a5":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A5_148x210mm;
                    break;
                case "a6":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A6_105x148mm;
                    break;
                case "a7":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A7_74x105mm;
                    break;
                case "a8":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A8_52x74mm;
                    break;
                case "a9":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A9_37x52mm;
                    break;
                // any_custom and custom both map to Custom.
                case "any_custom":
                    outType = OXPd.Domain.Media.MediaSizeId.Custom;
                    break;
                // Architectural sizes are accepted as arch-, architecture- and na_arch- spellings,
                // and the three forms give the same values.
                case "arch-a":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_A_9x12in;
                    break;
                case "arch-b":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_B_12x18in;
                    break;

                case "arch-c":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_C_18x24in;
                    break;
                case "arch-d":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_D_24x36in;
                    break;
                case "arch-e":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E_36x48in;
                    break;
                case "architecture-a":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_A_9x12in;
                    break;
                case "architecture-b":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_B_12x18in;
                    break;
                case "architecture-c":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_C_18x24in;
                    break;
                case "architecture-d":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_D_24x36in;
                    break;
                case "architecture-e":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E_36x48in;
                    break;
                case "asme_f_28x40in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_F_28x40in;
                    break;
                // A name given in inches that maps to a value named in millimetres.
                case "businessCard_2.16x3.58in":
                    outType = OXPd.Domain.Media.MediaSizeId.JBusinessCard_55x91mm;
                    break;
                // Bare ISO C-series names; iso-c and iso_c spellings below map to the same values.
                case "c0":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C0_917x1297mm;
                    break;
                case "c1":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C1_648x917mm;
                    break;
                case "c10":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C10_28x40mm;
                    break;
                case "c2":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C2_458x648mm;
                    break;
                case "c3":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C3_324x458mm;
                    break;
                case "c4":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C4_229x324mm;
                    break;
                case "c5":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C5_162x229mm;
                    break;
                case "c6":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C6_114x162mm;
                    break;
                case "c7":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C7_81x114mm;
                    break;
                case "c8":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C8_57x81mm;
                    break;
                case "c9":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C9_40x57mm;
                    break;
                // Japanese envelope names; the jpn_ spellings further down give the same values.
                case "chou3":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Chou3_120x235mm;
                    break;
                case "chou4":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Chou4_90x205mm;
                    break;
                // comm-10, na-number-10-envelope and na_number-10_4.125x9.5in all map to the
                // Comm10 envelope.
                case "comm-10":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Comm10_4point125x9point5in;
                    break;
                case "custom":
                    outType = OXPd.Domain.Media.MediaSizeId.Custom;
                    break;
                // Photo sizes given under custom names map onto the nearest general or standard
                // size value.
                case "custom_photo-11R_11x14in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x14in;
                    break;
                case "custom_photo-2l-size-card_127x178mm":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x7in;
                    break;
                case "custom_photo_4x12in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x12in;
                    break;
                case "custom_photo_4x8in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x8in;
                    break;
                case "custom_photo_6x8in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_6x8in;
                    break;
                case "custom_photo_8x10in":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Letter_8x10in;
                    break;
                case "dl":
                    outType = OXPd.Domain.Media.MediaSizeId.DL_99x210mm;
                    break;
                // exec, executive and na_executive_7.25x10.5in all give the Executive value.
                case "exec":
                    outType = OXPd.Domain.Media.MediaSizeId.Executive_7point25x10point5in;
                    break;
                case "executive":
                    outType = OXPd.Domain.Media.MediaSizeId.Executive_7point25x10point5in;
                    break;

                // Government sizes also accept the na_govt- spellings below.
                case "government-legal":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Legal_8x13in;
                    break;
                case "government-letter":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Letter_8x10in;
                    break;

                // hagaki and jpn_hagaki_100x148mm give the same postcard value.
                case "hagaki":
                    outType = OXPd.Domain.Media.MediaSizeId.JPostcard_100x148mm;
                    break;
                case "index-3x5":
                    outType = OXPd.Domain.Media.MediaSizeId.General_3x5in;
                    break;
                case "index-4x6":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x6in;
                    break;
                case "index-5x8":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x8in;
                    break;
                case "invoice":
                    outType = OXPd.Domain.Media.MediaSizeId.Invoice_5point5x8point5in;
                    break;
                // iso- prefixed names repeat the bare a, b and c names with the same results.
                case "iso-a0":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A0_841x1189mm;
                    break;
                case "iso-a1":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A1_594x841mm;
                    break;
                case "iso-a10":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A10_26x37mm;
                    break;
                case "iso-a2":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A2_420x594mm;
                    break;
                case "iso-a3":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A3_297x420mm;
                    break;
                case "iso-a4":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A4_210x297mm;
                    break;
                case "iso-a5":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A5_148x210mm;
                    break;
                case "iso-a6":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A6_105x148mm;
                    break;
                case "iso-a7":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A7_74x105mm;
                    break;
                case "iso-a8":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A8_52x74mm;
                    break;
                case "iso-a9":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A9_37x52mm;
                    break;
                // ISO B-series; these are distinct from the JIS B-series values further down even
                // where a name differs only by prefix.
                case "iso-b0":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B0_1000x1414mm;
                    break;
                case "iso-b1":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B1_707x1000mm;
                    break;
                case "iso-b10":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B10_31x44mm;
                    break;
                case "iso-b2":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B2_500x707mm;
                    break;
                case "iso-b3":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B3_353x500mm;
                    break;
                case "iso-b4":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B4_250x353mm;
                    break;
                case "iso-b5":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B5_176x250mm;
                    break;
                case "iso-b6":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B6_125x176mm;
                    break;
                case "iso-b7":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B7_88x125mm;
                    break;
                case "iso-b8":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B8_62x88mm;
                    break;
                case "iso-b9":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B9_44x62mm;
                    break;
                case "iso-c0":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C0_917x1297mm;
                    break;
                case "iso-c1":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C1_648x917mm;
                    break;
                case "iso-c2":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C2_458x648mm;
                    break;
                case "iso-c3":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C3_324x458mm;
                    break;
                case "iso-c4":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C4_229x324mm;
                    break;
                case "iso-c5":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C5_162x229mm;
                    break;
                case "iso-c6":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C6_114x162mm;
                    break;
                case "iso-c7":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C7_81x114mm;
                    break;
                case "iso-c8":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C8_57x81mm;
                    break;
                // RA and SRA sizes accept both the iso- and iso_ spellings.
                case "iso-ra0":
                    outType = OXPd.Domain.Media.MediaSizeId.RA0_860x1220mm;
                    break;
                case "iso-ra1":
                    outType = OXPd.Domain.Media.MediaSizeId.RA1_610x860mm;
                    break;
                case "iso-ra2":
                    outType = OXPd.Domain.Media.MediaSizeId.RA2_430x610mm;
                    break;
                case "iso-sra0":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA0_900x1280mm;
                    break;
                case "iso-sra1":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA1_640x900mm;
                    break;
                case "iso-sra2":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA2_450x640mm;
                    break;
                // Full names carrying their dimensions map to the same values as the short forms
                // above.
                case "iso_2a0_1189x1682mm":
                    outType = OXPd.Domain.Media.MediaSizeId.DIN_2A0_1189x1682mm;
                    break;
                case "iso_a0_841x1189mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A0_841x1189mm;
                    break;
                case "iso_a0x4_1682x2378mm":
                    outType = OXPd.Domain.Media.MediaSizeId.DIN_4A0_1682x2378mm;
                    break;
                case "iso_a10_26x37mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A10_26x37mm;
                    break;
                case "iso_a1_594x841mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A1_594x841mm;
                    break;
                // Despite its iso_a2 prefix, this name maps to an envelope size value, not to ISO
                // A2.
                case "iso_a2_111x145mm":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_A2_4point375x5point75in;
                    break;
                case "iso_a2_420x594mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A2_420x594mm;
                    break;
                case "iso_a3_297x420mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A3_297x420mm;
                    break;
                // Rotated (-rot) names have their own rotated values, distinct from the unrotated
                // ones.
                case "iso_a4-rot_210x297mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A4_Rotated_210x297mm;
                    break;
                case "iso_a4_210x297mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A4_210x297mm;
                    break;
                case "iso_a5-rot_148x210mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A5_Rotated_148x210mm;
                    break;
                case "iso_a5_148x210mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A5_148x210mm;
                    break;
                case "iso_a6_105x148mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A6_105x148mm;
                    break;
                case "iso_a7_74x105mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A7_74x105mm;
                    break;
                case "iso_a8_52x74mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A8_52x74mm;
                    break;
                case "iso_a9_37x52mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_A9_37x52mm;
                    break;
                case "iso_b0_1000x1414mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B0_1000x1414mm;
                    break;
                case "iso_b10_31x44mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B10_31x44mm;
                    break;
                case "iso_b1_707x1000mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B1_707x1000mm;
                    break;
                case "iso_b2_500x707mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B2_500x707mm;
                    break;
                case "iso_b3_353x500mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B3_353x500mm;
                    break;
                case "iso_b4_250x353mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B4_250x353mm;
                    break;
                case "iso_b5_176x250mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B5_176x250mm;
                    break;
                case "iso_b5_envelope_176x250mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B5_176x250mm;
                    break;
                case "iso_b6_125x176mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B6_125x176mm;
                    break;
                case "iso_b7_88x125mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B7_88x125mm;
                    break;
                case "iso_b8_62x88mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B8_62x88mm;
                    break;
                case "iso_b9_44x62mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B9_44x62mm;
                    break;
                case "iso_c0_917x1297mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C0_917x1297mm;
                    break;
                case "iso_c10_28x40mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C10_28x40mm;
                    break;
                case "iso_c1_648x917mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C1_648x917mm;
                    break;
                case "iso_c2_458x648mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C2_458x648mm;
                    break;
                case "iso_c3_324x458mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C3_324x458mm;
                    break;
                case "iso_c4_229x324mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C4_229x324mm;
                    break;
                case "iso_c5_162x229mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C5_162x229mm;
                    break;
                case "iso_c6_114x162mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C6_114x162mm;
                    break;
                case "iso_c7_81x114mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C7_81x114mm;
                    break;
                case "iso_c8_57x81mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C8_57x81mm;
                    break;
                case "iso_c9_40x57mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C9_40x57mm;
                    break;
                case "iso_dl_110x220mm":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_DL_110x220mm;
                    break;
                case "iso_ra0_860x1220mm":
                    outType = OXPd.Domain.Media.MediaSizeId.RA0_860x1220mm;
                    break;
                case "iso_ra1_610x860mm":
                    outType = OXPd.Domain.Media.MediaSizeId.RA1_610x860mm;
                    break;
                case "iso_ra2_430x610mm":
                    outType = OXPd.Domain.Media.MediaSizeId.RA2_430x610mm;
                    break;
                case "iso_ra3_305x430mm":
                    outType = OXPd.Domain.Media.MediaSizeId.RA3_305x430mm;
                    break;
                case "iso_ra4_215x305mm":
                    outType = OXPd.Domain.Media.MediaSizeId.RA4_215x305mm;
                    break;
                case "iso_sra0_900x1280mm":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA0_900x1280mm;
                    break;
                case "iso_sra1_640x900mm":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA1_640x900mm;
                    break;
                case "iso_sra2_450x640mm":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA2_450x640mm;
                    break;
                case "iso_sra3_320x450mm":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA3_320x450mm;
                    break;
                case "iso_sra4_225x320mm":
                    outType = OXPd.Domain.Media.MediaSizeId.SRA4_225x320mm;
                    break;
                // JIS B-series, with jis- and jis_ spellings giving the same values.
                case "jis-b0":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B0_1030x1456mm;
                    break;
                case "jis-b1":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B1_728x1030mm;
                    break;
                case "jis-b10":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B10_32x45mm;
                    break;
                case "jis-b2":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B2_515x728mm;
                    break;
                case "jis-b3":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B3_364x515mm;
                    break;
                case "jis-b4":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B4_257x364mm;
                    break;
                case "jis-b5":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B5_182x257mm;
                    break;
                case "jis-b6":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B6_128x182mm;
                    break;
                case "jis-b7":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B7_91x128mm;
                    break;
                case "jis-b8":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B8_64x91mm;
                    break;
                case "jis-b9":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B9_45x64mm;
                    break;
                case "jis_b0_1030x1456mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B0_1030x1456mm;
                    break;
                case "jis_b10_32x45mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B10_32x45mm;
                    break;
                case "jis_b1_728x1030mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B1_728x1030mm;
                    break;
                case "jis_b2_515x728mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B2_515x728mm;
                    break;
                case "jis_b3_364x515mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B3_364x515mm;
                    break;
                case "jis_b4_257x364mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B4_257x364mm;
                    break;
                case "jis_b5-rot_182x257mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B5_Rotated_182x257mm;
                    break;
                case "jis_b5_182x257mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B5_182x257mm;
                    break;
                case "jis_b6_128x182mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B6_128x182mm;
                    break;
                case "jis_b7_91x128mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B7_91x128mm;
                    break;
                case "jis_b8_64x91mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B8_64x91mm;
                    break;
                case "jis_b9_45x64mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_B9_45x64mm;
                    break;
                case "jis_exec_216x330mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Exec_216x330mm;
                    break;
                case "jpn_chou3_120x235mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Chou3_120x235mm;
                    break;
                case "jpn_chou4_90x205mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Chou4_90x205mm;
                    break;
                case "jpn_hagaki_100x148mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JPostcard_100x148mm;
                    break;
                case "jpn_kaku2_240x332mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Kaku2_240x332mm;
                    break;
                case "jpn_mutsugiri_203x254mm":
                    outType = OXPd.Domain.Media.MediaSizeId.Mutsugiri_203x254mm;
                    break;
                case "jpn_oufuku-rot_148x200mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JDoublePostcard_Rotated_148x200mm;
                    break;
                case "jpn_oufuku_148x200mm":
                    outType = OXPd.Domain.Media.MediaSizeId.JDoublePostcard_148x200mm;
                    break;
                case "kaku2":
                    outType = OXPd.Domain.Media.MediaSizeId.JIS_Kaku2_240x332mm;
                    break;
                // ledger, tabloid, na_ledger_11x17in and tabloid-plus_wide_11x17in all map to the
                // same 11x17 value.
                case "ledger":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_B_11x17in;
                    break;
                // legal and na-legal map to the 8.5x14 value; na_legal_8.5x13in and
                // na_legal_216x340mm below map to other values.
                case "legal":
                    outType = OXPd.Domain.Media.MediaSizeId.Legal_8point5x14in;
                    break;
                // letter, na-letter, na_letter_8.5x11in and na_letter-plus_wide_8.5x11in share one
                // value; only the -rot spelling differs.
                case "letter":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_A_8point5x11in;
                    break;
                case "mini":
                    outType = OXPd.Domain.Media.MediaSizeId.Invoice_5point5x8point5in;
                    break;
                // North American envelope spellings with hyphens and the underscore forms further
                // down give the same values.
                case "monarch-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Monarch_3point875x7point5in;
                    break;
                case "na-10x13-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x13in;
                    break;
                case "na-10x14-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x14in;
                    break;
                case "na-10x15-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x15in;
                    break;
                case "na-6x9-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Catalog1_6x9in;
                    break;
                case "na-7x9-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.General_7x9in;
                    break;
                case "na-8x10":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Letter_8x10in;
                    break;
                case "na-9x11-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.General_9x11in;
                    break;
                case "na-legal":
                    outType = OXPd.Domain.Media.MediaSizeId.Legal_8point5x14in;
                    break;
                case "na-letter":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_A_8point5x11in;
                    break;
                case "na-number-10-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Comm10_4point125x9point5in;
                    break;
                case "na-number-9-envelope":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Windsor_3point875x8point875in;
                    break;
                // na_ names that repeat the dimensions map to the same values as the short inch
                // names at the top.
                case "na_10x11_10x11in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x11in;
                    break;
                case "na_10x13_10x13in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x13in;
                    break;
                case "na_10x14_10x14in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x14in;
                    break;
                case "na_10x15_10x15in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_10x15in;
                    break;
                case "na_11x12_11x12in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x12in;
                    break;
                case "na_11x15_11x15in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x15in;
                    break;
                case "na_12x12_12x12in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_12x12in;
                    break;
                case "na_12x19_12x19in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x19in;
                    break;
                case "na_3.5x5_3.5x5in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_3point5x5in;
                    break;
                case "na_5x7_5x7in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x7in;
                    break;
                case "na_6x9_6x9in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Catalog1_6x9in;
                    break;
                case "na_7x9_7x9in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_7x9in;
                    break;
                case "na_9x11_9x11in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_9x11in;
                    break;
                case "na_9x12_9x12in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_A_9x12in;
                    break;
                case "na_a2_4.375x5.75in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_A2_4point375x5point75in;
                    break;
                case "na_arch-a_9x12in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_A_9x12in;
                    break;
                case "na_arch-b_12x18in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_B_12x18in;
                    break;
                case "na_arch-c_18x24in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_C_18x24in;
                    break;
                case "na_arch-d_24x36in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_D_24x36in;
                    break;
                case "na_arch-e1_30x42in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E1_30x42in;
                    break;
                case "na_arch-e2_26x38in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E2_26x38in;
                    break;
                case "na_arch-e3_27x39in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E3_27x39in;
                    break;
                case "na_arch-e_36x48in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E_36x48in;
                    break;
                case "na_c_17x22in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_C_17x22in;
                    break;
                case "na_d_22x34in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_D_22x34in;
                    break;
                case "na_e_34x44in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_E_34x44in;
                    break;
                case "na_edp_11x14in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_11x14in;
                    break;
                case "na_eur-edp_12x14in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_12x14in;
                    break;
                case "na_executive-rot_7.25x10.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Executive_Rotated_7point25x10point5in;
                    break;
                case "na_executive_7.25x10.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Executive_7point25x10point5in;
                    break;
                case "na_foolscap_8.5x13in":
                    outType = OXPd.Domain.Media.MediaSizeId.Foolscap_8point5x13in;
                    break;
                case "na_govt-legal_8x13in":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Legal_8x13in;
                    break;
                case "na_govt-letter_8x10in":
                    outType = OXPd.Domain.Media.MediaSizeId.Govt_Letter_8x10in;
                    break;
                case "na_index-3x5_3x5in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_3x5in;
                    break;
                case "na_index-4x6_4x6in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x6in;
                    break;
                case "na_index-5x7_5x7in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x7in;
                    break;
                case "na_index-5x8_5x8in":
                    outType = OXPd.Domain.Media.MediaSizeId.General_5x8in;
                    break;
                case "na_invoice_5.5x8.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Invoice_5point5x8point5in;
                    break;
                case "na_ledger_11x17in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_B_11x17in;
                    break;
                case "na_legal_216x340mm":
                    outType = OXPd.Domain.Media.MediaSizeId.Oficio_216x340mm;
                    break;
                case "na_legal_8.5x13in":
                    outType = OXPd.Domain.Media.MediaSizeId.Foolscap_8point5x13in;
                    break;
                case "na_legal_8.5x14in":
                    outType = OXPd.Domain.Media.MediaSizeId.Legal_8point5x14in;
                    break;
                case "na_letter-plus_wide_8.5x11in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_A_8point5x11in;
                    break;
                case "na_letter-rot_8.5x11in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_A_Rotated_8point5x11in;
                    break;
                case "na_letter_8.5x11in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_A_8point5x11in;
                    break;
                case "na_longScanSize_8.5x34in":
                    outType = OXPd.Domain.Media.MediaSizeId.LongScan_8point5x34in;
                    break;
                case "na_monarch_3.875x7.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Monarch_3point875x7point5in;
                    break;
                case "na_number-10_4.125x9.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Comm10_4point125x9point5in;
                    break;
                case "na_number-9_3.875x8.875in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Windsor_3point875x8point875in;
                    break;
                case "na_number_6.75_3.625x6.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_Comm6point75_3point625x6point5in;
                    break;
                case "na_super-b_13x19in":
                    outType = OXPd.Domain.Media.MediaSizeId.Super_B_13x19in;
                    break;
                case "na_tabloid-extra_12x18in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_B_12x18in;
                    break;
                case "na_wide-format_30x42in":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_E1_30x42in;
                    break;
                case "om_photo_89x127mm":
                    outType = OXPd.Domain.Media.MediaSizeId.General_3point5x5in;
                    break;
                case "om_small-photo_100x150mm":
                    outType = OXPd.Domain.Media.MediaSizeId.General_4x6in;
                    break;
                case "oufuku":
                    outType = OXPd.Domain.Media.MediaSizeId.JDoublePostcard_148x200mm;
                    break;
                // prc_ and roc_ names reuse existing values where dimensions coincide, e.g.
                // prc_5_110x220mm gives the same value as iso_dl_110x220mm.
                case "prc_10_324x458mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_C3_324x458mm;
                    break;
                case "prc_16k_184x260mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K16_184x260mm;
                    break;
                case "prc_16k_195x270mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K16_195x270mm;
                    break;
                case "prc_16k_197x273mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K16_197x273mm;
                    break;
                case "prc_3_125x176mm":
                    outType = OXPd.Domain.Media.MediaSizeId.ISO_B6_125x176mm;
                    break;
                case "prc_5_110x220mm":
                    outType = OXPd.Domain.Media.MediaSizeId.Envelope_DL_110x220mm;
                    break;
                case "prc_8k_260x368mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K8_260x368mm;
                    break;
                case "prc_8k_270x390mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K8_270x390mm;
                    break;
                case "prc_8k_273x394mm":
                    outType = OXPd.Domain.Media.MediaSizeId.K8_273x394mm;
                    break;
                case "roc_16k_7.75x10.75in":
                    outType = OXPd.Domain.Media.MediaSizeId.K16_197x273mm;
                    break;
                case "roc_8k_10.75x15.5in":
                    outType = OXPd.Domain.Media.MediaSizeId.K8_273x394mm;
                    break;
                // statement, invoice, mini and na_invoice_5.5x8.5in all give the Invoice value.
                case "statement":
                    outType = OXPd.Domain.Media.MediaSizeId.Invoice_5point5x8point5in;
                    break;
                case "super-b":
                    outType = OXPd.Domain.Media.MediaSizeId.Super_B_13x19in;
                    break;
                case "tabloid":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_B_11x17in;
                    break;
                case "tabloid-extra":
                    outType = OXPd.Domain.Media.MediaSizeId.Architectural_B_12x18in;
                    break;
                case "tabloid-plus_wide_11x17in":
                    outType = OXPd.Domain.Media.MediaSizeId.ANSI_B_11x17in;
                    break;
                // Both unknown spellings give Unknown, which is distinct from the Other used for
                // unmatched text.
                case "unknown":
                    outType = OXPd.Domain.Media.MediaSizeId.Unknown;
                    break;
                case "unknownenvelope":
                    outType = OXPd.Domain.Media.MediaSizeId.Unknown;
                    break;
                // Unmatched text keeps the Other set before the switch and logs a warning;
                // translation continues.
                default:
                    {
                        LogAWarning("Unrecognized media size option = " + mediasizenode.Value);
                        break;
                    }
            }

            return outType;
        }

        /// <summary>
        /// Maps the required dd:MediaInputID text to a MediaInputId. Text that is an enum member
        /// name parses directly; text that Enum.Parse rejects is checked against four schema
        /// spellings; anything else keeps Other and logs a warning. Example: MultiPurpose_Tray maps
        /// to Tray1.
        /// </summary>
        private OXPd.Domain.Media.MediaInputId CreateMediaInputId(XPathNavigator xp)
        {
            XPathNavigator inputtraynode = extractNodeE(xp, "./dd:MediaInputID");

            OXPd.Domain.Media.MediaInputId outType = OXPd.Domain.Media.MediaInputId.Other;

            try
            {
                // Enum.Parse is case-sensitive, and it also accepts numeric strings and
                // comma-separated names, which are converted as they stand without reaching the
                // fallback spellings.
                outType = (OXPd.Domain.Media.MediaInputId)Enum.Parse(typeof(OXPd.Domain.Media.MediaInputId), inputtraynode.Value);
            }
            catch (ArgumentException)
            {
                // Fallback spellings are matched exactly, including case and underscores.
                if (inputtraynode.Value == "MultiPurpose_Tray")
                {
                    outType = OXPd.Domain.Media.MediaInputId.Tray1;
                }
                else if (inputtraynode.Value == "ADF")
                {
                    outType = OXPd.Domain.Media.MediaInputId.Adf;
                }
                else if (inputtraynode.Value == "ManualFeed")
                {
                    outType = OXPd.Domain.Media.MediaInputId.ManualFeedTray;
                }
                else if (inputtraynode.Value == "EnvFeed")
                {
                    outType =OXPd.Domain.Media.MediaInputId.EnvelopeFeed;
                }
                else
                {
                    // Unmatched text keeps Other; only a warning is logged, so translation
                    // continues.
                    LogAWarning("Unrecognized media input option = " + inputtraynode.Value);
                }
            }

            return outType;
        }

        /// <summary>
        /// Maps the required dd:MediaTypeID text to a MediaTypeId by exact, case-sensitive match.
        /// Many source names fold onto one value: transparency, transparencyOther and both laser
        /// transparency names all give Transparency. Unmatched text keeps Other and logs a warning
        /// instead of failing.
        /// </summary>
        private OXPd.Domain.Media.MediaTypeId CreateMediaTypeId(XPathNavigator xp)
        {
            XPathNavigator medianode = extractNodeE(xp, "./dd:MediaTypeID");

            OXPd.Domain.Media.MediaTypeId outType = OXPd.Domain.Media.MediaTypeId.Other;

            // Matching is case-sensitive; e.g. Plain with a capital P finds no case and yields
            // Other.
            switch (medianode.Value)
            {
                case "bond":
                    outType = OXPd.Domain.Media.MediaTypeId.Bond;
                    break;
                case "color":
                    outType = OXPd.Domain.Media.MediaTypeId.Color;
                    break;
                // Plain weight names map to values that carry their weight band in grams.
                case "heavy":
                    outType = OXPd.Domain.Media.MediaTypeId.Heavy_111to130g;
                    break;
                case "light":
                    outType = OXPd.Domain.Media.MediaTypeId.Light_60to74g;
                    break;
                case "matte":
                    outType = OXPd.Domain.Media.MediaTypeId.Matte;
                    break;
                case "plain":
                    outType = OXPd.Domain.Media.MediaTypeId.Plain;
                    break;
                case "rough":
                    outType = OXPd.Domain.Media.MediaTypeId.Rough;
                    break;
                case "labels":
                    outType = OXPd.Domain.Media.MediaTypeId.Labels;
                    break;
                case "vellum":
                    outType = OXPd.Domain.Media.MediaTypeId.Vellum;
                    break;
                case "envelope":
                    outType = OXPd.Domain.Media.MediaTypeId.Envelope;
                    break;
                case "recycled":
                    outType = OXPd.Domain.Media.MediaTypeId.Recycled;
                    break;
                case "cardstock":
                    outType = OXPd.Domain.Media.MediaTypeId.Cardstock_176to220g;
                    break;
                case "midweight":
                    outType = OXPd.Domain.Media.MediaTypeId.Midweight_96to110g;
                    break;
                case "tab-stock":
                    outType = OXPd.Domain.Media.MediaTypeId.Tab;
                    break;
                // Some names map to differently worded values, e.g. filmOpaque to OpaqueFilm and
                // tab-stock to Tab.
                case "filmOpaque":
                    outType = OXPd.Domain.Media.MediaTypeId.OpaqueFilm;
                    break;
                case "extraHeavy":
                    outType = OXPd.Domain.Media.MediaTypeId.ExtraHeavy_131to175g;
                    break;
                case "matteCover":
                    outType = OXPd.Domain.Media.MediaTypeId.CoverMatte;
                    break;
                case "toughPaper":
                    outType = OXPd.Domain.Media.MediaTypeId.HPTough;
                    break;
                case "thickPlain":
                    outType = OXPd.Domain.Media.MediaTypeId.ThickPlain;
                    break;
                case "photoOther":
                    outType = OXPd.Domain.Media.MediaTypeId.Photo;
                    break;
                case "heavyRough":
                    outType = OXPd.Domain.Media.MediaTypeId.HeavyRough;
                    break;
                case "heavyGlossy":
                    outType = OXPd.Domain.Media.MediaTypeId.HeavyGloss_111to130g;
                    break;
                // userDefined1 through userDefined16 map one to one onto the sixteen user-defined
                // values.
                case "userDefined1":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined1;
                    break;
                case "userDefined2":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined2;
                    break;
                case "userDefined3":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined3;
                    break;
                case "userDefined4":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined4;
                    break;
                case "userDefined5":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined5;
                    break;
                case "userDefined6":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined6;
                    break;
                case "userDefined7":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined7;
                    break;
                case "userDefined8":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined8;
                    break;
                case "userDefined9":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined9;
                    break;
                case "userDefined10":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined10;
                    break;
                case "userDefined11":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined11;
                    break;
                case "userDefined12":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined12;
                    break;
                case "userDefined13":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined13;
                    break;
                case "userDefined14":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined14;
                    break;
                case "userDefined15":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined15;
                    break;
                case "userDefined16":
                    outType = OXPd.Domain.Media.MediaTypeId.UserDefined16;
                    break;
                case "intermediate":
                    outType = OXPd.Domain.Media.MediaTypeId.Intermediate_85to95g;
                    break;
                // Brand-named weight variants are folded onto shared values, e.g. two different
                // 90gsm names give the same value.
                case "HPMatte90gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_90g;
                    break;
                case "HPToughPaper":
                    outType = OXPd.Domain.Media.MediaTypeId.HPTough;
                    break;
                case "transparency":
                    outType = OXPd.Domain.Media.MediaTypeId.Transparency;
                    break;
                case "HPEcoFFICIENT":
                    outType = OXPd.Domain.Media.MediaTypeId.HPEcoFFICIENT;
                    break;
                case "HPEcoSMARTLite":
                    outType = OXPd.Domain.Media.MediaTypeId.HPEcoFFICIENT;
                    break;
                case "matteBrochure":
                    outType = OXPd.Domain.Media.MediaTypeId.BrochureMatte;
                    break;
                case "heavyEnvelope":
                    outType = OXPd.Domain.Media.MediaTypeId.HeavyEnvelope;
                    break;
                case "HPMatte200gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPCoverMatte_200g;
                    break;
                case "HPMatte105gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_105g;
                    break;
                case "HPMatte120gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_120g;
                    break;
                case "HPMatte160gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_160g;
                    break;
                case "HPGlossy220gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_220g;
                    break;
                case "HPGlossy130gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_130g;
                    break;
                case "HPGlossy160gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_160g;
                    break;
                case "shelfEdgeLabel":
                    outType = OXPd.Domain.Media.MediaTypeId.ShelfEdgeLabels;
                    break;
                case "HPAdvancedPhoto":
                    outType = OXPd.Domain.Media.MediaTypeId.HPAdvancedPhoto;
                    break;
                case "HPLaserJet90gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_90g;
                    break;
                case "HPPremiumInkjet":
                    outType = OXPd.Domain.Media.MediaTypeId.PremiumInkjet;
                    break;
                case "midweightGlossy":
                    outType = OXPd.Domain.Media.MediaTypeId.MidweightGloss_96to110g;
                    break;
                case "cardstockGlossy":
                    outType = OXPd.Domain.Media.MediaTypeId.CardstockGloss_176to220g;
                    break;
                case "extraHeavyGloss":
                    outType = OXPd.Domain.Media.MediaTypeId.ExtraHeavyGloss_131to175g;
                    break;
                case "HPPremium_120gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_120g;
                    break;
                case "cardStockGeneral":
                    outType = OXPd.Domain.Media.MediaTypeId.Cardstock_176to220g;
                    break;
                case "HPSoftGloss120gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPSoftGloss_120g;
                    break;
                case "transparencyOther":
                    outType = OXPd.Domain.Media.MediaTypeId.Transparency;
                    break;
                case "HPColorLaser105gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_105g;
                    break;
                case "HPGlossPhoto220gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_220g;
                    break;
                case "HPMatteCover200gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPCoverMatte_200g;
                    break;
                case "HPMattePhoto200gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPCoverMatte_200g;
                    break;
                case "HPEverydayPhotoMatte":
                    outType = OXPd.Domain.Media.MediaTypeId.HPEverydayPhotoMatte;
                    break;
                case "HPSuperiorMatte160gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatte_160g;
                    break;
                case "HPBrochureMatte180gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPBrochureMatte_180g;
                    break;
                case "transparencyMonoLaser":
                    outType = OXPd.Domain.Media.MediaTypeId.Transparency;
                    break;
                // The three stationery- names map to the Preprinted, Prepunched and Letterhead
                // values.
                case "stationery-preprinted":
                    outType = OXPd.Domain.Media.MediaTypeId.Preprinted;
                    break;
                case "stationery-prepunched":
                    outType = OXPd.Domain.Media.MediaTypeId.Prepunched;
                    break;
                case "stationery-letterhead":
                    outType = OXPd.Domain.Media.MediaTypeId.Letterhead;
                    break;
                case "HPBrochureGlossy180gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPBrochureGloss_180g;
                    break;
                case "HPSuperiorGlossy160gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_160g;
                    break;
                case "transparencyColorLaser":
                    outType = OXPd.Domain.Media.MediaTypeId.Transparency;
                    break;
                case "HPMatteBrochureAndFlyer":
                    outType = OXPd.Domain.Media.MediaTypeId.HPMatteBrochureAndFlyer_180g;
                    break;
                case "HPTrifoldBrochureGlossy":
                    outType = OXPd.Domain.Media.MediaTypeId.HPTrifoldGloss_160g;
                    break;
                case "HPPremiumPresentationMatte":
                    outType = OXPd.Domain.Media.MediaTypeId.HPPremiumMatte_120g;
                    break;
                case "HPProfessionalGlossy130gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPGloss_130g;
                    break;
                case "HPPremiumInkjetTransparency":
                    outType = OXPd.Domain.Media.MediaTypeId.HPPremiumInkjetTransparency;
                    break;
                case "HPBrochureAndFlyerPaperMatte":
                    outType = OXPd.Domain.Media.MediaTypeId.HPBrochureMatte_180g;
                    break;
                case "HPGlossPhoto220gsmHigherGloss":
                    outType = OXPd.Domain.Media.MediaTypeId.HPPhotoPlus;
                    break;
                case "HPPresentationSoftGloss120gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPSoftGloss_120g;
                    break;
                case "HPProfessionalSoftGloss120gsm":
                    outType = OXPd.Domain.Media.MediaTypeId.HPSoftGloss_120g;
                    break;
                case "HPGlossPhoto220gsmFasterPrinting":
                    outType = OXPd.Domain.Media.MediaTypeId.HPPhoto;
                    break;
                // Unmatched text keeps the Other set before the switch and logs a warning.
                default:
                    {
                        LogAWarning("Unrecognized media type option = " + medianode.Value);
                        break;
                    }
            }

            return outType;
        }

        /// <summary>
        /// Maps the required dd:MediaOutputID text to a MediaOutputId: an exact enum name parses
        /// directly, and Face-up, Face-down and ADF are mapped by hand. Unlike the input and size
        /// mappers, any other text becomes Other without a warning.
        /// </summary>
        private OXPd.Domain.Media.MediaOutputId CreatePhysicalMediaOutputId(XPathNavigator xp)
        {
            XPathNavigator outputbinnode = extractNodeE(xp, "./dd:MediaOutputID");

            OXPd.Domain.Media.MediaOutputId outType = OXPd.Domain.Media.MediaOutputId.Other;

            try
            {
                // Enum.Parse is case-sensitive; hyphenated spellings such as Face-up cannot be
                // member names, so they reach the catch.
                outType = (OXPd.Domain.Media.MediaOutputId)Enum.Parse(typeof(OXPd.Domain.Media.MediaOutputId), outputbinnode.Value);
            }
            catch (ArgumentException)
            {
                if (outputbinnode.Value == "Face-up")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.FaceUp;
                }
                else if (outputbinnode.Value == "Face-down")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.FaceDown;
                }
                else if (outputbinnode.Value == "ADF")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.Adf;
                }
            }

            return outType;
        }

        /// <summary>
        /// Same mapping as CreatePhysicalMediaOutputId but read from the required
        /// jasi:ViewMediaOutputID element; the result goes to the logical output field of sheets
        /// and sheet sets.
        /// </summary>
        private OXPd.Domain.Media.MediaOutputId CreateLogicalMediaOutputId(XPathNavigator xp)
        {
            XPathNavigator outputbinnode = extractNodeE(xp, "./jasi:ViewMediaOutputID");

            OXPd.Domain.Media.MediaOutputId outType = OXPd.Domain.Media.MediaOutputId.Other;

            try
            {
                // Enum.Parse is case-sensitive; anything it rejects falls to the spellings below
                // or silently stays Other.
                outType = (OXPd.Domain.Media.MediaOutputId)Enum.Parse(typeof(OXPd.Domain.Media.MediaOutputId), outputbinnode.Value);
            }
            catch (ArgumentException)
            {
                if (outputbinnode.Value == "Face-up")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.FaceUp;
                }
                else if (outputbinnode.Value == "Face-down")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.FaceDown;
                }
                else if (outputbinnode.Value == "ADF")
                {
                    outType = OXPd.Domain.Media.MediaOutputId.Adf;
                }
            }

            return outType;
        }

        /// <summary>
        /// Maps DriverInfo key/value pairs onto named fields by key. Returns null when DriverInfo
        /// is absent; a DriverInfo without any pair throws. Pairs missing Key or ValueString are
        /// skipped, unlisted keys only log a warning, and a repeated key overwrites the earlier
        /// value.
        /// </summary>
        public OXPd.Domain.Statistics.DriverInfo CreateDriverInfo()
        {
            //if there is NO DriverInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:DriverInfo", nsmgr) == null)
            {
                return null;
            }

            DriverInfo AfaxOut = new DriverInfo();

            // Absolute path from the document root; the presence check above used a relative path
            // from the top element.
            XPathNodeIterator itr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:DriverInfo/dd:KeyValuePairs/dd:KeyValuePair", nsmgr);

            // A DriverInfo element with no pairs is treated as malformed and fails the
            // translation.
            if (itr.Count <= 0)
            {
                LogAndThrowAnException("No Key/Value Pairs found in DriverInfo");
            }

            foreach (XPathNavigator pairnode in itr)
            {
                // Paths without a leading ./ are still relative to the pair node; a missing Key or
                // ValueString returns null and logs a warning.
                String keystring = extractStringFromNode(pairnode, "dd:Key");
                String valuestring = extractStringFromNode(pairnode, "dd:ValueString");

                // An incomplete pair is dropped rather than failing the translation.
                if (keystring != null && valuestring != null)
                {
                    // There are no cases for JobAcct4 or JobAcct8 through JobAcct12; those keys
                    // reach default and are only logged.
                    switch (keystring)
                    {
                        case "JobAcct1":
                            AfaxOut.userName = valuestring;
                            break;
                        case "JobAcct2":
                            AfaxOut.clientHostName = valuestring;
                            break;
                        case "JobAcct3":
                            AfaxOut.userDomain = valuestring;
                            break;
                        case "JobAcct5":
                            AfaxOut.jobUUID = valuestring;
                            break;
                        case "JobAcct6":
                            AfaxOut.applicationName = valuestring;
                            break;
                        case "JobAcct7":
                            AfaxOut.fileName = valuestring;
                            break;
                        case "JobAcct13":
                            AfaxOut.jobAcct13 = valuestring;
                            break;
                        case "JobAcct14":
                            AfaxOut.jobAcct14 = valuestring;
                            break;
                        case "JobAcct15":
                            AfaxOut.jobAcct15 = valuestring;
                            break;
                        case "JobAcct16":
                            AfaxOut.jobAcct16 = valuestring;
                            break;
                        default:
                            {
                                // Unrecognized keys never stop translation; the value is
                                // discarded.
                                LogAWarning("Unrecognized keyvalue pair in DriverInfo.  Key = " + keystring + " Value = " + valuestring);
                                break;
                            }
                    }
                }

            }

            return AfaxOut;
        }

        /// <summary>
        /// Reads analog fax-receive data from AFaxInInfo, or returns null when that section is
        /// absent. StationID, FaxNumber and TotalPagesReceived are required. callerId is built only
        /// when the fax number is not empty, and its Name is optional.
        /// </summary>
        public OXPd.Domain.Statistics.AFaxInInfo CreateFaxInInfo()
        {
            //if there is NO AFaxInInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:AFaxInInfo", nsmgr) == null)
            {
                return null;
            }

            AFaxInInfo faxInInfo = new AFaxInInfo();

            // The strict read makes StationID required; the lenient read two lines down stores the
            // same value again.
            faxInInfo.stationId = extractStringE("/jasi:JobAccountingData/jasi:AFaxInInfo/jasi:CallerID/jasi:StationID");
            // FaxNumber is required even though an empty value is accepted and simply skips
            // callerId.
            String callerNum = extractStringE("/jasi:JobAccountingData/jasi:AFaxInInfo/jasi:CallerID/dd:FaxNumber");
            faxInInfo.stationId = extractString("/jasi:JobAccountingData/jasi:AFaxInInfo/jasi:CallerID/jasi:StationID");

            // An empty FaxNumber element leaves callerId null, and the caller name is then not
            // read at all.
            if (callerNum != string.Empty)
            {
                faxInInfo.callerId = new CallerId();
                faxInInfo.callerId.number = callerNum;
                faxInInfo.callerId.name = extractString("/jasi:JobAccountingData/jasi:AFaxInInfo/jasi:CallerID/dd:Name");
            }

            // TotalPagesReceived is required; a missing node throws.
            XPathNavigator totalimagesnode = extractTopNodeE("/jasi:JobAccountingData/jasi:AFaxInInfo/jasi:AFaxInSummary/jasi:TotalPagesReceived");

            // The page count is stored as totalImagesReceived; Convert.ToInt64 throws
            // FormatException on non-numeric text.
            faxInInfo.totalImagesReceived = Convert.ToInt64(totalimagesnode.Value);

            return faxInInfo;
        }

        /// <summary>
        /// Same structure as CreateFaxInInfo but reading IPFaxInInfo and its IPFaxInSummary;
        /// returns null when IPFaxInInfo is absent.
        /// </summary>
        public OXPd.Domain.Statistics.IPFaxInInfo CreateIPFaxInInfo()
        {
            //if there is NO IPFaxInInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:IPFaxInInfo", nsmgr) == null)
            {
                return null;
            }

            IPFaxInInfo faxInInfo = new IPFaxInInfo();

            // The strict read makes StationID required; the lenient read below assigns the same
            // value again.
            faxInInfo.stationId = extractStringE("/jasi:JobAccountingData/jasi:IPFaxInInfo/jasi:CallerID/jasi:StationID");
            String callerNum = extractStringE("/jasi:JobAccountingData/jasi:IPFaxInInfo/jasi:CallerID/dd:FaxNumber");

            faxInInfo.stationId = extractString("/jasi:JobAccountingData/jasi:IPFaxInInfo/jasi:CallerID/jasi:StationID");

            // An empty FaxNumber leaves callerId null, so the caller name is not read.
            if (callerNum != string.Empty)
            {
                faxInInfo.callerId = new CallerId();
                faxInInfo.callerId.number = callerNum;
                faxInInfo.callerId.name = extractString("/jasi:JobAccountingData/jasi:IPFaxInInfo/jasi:CallerID/dd:Name");
            }

            XPathNavigator totalimagesnode = extractTopNodeE("/jasi:JobAccountingData/jasi:IPFaxInInfo/jasi:IPFaxInSummary/jasi:TotalPagesReceived");

            // Convert.ToInt64 throws FormatException on non-numeric page counts.
            faxInInfo.totalImagesReceived = Convert.ToInt64(totalimagesnode.Value);

            return faxInInfo;
        }

        /// <summary>
        /// Builds one IPFaxCall per IPFaxCall node, each with call details and SIP/T.38 transport
        /// settings. Returns null when IPFaxOutInfo is absent or holds no calls. Per call,
        /// FaxNumber, Duration, FaxResult, SIPTransport and T38Transport are required, as are
        /// Server and PortNumber when a SIPServer block exists; unknown result or transport names
        /// throw.
        /// </summary>
        public IPFaxOutInfo CreateIPFaxOutInfo()
        {
            //if there is NO IPFaxOutInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:IPFaxOutInfo", nsmgr) == null)
            {
                return null;
            }

            IPFaxOutInfo FaxOut = new IPFaxOutInfo();

            // Absolute path; nodes are taken in document order.
            XPathNodeIterator callitr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:IPFaxOutInfo/jasi:IPFaxCalls/jasi:IPFaxCall", nsmgr);

            List<IPFaxCall> faxincalllist = new List<IPFaxCall>();

            foreach (XPathNavigator callnode in callitr)
            {
                IPFaxCall ipfaxcall = new IPFaxCall();

                ipfaxcall.faxCall = new FaxCall();

                // FaxNumber is required for each call.
                ipfaxcall.faxCall.faxNumber = extractStringFromNodeE(callnode, "./jasi:FaxCall/dd:FaxNumber");

              // Duration is an xs:duration string parsed by XmlConvert.ToTimeSpan, e.g. PT1M30S
              // gives 90 seconds; Convert.ToUInt64(double) rounds fractional seconds to nearest,
              // so PT1.6S gives 2, and throws OverflowException for negative results.
              ulong durationtotal =  Convert.ToUInt64(XmlConvert.ToTimeSpan(extractNodeE(callnode, "./jasi:FaxCall/dd:Duration").Value).TotalSeconds);
              // 2^32 seconds or more cannot fit the UInt32 duration field and fails with
              // TranslatorException before the narrowing conversion.
              if (durationtotal >= (ulong) UInt32.MaxValue + (ulong) 1)
              {
                  LogAndThrowAnException("Duration exceeds 32 bits for fax out result");
              }

              ipfaxcall.faxCall.duration = Convert.ToUInt32(durationtotal);               

                XPathNavigator resultnode = extractNodeE(callnode, "./jasi:FaxCall/jasi:FaxResult");

                // Failed is only the definite-assignment default; unknown text throws in the
                // default branch.
                FaxResult result = FaxResult.Failed;

                // Results are matched in lower case only; Successful with a capital S throws.
                switch (resultnode.Value)
                {
                    case "failed":
                        result = FaxResult.Failed;
                        break;
                    case "busy":
                        result = FaxResult.Busy;
                        break;
                    case "partial":
                        result = FaxResult.Partial;
                        break;
                    case "successful":
                        result = FaxResult.Successful;
                        break;
                    case "canceled":
                        result = FaxResult.Canceled;
                        break;
                    default:
                        LogAndThrowAnException("Unrecognized fax result option = " + resultnode.Value);
                        break;

                }

                ipfaxcall.faxCall.faxResult = result;

                // BillingCode is optional and null when absent.
                ipfaxcall.faxCall.billingCode = extractStringFromNode(callnode, "./jasi:FaxCall/dd:BillingCode");

                ipfaxcall.ipFaxConfiguration = new IPFaxConfiguration();

                // SIPTransport is required; only the exact upper-case names TCP, UDP and TLS are
                // accepted.
                XPathNavigator sipnode = extractNodeE(callnode, "./jasi:IPFaxConfiguration/jasi:SIPConfiguration/jasi:SIPTransport");
                SIPTransport ftenum = SIPTransport.TCP;

                switch (sipnode.Value)
                {
                    case "TCP":
                        ftenum = SIPTransport.TCP;
                        break;
                    case "UDP":
                        ftenum = SIPTransport.UDP;
                        break;
                    case "TLS":
                        ftenum = SIPTransport.TLS;
                        break;
                    default:
                        LogAndThrowAnException("Unrecognized SIPTransport option = " + sipnode.Value);
                        break;
                }

                ipfaxcall.ipFaxConfiguration.sipTransport = ftenum;

                // The SIPServer block is optional; without it sipServer stays null.
                XPathNavigator sipServerNode = extractNode(callnode, "./jasi:IPFaxConfiguration/jasi:SIPConfiguration/jasi:SIPServer");

                if (sipServerNode != null)
                {
                    ipfaxcall.ipFaxConfiguration.sipServer = new SIPServer();
                    // Within SIPServer, Server and PortNumber are required while the proxy fields
                    // are optional.
                    ipfaxcall.ipFaxConfiguration.sipServer.server = extractStringFromNodeE(sipServerNode, "./dd:Server");
                    ipfaxcall.ipFaxConfiguration.sipServer.portNumber = extractStringFromNodeE(sipServerNode, "./dd:PortNumber");
                    ipfaxcall.ipFaxConfiguration.sipServer.proxyServer = extractStringFromNode(sipServerNode, "./dd:ProxyServer");
                    ipfaxcall.ipFaxConfiguration.sipServer.proxyPortNumber = extractStringFromNode(sipServerNode, "./dd:ProxyPortNumber");
                }

                // T38Transport is required and accepts only TCP and UDP; TLS is not a case here
                // and throws.
                XPathNavigator t38node = extractNodeE(callnode, "./jasi:IPFaxConfiguration/jasi:T38Transport");
                T38Transport t38enum = T38Transport.TCP;

                switch (t38node.Value)
                {
                    case "TCP":
                        t38enum = T38Transport.TCP;
                        break;
                    case "UDP":
                        t38enum = T38Transport.UDP;
                        break;
                    default:
                        LogAndThrowAnException("Unrecognized T38Transport option = " + t38node.Value);
                        break;
                }

                ipfaxcall.ipFaxConfiguration.t38Transport = t38enum;

                faxincalllist.Add(ipfaxcall);
            }

            // No call nodes gives null for the whole result, not an object with an empty array.
            if (faxincalllist.Count <= 0)
            {
                return null;
            }
            else
            {
                FaxOut.ipFaxCalls = faxincalllist.ToArray();
            }

            return FaxOut;
        }

        /// <summary>
        /// Decides whether an SMTP network id is an IP literal, so CreateEmailInfo can store it as
        /// ipAddress rather than hostName. A null string gives false. IPv6 is tested first, then
        /// IPv4, each by a regular expression combined with a length range.
        /// </summary>
        private Boolean IsStringAnIPAddress(String s)
        {
            if (s == null)
            {
                return false;
            }

            // Each octet alternative accepts 0 to 255: 1?[0-9]?[0-9] covers 0 to 199, 2[0-4][0-9]
            // covers 200 to 249 and 25[0-5] covers 250 to 255.
            const String ipv4Address = @"((1?[0-9]?[0-9]|2[0-4][0-9]|25[0-5]).){3}(1?[0-9]?[0-9]|2[0-4][0-9]|25[0-5])";
            // Alternatives cover the full eight-group form, the forms compressed with ::, and
            // forms ending in an embedded dotted IPv4 tail.
            const String ipv6Address = @"(((([0-9A-Fa-f]{1,4}:){7}(:|([0-9A-Fa-f]{1,4}){1}))|(([0-9A-Fa-f]{1,4}:){6}(:|(:[0-9A-Fa-f]{1,4}){1}))|(([0-9A-Fa-f]{1,4}:){5}(:|(:[0-9A-Fa-f]{1,4}){1,2}))|(([0-9A-Fa-f]{1,4}:){4}(:|(:[0-9A-Fa-f]{1,4}){1,3}))|(([0-9A-Fa-f]{1,4}:){3}(:|(:[0-9A-Fa-f]{1,4}){1,4}))|(([0-9A-Fa-f]{1,4}:){2}(:|(:[0-9A-Fa-f]{1,4}){1,5}))|(([0-9A-Fa-f]{1,4}:){1}(:|(:[0-9A-Fa-f]{1,4}){1,6}))|(:(:|(:[0-9A-Fa-f]{1,4}){1,7})))|(((([0-9A-Fa-f]{1,4}:){5}([0-9A-Fa-f]{1,4}){0,1})|(([0-9A-Fa-f]{1,4}:){4}(:[0-9A-Fa-f]{1,4}){0,1})|(([0-9A-Fa-f]{1,4}:){3}(:[0-9A-Fa-f]{1,4}){0,2})|(([0-9A-Fa-f]{1,4}:){2}(:[0-9A-Fa-f]{1,4}){0,3})|(([0-9A-Fa-f]{1,4}:){1}(:[0-9A-Fa-f]{1,4}){0,4})|(:(:[0-9A-Fa-f]{1,4}){0,5})):((1?[0-9]?[0-9]|2[0-4][0-9]|25[0-5]).){3}(1?[0-9]?[0-9]|2[0-4][0-9]|25[0-5])))";

            // Regex.IsMatch succeeds on a match anywhere in s, so the length limits bound the
            // whole string: 2 characters is the shortest IPv6 form (::) and 45 the longest, with
            // an IPv4 tail.
            if ((Regex.IsMatch(s, ipv6Address) == true) && (s.Length >= 2) && (s.Length <= 45))
            {
                return true;
            }
            // 7 characters is the shortest dotted quad (four single digits and three dots) and 15
            // the longest (four three-digit octets).
            if ((Regex.IsMatch(s, ipv4Address) == true) && (s.Length >= 7) && (s.Length <= 15))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads email delivery data, or returns null when EmailInfo is absent. FromAddress, the
        /// SMTP NetworkID, a non-empty Port and a JobDoneStatus with one of four names are
        /// required; the subject and recipient lists are optional. The SMTP id goes into ipAddress
        /// or hostName depending on whether it looks like an IP literal.
        /// </summary>
        public OXPd.Domain.Statistics.EmailInfo CreateEmailInfo()
        {
            //if there is NO EmailInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:EmailInfo", nsmgr) == null)
            {
                return null;
            }

            OXPd.Domain.Statistics.EmailInfo EmailInfoOut = new EmailInfo();

            // Optional; null when the email has no subject.
            EmailInfoOut.emailSubject = extractString("/jasi:JobAccountingData/jasi:EmailInfo/dd:EmailSubject");

            // FromAddress is required.
            EmailInfoOut.fromAddress = extractStringE("/jasi:JobAccountingData/jasi:EmailInfo/dd:FromAddress/dd:EmailAddress");

            // Both start null; exactly one of them is set below, depending on IsStringAnIPAddress.
            EmailInfoOut.ipAddress = null;   // this are optional
            EmailInfoOut.hostName = null;

            // The NetworkID is required even though the port check below is what enforces a usable
            // server.
            String hostname = extractStringE("/jasi:JobAccountingData/jasi:EmailInfo/dd:SMTPServer/dd:NetworkID");

            if (IsStringAnIPAddress(hostname))
            {
                EmailInfoOut.ipAddress = hostname;
            }
            else
            {
                EmailInfoOut.hostName = hostname;
            }

            EmailInfoOut.port = extractString("/jasi:JobAccountingData/jasi:EmailInfo/dd:SMTPServer/dd:Port");
            // Both an absent Port and an empty Port element are rejected.
            if ((EmailInfoOut.port == null) || (EmailInfoOut.port == string.Empty))
            {
                LogAndThrowAnException("No port specified!");
            }

            // CreateStringArray returns null, not an empty array, when no address matches, so each
            // of the three lists can be null independently.
            EmailInfoOut.toAddresses = CreateStringArray("/jasi:JobAccountingData/jasi:EmailInfo/dd:ToAddresses/dd:ToAddress/dd:EmailAddress");
            EmailInfoOut.ccAddresses = CreateStringArray("/jasi:JobAccountingData/jasi:EmailInfo/dd:CcAddresses/dd:CcAddress/dd:EmailAddress");
            EmailInfoOut.bccAddresses = CreateStringArray("/jasi:JobAccountingData/jasi:EmailInfo/dd:BccAddresses/dd:BccAddress/dd:EmailAddress");

            // DeliveredFilesInfo is optional; with none, CreateDigitalSendInfo still returns an
            // object with zero size and no files, so the result assignment on the next line always
            // has a target.
            EmailInfoOut.digitalSendInfo = CreateDigitalSendInfo(TopSourceNode.SelectSingleNode("./jasi:EmailInfo/jasi:DeliveredFilesInfo", nsmgr));
            // The email result comes from the job-wide JobInfo/JobDoneStatus, while folder, FTP
            // and HTTP results come from each entry's own CompletionStatus.
            EmailInfoOut.digitalSendInfo.result = CreateEmailSendJobResult();

            // Optional; null when no recipient failed.
            EmailInfoOut.failedRecipientsList = CreateStringArray("/jasi:JobAccountingData/jasi:EmailInfo/jasi:FailedRecipientList/dd:EmailAddress");

            // Null when there is no DigitalFaxInfo or it has no DigitalFaxCalls children.
            EmailInfoOut.digitalFaxCalls = CreateDigitalFaxCalls(TopSourceNode.SelectSingleNode("./jasi:EmailInfo/jasi:DigitalFaxInfo", nsmgr));

            return EmailInfoOut;
        }

        /// <summary>
        /// Builds one FolderInfo from a FolderInfo node. UNCPath and CompletionStatus are required;
        /// user name and domain are optional; delivered files and digital fax calls come from
        /// optional child blocks.
        /// </summary>
        private OXPd.Domain.Statistics.FolderInfo CreateFolderInfo(XPathNavigator topnode)
        {

            FolderInfo FolderInfoOut = new FolderInfo();

            FolderInfoOut.userName = extractStringFromNode(topnode, "dd:UserName");

            FolderInfoOut.userDomain = extractStringFromNode(topnode, "dd:UserDomain");

            // UNCPath is required; a missing one throws with the FolderInfo node's text attached.
            FolderInfoOut.uncPath = extractStringFromNodeE(topnode, "dd:UNCPath");

            FolderInfoOut.digitalSendInfo = CreateDigitalSendInfo(topnode.SelectSingleNode("./jasi:DeliveredFilesInfo", nsmgr));
            // The result is read from this entry's CompletionStatus, which is required.
            FolderInfoOut.digitalSendInfo.result = CreateDigitalSendJobResult(topnode);

            FolderInfoOut.digitalFaxCalls = CreateDigitalFaxCalls(topnode.SelectSingleNode("./jasi:DigitalFaxInfo", nsmgr));

            return FolderInfoOut;
        }

        /// <summary>
        /// Returns every FolderInfo under FolderInfoList in document order, or null when the list
        /// is absent or empty. One malformed entry throws, so a partial array is never returned.
        /// </summary>
        public FolderInfo[] CreateFolderInfos()
        {
            //if there is NO Folder infos then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:FolderInfoList", nsmgr) == null)
            {
                return null;
            }

            // Absolute path; the presence check above used a path relative to the top element.
            XPathNodeIterator folderinfoitr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:FolderInfoList/jasi:FolderInfo", nsmgr);

            List<FolderInfo> folderInfoList = new List<FolderInfo>();

            foreach (XPathNavigator folderinfonode in folderinfoitr)
            {
                folderInfoList.Add(CreateFolderInfo(folderinfonode));
            }

            // An empty FolderInfoList gives null, the same as a missing one.
            if (folderInfoList.Count <= 0)
            {
                return null;
            }
            else
            {
                return folderInfoList.ToArray();
            }
        }

        /// <summary>
        /// Builds one FTPInfo from an FTPInfo node. DirectoryPath, at least one of Hostname and
        /// IPAddress, a non-empty Port and CompletionStatus are required; each check throws with
        /// the node's text value attached for context.
        /// </summary>
        private OXPd.Domain.Statistics.FTPInfo CreateFTPInfo(XPathNavigator topnode)
        {

            FTPInfo FTPInfoOut = new FTPInfo();

            FTPInfoOut.userName = extractStringFromNode(topnode, "dd:UserName");

            FTPInfoOut.directoryPath = extractStringFromNode(topnode, "dd:DirectoryPath");
            // Only a missing DirectoryPath throws; an empty element passes with an empty string.
            if (FTPInfoOut.directoryPath == null)
            {
                LogAndThrowAnException("Missing Directory Path", topnode);
            }


            FTPInfoOut.hostName = extractStringFromNode(topnode, "jasi:FTPServer/dd:Hostname");
            FTPInfoOut.ipAddress = extractStringFromNode(topnode, "jasi:FTPServer/dd:IPAddress");

            // Either one is enough, and both can be set; nothing here requires them to agree.
            if ((FTPInfoOut.hostName == null) && (FTPInfoOut.ipAddress == null))
            {
                LogAndThrowAnException("No host name or IP Address", topnode);
            }

            FTPInfoOut.port = extractStringFromNode(topnode, "dd:Port");
            // Both an absent Port and an empty Port element are rejected.
            if ((FTPInfoOut.port == null) || (FTPInfoOut.port == string.Empty))
            {
                LogAndThrowAnException("No port specified!", topnode);
            }

            // Optional; a null node makes CreateDigitalSendInfo return zero size and no files.
            XPathNavigator node = extractNode(topnode, "./jasi:DeliveredFilesInfo");

            FTPInfoOut.digitalSendInfo = CreateDigitalSendInfo(node);
            FTPInfoOut.digitalSendInfo.result = CreateDigitalSendJobResult(topnode);

            return FTPInfoOut;
        }

        /// <summary>
        /// Returns every FTPInfo under FTPInfoList in document order, or null when the list is
        /// absent or empty; any malformed entry throws and no partial array is returned.
        /// </summary>
        public FTPInfo[] CreateFTPInfos()
        {
            //if there is NO FTP infos then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:FTPInfoList", nsmgr) == null)
            {
                return null;
            }

            XPathNodeIterator FTPinfoitr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:FTPInfoList/jasi:FTPInfo", nsmgr);

            List<FTPInfo> FTPInfoList = new List<FTPInfo>();

            foreach (XPathNavigator ftpinfonode in FTPinfoitr)
            {
                FTPInfoList.Add(CreateFTPInfo(ftpinfonode));
            }

            // An empty FTPInfoList gives null, the same as a missing one.
            if (FTPInfoList.Count <= 0)
            {
                return null;
            }
            else
            {
                return FTPInfoList.ToArray();
            }
        }

        /// <summary>
        /// Builds one HTTPInfo from an HTTPInfo node. URI and CompletionStatus are required; user
        /// name and domain are optional, and a missing DeliveredFilesInfo gives zero size and no
        /// files.
        /// </summary>
        private OXPd.Domain.Statistics.HTTPInfo CreateHTTPInfo(XPathNavigator topnode)
        {

            HTTPInfo HTTPInfoOut = new HTTPInfo();

            HTTPInfoOut.userName = extractStringFromNode(topnode, "dd:UserName");
            HTTPInfoOut.userDomain = extractStringFromNode(topnode, "dd:UserDomain");

            // URI is required; a missing one throws with the node's text attached.
            HTTPInfoOut.uri = extractStringFromNodeE(topnode, "dd:URI");

            HTTPInfoOut.digitalSendInfo = CreateDigitalSendInfo(extractNode(topnode, "./jasi:DeliveredFilesInfo"));
            HTTPInfoOut.digitalSendInfo.result = CreateDigitalSendJobResult(topnode);

            return HTTPInfoOut;
        }

        /// <summary>
        /// Returns every HTTPInfo under HTTPInfoList in document order, or null when the list is
        /// absent or empty; any malformed entry throws.
        /// </summary>
        public HTTPInfo[] CreateHTTPInfos()
        {

            //if there is NO HTTP infos then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:HTTPInfoList", nsmgr) == null)
            {
                return null;
            }

            XPathNodeIterator HTTPinfoitr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:HTTPInfoList/jasi:HTTPInfo", nsmgr);

            List<HTTPInfo> HTTPInfoList = new List<HTTPInfo>();

            foreach (XPathNavigator HTTPinfonode in HTTPinfoitr)
            {
                HTTPInfoList.Add(CreateHTTPInfo(HTTPinfonode));
            }

            // An empty HTTPInfoList gives null, the same as a missing one.
            if (HTTPInfoList.Count <= 0)
            {
                return null;
            }
            else
            {
                return HTTPInfoList.ToArray();
            }
        }

        /// <summary>
        /// Builds the job summary. JobInfo is required, so unlike the optional sections this never
        /// returns null. DeviceJobName, both timestamps, JobCategory, DataSource, at least one
        /// Destination and a known JobDoneStatus are required; unknown category, source,
        /// processed-by and destination names become Other with a warning, while an unknown done
        /// status throws.
        /// </summary>
        public OXPd.Domain.Statistics.JobInfo CreateJobInfo()
        {
            // Fails the whole call when the top element has no JobInfo child; the returned node is
            // not used.
            checkTopNodeE("./jasi:JobInfo");

            OXPd.Domain.Statistics.JobInfo OutJobInfo = new OXPd.Domain.Statistics.JobInfo();

            // Optional; null when the job has no application name.
            OutJobInfo.applicationName = extractString("/jasi:JobAccountingData/jasi:JobInfo/dd:ApplicationName");

            // DeviceJobName is required.
            OutJobInfo.deviceJobName = extractStringE("/jasi:JobAccountingData/jasi:JobInfo/dd:DeviceJobName");

            // Optional; null when absent.
            OutJobInfo.parentId = extractString("/jasi:JobAccountingData/jasi:JobInfo/jasi:ParentId");

            if (OutJobInfo.parentId != null)
            {
                // This exact literal is treated as no parent and cleared to null; the comparison
                // is an exact, case-sensitive string match.
                if (OutJobInfo.parentId.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    OutJobInfo.parentId = null;
                }
            }
            // DateTimeOffset.Parse keeps the offset written in the text, or assumes the local
            // offset when none is written, and throws FormatException on unparseable text; e.g. a
            // timestamp ending +05:30 gives offset 330 and a UTC time 5.5 hours earlier than its
            // clock reading.
            DateTimeOffset jobStartDTO = DateTimeOffset.Parse(extractStringE("/jasi:JobAccountingData/jasi:JobInfo/dd:JobStartedTimestamp"));
            OutJobInfo.jobStartedTimestamp = new Timestamp();
            OutJobInfo.jobStartedTimestamp.time = jobStartDTO.UtcDateTime;
            // The offset is stored in whole minutes; Convert.ToInt16 rounds the double, and real
            // offsets fit easily within Int16.
            OutJobInfo.jobStartedTimestamp.offset = Convert.ToInt16(jobStartDTO.Offset.TotalMinutes);

            // The done timestamp follows the same rules as the start timestamp.
            DateTimeOffset jobDoneDTO = DateTimeOffset.Parse(extractStringE("/jasi:JobAccountingData/jasi:JobInfo/dd:JobDoneTimestamp"));
            OutJobInfo.jobDoneTimestamp = new Timestamp();
            OutJobInfo.jobDoneTimestamp.time = jobDoneDTO.UtcDateTime;
            OutJobInfo.jobDoneTimestamp.offset = Convert.ToInt16(jobDoneDTO.Offset.TotalMinutes);

            XPathNavigator jobcategorynode = extractTopNodeE("/jasi:JobAccountingData/jasi:JobInfo/jasi:JobCategory");

            try
            {
                // Enum.Parse is case-sensitive; a name it rejects reaches the catch.
                OutJobInfo.jobCategory = (JobCategory)Enum.Parse(typeof(JobCategory), jobcategorynode.Value);
            }
            catch (ArgumentException)
            {
                // Configuration_Diagnostic is written with an underscore in the payload and is
                // mapped by hand; any other unknown category becomes Other with a warning.
                if (jobcategorynode.Value == "Configuration_Diagnostic")
                {
                    OutJobInfo.jobCategory = JobCategory.ConfigurationDiagnostic;
                }
                else
                {
                    LogAWarning("Unrecognized job category enum = " + jobcategorynode.Value);
                    OutJobInfo.jobCategory = JobCategory.Other;
                }
            }

            XPathNavigator jobdatasourcenode = extractTopNodeE("/jasi:JobAccountingData/jasi:JobInfo/jasi:DataSource");

            try
            {
                // An unknown data source becomes Other with a warning rather than failing.
                OutJobInfo.jobDataSource = (JobDataSource)Enum.Parse(typeof(JobDataSource), jobdatasourcenode.Value);
            }
            catch (ArgumentException)
            {

                LogAWarning("Unrecognized job data source enum = " + jobdatasourcenode.Value);
                OutJobInfo.jobDataSource = JobDataSource.Other;

            }

            // ProcessedBy is optional; when absent, processedBy keeps its default value and
            // nothing is logged.
            XPathNavigator jobprocessedby = TopSourceNode.SelectSingleNode("/jasi:JobAccountingData/jasi:JobInfo/jasi:ProcessedBy", nsmgr);
            if (jobprocessedby != null)
            {
                try
                {
                    OutJobInfo.processedBy = (ProcessedBy)Enum.Parse(typeof(ProcessedBy), jobprocessedby.Value);
                }
                catch (ArgumentException)
                {

                    LogAWarning("Unrecognized job processed by enum = " + jobprocessedby.Value);
                    OutJobInfo.processedBy = ProcessedBy.Other;

                }
            }
            // Absolute path; each Destination's text is parsed on its own.
            XPathNodeIterator destinations = TopSourceNode.Select("/jasi:JobAccountingData/jasi:JobInfo/jasi:Destinations/jasi:Destination", nsmgr);

            List<JobDestination> enumList = new List<JobDestination>();

            foreach (XPathNavigator dest in destinations)
            {
                try
                {
                    // Unknown names add Other instead of being dropped, so the array has one entry
                    // per Destination node.
                    enumList.Add((JobDestination)Enum.Parse(typeof(JobDestination), dest.Value));
                }
                catch (ArgumentException)
                {
                    LogAWarning("Unrecognized destination enum = " + dest.Value);
                    enumList.Add(JobDestination.Other);
                }
            }

            // A job with no Destination nodes at all is fatal.
            if (enumList.Count > 0)
            {
                OutJobInfo.jobDestinations = enumList.ToArray();
            }
            else
            {
                LogAndThrowAnException("No destinations listed for job!");
            }

            // Optional; extractString gives null when JobPaused is absent.
            String pausedstring = extractString("/jasi:JobAccountingData/jasi:JobInfo/dd:JobPaused");

            OutJobInfo.jobPaused = ThreeStateBoolean.Unknown;

            // A null string matches no case, so absent, empty or any text other than lower-case
            // true or false leaves Unknown; e.g. True with a capital T stays Unknown.
            switch (pausedstring)
            {
                case "false":
                    OutJobInfo.jobPaused = ThreeStateBoolean.False;
                    break;
                case "true":
                    OutJobInfo.jobPaused = ThreeStateBoolean.True;
                    break;

            }

            // JobDoneStatus is required.
            XPathNavigator jobdonestatusnode = extractTopNodeE("/jasi:JobAccountingData/jasi:JobInfo/jasi:JobDoneStatus");

            try
            {
                // Unlike category and data source, an unknown done status is fatal.
                OutJobInfo.jobDoneStatus = (JobDoneStatus)Enum.Parse(typeof(JobDoneStatus), jobdonestatusnode.Value);
            }
            catch (ArgumentException)
            {

                LogAndThrowAnException("Unrecognized job done status enum = " + jobdonestatusnode.Value);

            }
            return OutJobInfo;
        }

        /// <summary>
        /// Maps the required CompletionStatus of a folder, FTP or HTTP entry: PartiallySucceeded
        /// gives Partial, Succeeded gives Successful, and Failed and Canceled map to their
        /// namesakes. Any other text throws with the entry node's text attached.
        /// </summary>
        private DigitalSendResult CreateDigitalSendJobResult(XPathNavigator topnode)
        {

            String statusstring = extractStringFromNodeE(topnode, "./jasi:CompletionStatus");
            // Failed is only the definite-assignment default; unknown text throws in the default
            // branch.
            DigitalSendResult dsresult = DigitalSendResult.Failed;

            switch (statusstring)
            {
                case "Failed":
                    dsresult = DigitalSendResult.Failed;
                    break;
                case "PartiallySucceeded":
                    dsresult = DigitalSendResult.Partial;
                    break;
                case "Succeeded":
                    dsresult = DigitalSendResult.Successful;
                    break;
                case "Canceled":
                    dsresult = DigitalSendResult.Canceled;
                    break;
                default:
                    LogAndThrowAnException("Unrecognized digital send result enum = " + statusstring, topnode);
                    break;
            }
            return dsresult;
        }

        /// <summary>
        /// Same mapping as CreateDigitalSendJobResult, but applied to the job-wide
        /// JobInfo/JobDoneStatus because an EmailInfo has no CompletionStatus of its own; text
        /// other than the four names throws, which fails CreateEmailInfo.
        /// </summary>
        private DigitalSendResult CreateEmailSendJobResult()
        {

            // Absolute path, so the status is read from JobInfo whatever the top element is.
            String statusstring = extractStringE("/jasi:JobAccountingData/jasi:JobInfo/jasi:JobDoneStatus");
            DigitalSendResult dsresult = DigitalSendResult.Failed;

            switch (statusstring)
            {
                case "Failed":
                    dsresult = DigitalSendResult.Failed;
                    break;
                case "PartiallySucceeded":
                    dsresult = DigitalSendResult.Partial;
                    break;
                case "Succeeded":
                    dsresult = DigitalSendResult.Successful;
                    break;
                case "Canceled":
                    dsresult = DigitalSendResult.Canceled;
                    break;
                default:
                    LogAndThrowAnException("Unrecognized job done status enum = " + statusstring);
                    break;
            }
            return dsresult;
        }

        /// <summary>
        /// Analog counterpart of CreateIPFaxOutInfo: one FaxCall per FaxCall node, with FaxNumber,
        /// Duration and FaxResult required and BillingCode optional, and no transport settings.
        /// Returns null when AFaxOutInfo is absent or holds no calls.
        /// </summary>
        public AFaxOutInfo CreateFaxOutInfo()
        {

            //if there is NO FaxOutInfo then we just return null
            if (TopSourceNode.SelectSingleNode("./jasi:AFaxOutInfo", nsmgr) == null)
            {
                return null;
            }

            AFaxOutInfo FaxOut = new AFaxOutInfo();

            // Absolute path; calls keep document order.
            XPathNodeIterator callitr = TopSourceNode.Select("/jasi:JobAccountingData/jasi:AFaxOutInfo/jasi:FaxCalls/jasi:FaxCall", nsmgr);

            List<FaxCall> faxoutcalllist = new List<FaxCall>();

            foreach (XPathNavigator callnode in callitr)
            {
                FaxCall Faxcall = new FaxCall();

                Faxcall.faxNumber = extractStringFromNodeE(callnode, "./dd:FaxNumber");

                // Same duration handling as the IP fax calls: xs:duration text such as PT2M gives
                // 120 seconds, rounded to whole seconds.
                ulong durationtotal = Convert.ToUInt64(XmlConvert.ToTimeSpan(extractNodeE(callnode, "./dd:Duration").Value).TotalSeconds);
                // 2^32 seconds or more cannot fit the UInt32 duration and throws
                // TranslatorException before the narrowing conversion.
                if (durationtotal >= (ulong)UInt32.MaxValue + (ulong)1)
                {
                    LogAndThrowAnException("Duration exceeds 32 bits for fax out result");
                }
                Faxcall.duration = Convert.ToUInt32(durationtotal);

                XPathNavigator resultnode = extractNodeE(callnode, "./jasi:FaxResult");

                // Failed is only the definite-assignment default; unknown text throws in the
                // default branch.
                FaxResult result = FaxResult.Failed;

                // Results are matched in lower case only, as in the IP fax calls.
                switch (resultnode.Value)
                {
                    case "failed":
                        result = FaxResult.Failed;
                        break;
                    case "busy":
                        result = FaxResult.Busy;
                        break;
                    case "partial":
                        result = FaxResult.Partial;
                        break;
                    case "successful":
                        result = FaxResult.Successful;
                        break;
                    case "canceled":
                        result = FaxResult.Canceled;
                        break;
                    default:
                        LogAndThrowAnException("Unrecognized fax result option = " + resultnode.Value);
                        break;

                }

                Faxcall.faxResult = result;

                // Optional; null when the call has no billing code.
                Faxcall.billingCode = extractStringFromNode(callnode, "./dd:BillingCode");

                faxoutcalllist.Add(Faxcall);

            }

            // No call nodes gives null for the whole result, not an object with an empty array.
            if (faxoutcalllist.Count <= 0)
            {
                return null;
            }
            else
            {
                FaxOut.faxCalls = faxoutcalllist.ToArray();
            }
            return FaxOut;
        }

        /// <summary>
        /// Builds the delivered-file list from a DeliveredFilesInfo node. MetadataFile is optional,
        /// but its DataSize is required once it exists. Each File contributes a name and a size;
        /// files stays unset when there are no File entries.
        /// </summary>
        private DeliveredFiles CreateDeliveredFiles(XPathNavigator topfilesnode)
        {
            DeliveredFiles deliverfiles = new DeliveredFiles();

            // Stays null unless a MetadataFile child exists.
            deliverfiles.metadataFile = null;

            if (topfilesnode.SelectSingleNode("./jasi:MetadataFile", nsmgr) != null)
            {
                deliverfiles.metadataFile = new OXPd.Domain.Statistics.File();

                // The metadata file name is optional and null when absent.
                deliverfiles.metadataFile.fileName = extractStringFromNode(topfilesnode, "./jasi:MetadataFile/dd:FileName");

                XPathNavigator datasizeMeta = extractNodeE(topfilesnode, "./jasi:MetadataFile/dd:DataSize");
                // Convert.ToInt64 throws FormatException on non-numeric sizes and
                // OverflowException beyond the Int64 range.
                deliverfiles.metadataFile.dataSize = Convert.ToInt64(datasizeMeta.Value);

            }

            // Relative to the DeliveredFilesInfo node, not the top element.
            XPathNodeIterator fileitr = topfilesnode.Select("./jasi:Files/jasi:File", nsmgr);

            List<OXPd.Domain.Statistics.File> fileList = new List<OXPd.Domain.Statistics.File>();

            foreach (XPathNavigator fileinfonode in fileitr)
            {
                OXPd.Domain.Statistics.File NewFile = new OXPd.Domain.Statistics.File();
                // File names are optional per file; null when absent.
                NewFile.fileName = extractStringFromNode(fileinfonode, "./dd:FileName");
                XPathNavigator datasizenode = fileinfonode.SelectSingleNode("./dd:DataSize", nsmgr);
                NewFile.dataSize = Convert.ToInt64(datasizenode.Value);
                fileList.Add(NewFile);

            }

            // files is left unset rather than set to an empty array when there are no File
            // entries.
            if (fileList.Count > 0)
            {
                deliverfiles.files = fileList.ToArray();
            }

            return deliverfiles;
        }

        /// <summary>
        /// Wraps delivered files and their total size. A null topnode, meaning no
        /// DeliveredFilesInfo, gives totalDataSize 0 and no files; a non-null result is returned in
        /// both cases, so callers can assign .result straight away.
        /// </summary>
        private DigitalSendInfo CreateDigitalSendInfo(XPathNavigator topnode)
        {
            DigitalSendInfo digitalsendinfo = new DigitalSendInfo();

            if (topnode != null)
            {
                digitalsendinfo.deliveredFiles = CreateDeliveredFiles(topnode);
                // TotalDataSize is read from FileSummaries under the same node; Convert.ToInt64
                // throws on non-numeric text.
                digitalsendinfo.totalDataSize = Convert.ToInt64(topnode.SelectSingleNode("./jasi:FileSummaries/jasi:TotalDataSize", nsmgr).Value);
            }
            else
            {
                digitalsendinfo.totalDataSize = 0;
                digitalsendinfo.deliveredFiles = null;
            }

            return digitalsendinfo;
        }

        /// <summary>
        /// Reads digital fax calls under a DigitalFaxInfo node. Returns null when the node is
        /// missing or has no DigitalFaxCalls children; each DigitalFaxCalls node yields one call
        /// with a required FaxNumber and an optional BillingCode.
        /// </summary>
        private DigitalFaxCall[] CreateDigitalFaxCalls(XPathNavigator topnode)
        {

            //if there is NO Digital fax calls then we just return null
            if (topnode == null)
            {
                return null;
            }

            // Selects the DigitalFaxCalls children directly, and each selected node is treated as
            // one call.
            XPathNodeIterator faxcallitr = topnode.Select("jasi:DigitalFaxCalls", nsmgr);

            // No children gives null rather than an empty array.
            if (faxcallitr.Count == 0)
            {
                return null;
            }

            List<DigitalFaxCall> digFaxCallList = new List<DigitalFaxCall>();

            foreach (XPathNavigator faxcallnode in faxcallitr)
            {
                DigitalFaxCall fax = new DigitalFaxCall();
                fax.faxNumber = extractStringFromNodeE(faxcallnode, "./dd:FaxNumber");
                fax.billingCode = extractStringFromNode(faxcallnode, "./dd:BillingCode");
                digFaxCallList.Add(fax);

            }
            return digFaxCallList.ToArray();
        }

        /// <summary>
        /// Reads scan statistics, or returns null when ScanInfo is absent. ScannedSheetInfo is
        /// required. A4-equivalent counts come as doubles from the CounterGroup named
        /// A4EquivalentSheets, and raw counts come as Int64 from the Counter elements directly
        /// under ScanInfo; unknown counter names only log a warning.
        /// </summary>
        public ScanInfo CreateScanInfo()
        {
            XPathNavigator scaninfonode = TopSourceNode.SelectSingleNode("/jasi:JobAccountingData/jasi:ScanInfo", nsmgr);

            if (scaninfonode == null)
            {
                return null;
            }

            ScanInfo ThisScanInfo = new ScanInfo();

            // ScannedSheetInfo is required once ScanInfo exists; a missing one throws.
            ThisScanInfo.scannedSheetInfo = CreateScannedSheetInfo(scaninfonode);
            XPathNodeIterator CounterGroupNodes = TopSourceNode.Select("/jasi:JobAccountingData/jasi:ScanInfo/ct:CounterGroup", nsmgr);

            foreach (XPathNavigator counterGroupNode in CounterGroupNodes)
            {
                XPathNavigator groupnamenode = counterGroupNode.SelectSingleNode("./dd:CounterGroupName", nsmgr);

                // Groups with any other name, or with no name, are skipped entirely and without a
                // warning.
                if (groupnamenode != null && groupnamenode.Value == "A4EquivalentSheets")
                {
                    XPathNodeIterator counternodes = counterGroupNode.Select("./ct:Counter", nsmgr);
                    foreach (XPathNavigator countercnode in counternodes)
                    {
                        // Kept as double so fractional A4 equivalents survive, e.g. significand 15
                        // with exponent -1 gives 1.5 sheets.
                        double countd = GetDoubleCounterValue(countercnode);

                        // CounterName is required for every counter in the group.
                        XPathNavigator counternamenode = extractNodeE(countercnode, "./dd:CounterName");
                        // A repeated counter name overwrites the earlier value.
                        switch (counternamenode.Value)
                        {
                            case "TotalSheets":
                                ThisScanInfo.a4EquivalentTotalSheets = countd;
                                break;
                            case "SimplexSheets":
                                ThisScanInfo.a4EquivalentSimplexSheets = countd;
                                break;
                            case "DuplexSheets":
                                ThisScanInfo.a4EquivalentDuplexSheets = countd;
                                break;
                            case "ADFSheets":
                                ThisScanInfo.a4EquivalentAdfSheets = countd;
                                break;
                            case "FlatbedSheets":
                                ThisScanInfo.a4EquivalentFlatbedSheets = countd;
                                break;
                            default:
                                {
                                    LogAWarning("Can't match counter name for scan summary = " + counternamenode.Value);
                                    break;
                                }
                        }
                    }
                }
            }

            // Only Counter elements directly under ScanInfo; counters inside CounterGroup are not
            // matched by this path.
            XPathNodeIterator Counternodes = TopSourceNode.Select("/jasi:JobAccountingData/jasi:ScanInfo/ct:Counter", nsmgr);
            foreach (XPathNavigator countercnode in Counternodes)
            {
                // The integer reader truncates any fraction, e.g. significand 15 with exponent -1
                // gives 1.
                Int64 counter = GetULongCounterValue(countercnode);

                // CounterName is required; unmatched names only log a warning.
                XPathNavigator counternamenode = extractNodeE(countercnode, "./dd:CounterName");
                switch (counternamenode.Value)
                {
                    case "TotalSheets":
                        ThisScanInfo.totalSheets = counter;
                        break;
                    case "SimplexSheets":
                        ThisScanInfo.simplexSheets = counter;
                        break;
                    case "DuplexSheets":
                        ThisScanInfo.duplexSheets = counter;
                        break;
                    case "ADFSheets":
                        ThisScanInfo.adfSheets = counter;
                        break;
                    case "FlatbedSheets":
                        ThisScanInfo.flatbedSheets = counter;
                        break;
                    default:
                        {
                            LogAWarning("Can't match counter name for scan summary = " + counternamenode.Value);
                            break;
                        }
                }
            }

            return ThisScanInfo;
        }

        /// <summary>
        /// Builds per-agent usage for one printed impression. At least one AgentUsedPerAgentID is
        /// required, and each needs AgentID, ct:Counter and Unit. The amount is the rounded
        /// fixed-point counter value.
        /// </summary>
        private AgentUsedPerAgentId[] CreateSheetAgentArray(XPathNavigator topnode)
        {

            XPathNodeIterator agentinfos = topnode.Select("./jasi:AgentUsedPerAgentID", nsmgr);

            // An impression with no agent entries is fatal.
            if (agentinfos.Count <= 0)
            {
                LogAndThrowAnException("No agents found ", topnode);
            }

            List<AgentUsedPerAgentId> agentperidslist = new List<Domain.Statistics.AgentUsedPerAgentId>();

            foreach (XPathNavigator agentinfo in agentinfos)
            {
                AgentUsedPerAgentId thisagentwithid = new AgentUsedPerAgentId();

                // AgentID is required per entry.
                thisagentwithid.agentId = extractStringFromNodeE(agentinfo, "./sup:AgentID");
                XPathNavigator unitCounterNode = extractNodeE(agentinfo, "./ct:Counter");

                thisagentwithid.agentUsed = new AgentUsed();

                string unitstr = extractStringFromNodeE(agentinfo, "./dd:Unit");
                // Only drops and pixels are recognized here, with no impressions case; anything
                // else becomes Other without a warning.
                switch (unitstr)
                {
                    case "drops":
                        thisagentwithid.agentUsed.unit = AgentUnit.Drops;
                        break;
                    case "pixels":
                        thisagentwithid.agentUsed.unit = AgentUnit.Pixels;
                        break;
                    default:
                        thisagentwithid.agentUsed.unit = AgentUnit.Other;
                        break;
                }

                // false makes the counter required; a missing Significand throws.
                thisagentwithid.agentUsed.amount = GetScaledAgentCounterValue(agentinfo, false);
                agentperidslist.Add(thisagentwithid);
            }
            return agentperidslist.ToArray();
        }

        /// <summary>
        /// Reads print statistics, or returns null when PrintInfo is absent. Agents,
        /// PrintedSheetInfo and PrintSettings are built first; PrintedSheetInfo and PrintSettings
        /// are required. Counters are then read from PrintSummary: A4-equivalent doubles from every
        /// CounterGroup and raw Int64 counts from direct Counter children. Totals for A4
        /// impressions and sheets are derived rather than read.
        /// </summary>
        public OXPd.Domain.Statistics.PrintInfo CreatePrintInfo()
        {

            XPathNavigator printinfonode = TopSourceNode.SelectSingleNode("/jasi:JobAccountingData/jasi:PrintInfo", nsmgr);
            if (printinfonode == null)
            {
                return null;
            }

            OXPd.Domain.Statistics.PrintInfo ThisPrintInfo = new OXPd.Domain.Statistics.PrintInfo();

            // Null when no Agent nodes exist.
            ThisPrintInfo.agents = CreateAgents();
            // Required; a missing PrintedSheetInfo throws.
            ThisPrintInfo.printedSheetInfo = CreatePrintedSheetInfo(printinfonode);
            // Required; a missing PrintSettings throws.
            ThisPrintInfo.printSettings = CreatePrintSettings(printinfonode);

            // Unlike CreateScanInfo, every CounterGroup is read whatever its name, so a later
            // group with the same counter name overwrites an earlier one.
            XPathNodeIterator CounterGroupNodes = TopSourceNode.Select("/jasi:JobAccountingData/jasi:PrintInfo/jasi:PrintSummary/ct:CounterGroup", nsmgr);

            foreach (XPathNavigator counterGroupNode in CounterGroupNodes)
            {
                XPathNodeIterator counternodes = counterGroupNode.Select("./ct:Counter", nsmgr);
                // Groups without Counter children are skipped.
                if (counternodes != null && counternodes.Count > 0)
                {
                    foreach (XPathNavigator countercnode in counternodes)
                    {
                        // Double keeps fractional A4 equivalents.
                        double countd = GetDoubleCounterValue(countercnode);

                        // CounterName is required for every counter.
                        XPathNavigator counternamenode = extractNodeE(countercnode, "./dd:CounterName");
                        switch (counternamenode.Value)
                        {
                            case "TotalSheets":
                                ThisPrintInfo.a4EquivalentTotalSheets = countd;
                                break;
                            case "SimplexSheets":
                                ThisPrintInfo.a4EquivalentSimplexSheets = countd;
                                break;
                            case "DuplexSheets":
                                ThisPrintInfo.a4EquivalentDuplexSheets = countd;
                                break;
                            case "BlankSides":
                                ThisPrintInfo.a4EquivalentBlankSides = countd;
                                break;
                            case "ColorImpressions":
                                ThisPrintInfo.a4EquivalentColorImpressions = countd;
                                break;
                            case "MonochromeImpressions":
                                ThisPrintInfo.a4EquivalentMonoChromeImpressions = countd;
                                break;
                            default:
                                {
                                    LogAWarning("Can't match counter name for print summary = " + counternamenode.Value);
                                    break;
                                }
                        }
                    }
                }
            }


            // Multiplying by 1.0 and then by 10 before dividing by 10 leaves the sum of the mono
            // and color A4-equivalent impressions, up to double rounding; e.g. 2.5 and 1.5 give
            // 4.0.
            double monochromeimps = ((double)ThisPrintInfo.a4EquivalentMonoChromeImpressions) * ((double)1.0);
            double colorimps = (((double)ThisPrintInfo.a4EquivalentColorImpressions) * ((double)1.0));
            double totalimps = (monochromeimps * 10 + colorimps * 10) / 10;

            // The A4 total is always this sum; a TotalImpressions counter inside a CounterGroup
            // has no case above and only logs a warning.
            ThisPrintInfo.a4EquivalentTotalImpressions = totalimps;
            // Only Counter elements directly under PrintSummary.
            XPathNodeIterator Counternodes = TopSourceNode.Select("/jasi:JobAccountingData/jasi:PrintInfo/jasi:PrintSummary/ct:Counter", nsmgr);
            foreach (XPathNavigator countercnode in Counternodes)
            {
                // The integer reader truncates any fraction.
                Int64 counter = GetULongCounterValue(countercnode);

                XPathNavigator counternamenode = extractNodeE(countercnode, "./dd:CounterName");
                // There is no TotalSheets case: totalSheets is derived below, so a TotalSheets
                // counter here only logs a warning.
                switch (counternamenode.Value)
                {
                    case "SimplexSheets":
                        ThisPrintInfo.simplexSheets = counter;
                        break;
                    case "DuplexSheets":
                        ThisPrintInfo.duplexSheets = counter;
                        break;
                    case "TotalImpressions":
                        ThisPrintInfo.totalImpressions = counter;
                        break;
                    case "ColorImpressions":
                        ThisPrintInfo.colorImpressions = counter;
                        break;
                    case "MonochromeImpressions":
                        ThisPrintInfo.monoChromeImpressions = counter;
                        break;
                    case "BlankSides":
                        ThisPrintInfo.blankSides = counter;
                        break;
                    default:
                        {
                            LogAWarning("Can't match counter name for print summary = " + counternamenode.Value);
                            break;
                        }
                }
            }

            // Derived from the two sheet counts, e.g. 3 simplex and 2 duplex sheets give 5; sheets
            // with no counter leave their field at its default.
            ThisPrintInfo.totalSheets = ThisPrintInfo.simplexSheets + ThisPrintInfo.duplexSheets;
            return ThisPrintInfo;
        }

        /// <summary>
        /// Reads the required PrintSettings block under PrintInfo; EconoMode is optional and
        /// defaults to false.
        /// </summary>
        private PrintSettings CreatePrintSettings(XPathNavigator printInfoNav)
        {
            XPathNavigator settingsNavigator = printInfoNav.SelectSingleNode("./jasi:PrintSettings", nsmgr);

            if (settingsNavigator == null)
            {
                LogAndThrowAnException("could not find PrintSettings", printInfoNav);
            }

            PrintSettings printSettings = new PrintSettings();
            // GetBoolValue returns false when EconoMode is absent.
            printSettings.econoMode = GetBoolValue(settingsNavigator, "./dd:EconoMode");

            return printSettings;
        }

        /// <summary>
        /// Reads the required PrintedSheetInfo block: its sheet sets (1 to 15 required) and the
        /// required OtherPrintedSheets count.
        /// </summary>
        private PrintedSheetInfo CreatePrintedSheetInfo(XPathNavigator printInfoNav)
        {
            XPathNavigator infoNavigator = printInfoNav.SelectSingleNode("./jasi:PrintedSheetInfo", nsmgr);

            if (infoNavigator == null)
            {
                LogAndThrowAnException("could not find PrintedSheetInfo", printInfoNav);
            }

            PrintedSheetInfo printedSheetInfo = new PrintedSheetInfo();
            printedSheetInfo.printedSheetSets = CreatePrintedSheetSets(infoNavigator);
            printedSheetInfo.otherPrintedSheets = CreateOtherPrintedSheets(infoNavigator);

            return printedSheetInfo;
        }

        /// <summary>
        /// Builds the PrintedSheetSet array; between 1 and MaximumNumberOfSheetSets sets are
        /// required, and the array keeps document order.
        /// </summary>
        private PrintedSheetSet[] CreatePrintedSheetSets(XPathNavigator printedSheetInfoNav)
        {

            XPathNodeIterator setNodeList = printedSheetInfoNav.Select("./jasi:PrintedSheetSets/jasi:PrintedSheetSet", nsmgr);

            if (setNodeList == null)
            {
                LogAndThrowAnException("could not get PrintedSheetSets", printedSheetInfoNav);
            }
            // e.g. 16 sets throws with the message invalid number of PrintedSheetSets : 16.
            if ((setNodeList.Count == 0) || (setNodeList.Count > MaximumNumberOfSheetSets))
            {
                LogAndThrowAnException("invalid number of PrintedSheetSets", setNodeList.Count.ToString(), printedSheetInfoNav);
            }

            // Capacity is set from the count so the list does not grow while filling.
            List<PrintedSheetSet> entryList = new List<PrintedSheetSet>(setNodeList.Count);

            foreach (XPathNavigator setNode in setNodeList)
            {
                PrintedSheetSet entry = CreatePrintedSheetSet(setNode);
                entryList.Add(entry);
            }
            return entryList.ToArray();

        }

        /// <summary>
        /// Count, size, type, input, both outputs, plex and front classification are required; the
        /// back classification is optional and becomes None when absent, e.g. for a simplex set.
        /// </summary>
        private PrintedSheetSet CreatePrintedSheetSet(XPathNavigator printedSheetSetNav)
        {
            PrintedSheetSet entry = new PrintedSheetSet();
            entry.count = GetRequiredLongValue(printedSheetSetNav, "./jasi:Count");
            entry.mediaSizeId = CreateMediaSizeId(printedSheetSetNav);
            entry.mediaTypeId = CreateMediaTypeId(printedSheetSetNav);
            entry.mediaInputId = CreateMediaInputId(printedSheetSetNav);
            entry.physicalMediaOutputId = CreatePhysicalMediaOutputId(printedSheetSetNav);
            entry.logicalMediaOutputId = CreateLogicalMediaOutputId(printedSheetSetNav);
            entry.plex = CreatePlex(printedSheetSetNav);
            entry.frontImpressionClassification = CreateImpressionClassification(printedSheetSetNav, "./jasi:FrontImpressionClassification", true);
            entry.backImpressionClassification = CreateImpressionClassification(printedSheetSetNav, "./jasi:BackImpressionClassification", false);
            return entry;
        }

        /// <summary>
        /// Required count of sheets outside the listed sets; missing or non-numeric text throws.
        /// </summary>
        private Int64 CreateOtherPrintedSheets(XPathNavigator printedSheetInfoNav)
        {
            return GetRequiredLongValue(printedSheetInfoNav, "./jasi:OtherPrintedSheets");
        }

        /// <summary>
        /// Reads the required ScannedSheetInfo block: its sheet sets (1 to 15 required) and the
        /// required OtherScannedSheets count.
        /// </summary>
        private ScannedSheetInfo CreateScannedSheetInfo(XPathNavigator scanInfoNav)
        {
            XPathNavigator infoNavigator = scanInfoNav.SelectSingleNode("./jasi:ScannedSheetInfo", nsmgr);
            if (infoNavigator == null)
            {
                LogAndThrowAnException("could not find ScannedSheetInfo", scanInfoNav);
            }
            ScannedSheetInfo scannedSheetInfo = new ScannedSheetInfo();
            scannedSheetInfo.scannedSheetSets = CreateScannedSheetSets(infoNavigator);
            scannedSheetInfo.otherScannedSheets = CreateOtherScannedSheets(infoNavigator);
            return scannedSheetInfo;
        }

        /// <summary>
        /// Required; missing or non-numeric text throws.
        /// </summary>
        private Int64 CreateOtherScannedSheets(XPathNavigator scannedSheetInfoNav)
        {
            return GetRequiredLongValue(scannedSheetInfoNav, "./jasi:OtherScannedSheets");
        }

        /// <summary>
        /// Missing node gives false; a present node is parsed by ValueAsBoolean, which accepts the
        /// xs:boolean forms true, false, 1 and 0, and any other text throws TranslatorException
        /// wrapping the parse error.
        /// </summary>
        Boolean GetBoolValue(XPathNavigator startingNav, String xpathToBool)
        {
            Boolean boolValue = false;
            XPathNavigator boolNavigator = startingNav.SelectSingleNode(xpathToBool, nsmgr);

            if (boolNavigator != null)
            {
                try
                {
                    boolValue = boolNavigator.ValueAsBoolean;
                }
                catch (Exception ex)
                {
                    LogAndThrowAnException("could not get long value", xpathToBool, boolNavigator, ex);
                }
            }
            return boolValue;
        }

        /// <summary>
        /// Both a missing node and a non-numeric value surface as TranslatorException with the path
        /// and the inner exception: a missing node leaves longValNav null, and the resulting
        /// exception on .Value is caught by the catch below.
        /// </summary>
        Int64 GetRequiredLongValue(XPathNavigator startingNav, String xpathToLong)
        {
            Int64 longVal = 0;
            XPathNavigator longValNav = startingNav.SelectSingleNode(xpathToLong, nsmgr);

            try
            {
                // Convert.ToInt64 also rejects values beyond the Int64 range with
                // OverflowException, which is wrapped the same way.
                longVal = Convert.ToInt64(longValNav.Value);
            }
            catch (Exception ex)
            {
                LogAndThrowAnException("could not get long value", xpathToLong, longValNav, ex);
            }

            return longVal;
        }

        /// <summary>
        /// Builds the ScannedSheetSet array; between 1 and MaximumNumberOfSheetSets sets are
        /// required, and the array keeps document order.
        /// </summary>
        private ScannedSheetSet[] CreateScannedSheetSets(XPathNavigator scannedSheetInfoNav)
        {
            XPathNodeIterator setNodeList = scannedSheetInfoNav.Select("./jasi:ScannedSheetSets/jasi:ScannedSheetSet", nsmgr);
            // An empty list already throws here, so the check below only rejects more than 15
            // sets.
            if ((setNodeList == null) || (setNodeList.Count == 0))
            {
                LogAndThrowAnException("could not get ScannedSheetSets", scannedSheetInfoNav);
            }
            if ((setNodeList.Count == 0) || (setNodeList.Count > MaximumNumberOfSheetSets))
            {
                LogAndThrowAnException("invalid number of ScannedSheetSets", setNodeList.Count.ToString(), scannedSheetInfoNav);
            }
            List<ScannedSheetSet> entryList = new List<ScannedSheetSet>(setNodeList.Count);
            foreach (XPathNavigator setNode in setNodeList)
            {
                ScannedSheetSet entry = CreateScannedSheetSet(setNode);
                entryList.Add(entry);
            }
            return entryList.ToArray();
        }

        /// <summary>
        /// Count, input, size and plex are all required; unlike printed sets there is no media
        /// type, output or classification.
        /// </summary>
        private ScannedSheetSet CreateScannedSheetSet(XPathNavigator scannedSheetSetNav)
        {
            ScannedSheetSet entry = new ScannedSheetSet();
            entry.count = GetRequiredLongValue(scannedSheetSetNav, "./jasi:Count");
            entry.mediaInputId = CreateMediaInputId(scannedSheetSetNav);
            entry.mediaSizeId = CreateMediaSizeId(scannedSheetSetNav);
            entry.plex = CreatePlex(scannedSheetSetNav);
            return entry;
        }

        /// <summary>
        /// Builds one ScannedSheet; size, plex, input and SheetNumber are required.
        /// Convert.ToUInt32 throws on negative, non-numeric or over-range sheet numbers.
        /// </summary>
        private ScannedSheet CreateScannedSheet(XPathNavigator sheet)
        {

            ScannedSheet returnSheet = new ScannedSheet();
            returnSheet.mediaSizeId = CreateMediaSizeId(sheet);
            returnSheet.plex = CreatePlex(sheet);
            returnSheet.mediaInputId = CreateMediaInputId(sheet);
            returnSheet.sheetNumber = Convert.ToUInt32(extractStringFromNodeE(sheet, "./jasi:SheetNumber"));

            return returnSheet;
        }

        /// <summary>
        /// Reads per-sheet scan data for a payload whose top element is either ScannedSheets or a
        /// single ScannedSheet; any other top element throws, as does a payload with no
        /// ScannedSheet. Each sheet becomes a ScannedSheet in document order.
        /// </summary>
        public ScannedSheetDeliveredData CreateScannedSheetDeliveredData()
        {
            // Works on a clone so TopSourceNode keeps its position for other calls.
            XPathNavigator TopSheetsSourceNode = TopSourceNode.Clone();
            //if this is an actual ScannedSheet, we need the parent node for Select to work correctly
            if (TopSourceNode.LocalName == "ScannedSheet")
            {
                // With a single ScannedSheet on top, moving to the document root lets
                // ./jasi:ScannedSheet select that sheet as a child.
                TopSheetsSourceNode.MoveToParent();
            }
            else if (TopSourceNode.LocalName != "ScannedSheets")
            {
                LogAndThrowAnException("Top node is NOT jasi:ScannedSheets");
            }

            XPathNodeIterator ScannedSheetNodes = TopSheetsSourceNode.Select("./jasi:ScannedSheet", nsmgr);
            // No matching sheet is fatal.
            if (ScannedSheetNodes.Count <= 0)
            {
                LogAndThrowAnException("No scanned sheets specified in payload!");
            }

            List<ScannedSheet> ScannedSheetList = new List<ScannedSheet>();

            foreach (XPathNavigator scannedSheetNode in ScannedSheetNodes)
            {
                ScannedSheetList.Add(CreateScannedSheet(scannedSheetNode));
            }

            ScannedSheetDeliveredData ThisScannedSheetDeliveredData = new ScannedSheetDeliveredData();
            ThisScannedSheetDeliveredData.scannedSheets = ScannedSheetList.ToArray();
            return ThisScannedSheetDeliveredData;
        }

        /// <summary>
        /// Builds one impression: its ImpressionClassification is required, and at least one
        /// agent-usage entry is required.
        /// </summary>
        private Impression CreatePrintedImpression(XPathNavigator sourcenode)
        {
            Impression thisImpression = new Impression();
            thisImpression.impressionClassification = CreateImpressionClassification(sourcenode, "./jasi:ImpressionClassification", true);
            thisImpression.agentUsedPerAgentIds = CreateSheetAgentArray(sourcenode);

            return thisImpression;
        }

        /// <summary>
        /// Maps a classification element: Blank, None and Monochrome map to their namesakes and
        /// FullColor maps to Color. A missing node throws when nodeIsRequired and otherwise gives
        /// None; unknown text throws.
        /// </summary>
        ImpressionClassification CreateImpressionClassification(XPathNavigator nav, String xpath, Boolean nodeIsRequired)
        {
            XPathNavigator classificationNode = extractNode(nav, xpath);
            if (classificationNode == null)
            {
                if (nodeIsRequired)
                {
                    LogAndThrowAnException("Can't find ", xpath, nav);
                }
                else
                {
                    return ImpressionClassification.None;
                }
            }
            // Exact, case-sensitive match; e.g. fullcolor throws.
            switch (classificationNode.Value)
            {
                case "Blank":
                    return ImpressionClassification.Blank;
                case "None":
                    return ImpressionClassification.None;
                case "FullColor":
                    return ImpressionClassification.Color;
                case "Monochrome":
                    return ImpressionClassification.Monochrome;
                default:
                    LogAndThrowAnException("Invalid ImpressionClassification value ", classificationNode.Value, classificationNode);
                    // Never reached, because LogAndThrowAnException always throws, but the
                    // compiler cannot see that, and every path of a value-returning method must
                    // return or throw.
                    throw (new TranslatorException("can't get here"));
            }
        }

        /// <summary>
        /// Builds one PrintedSheet: size, plex, input, both outputs, media type, SheetNumber and
        /// FrontImpression are required, and BackImpression is optional.
        /// </summary>
        private PrintedSheet CreatePrintedSheet(XPathNavigator sheet)
        {

            PrintedSheet returnSheet = new PrintedSheet();
            returnSheet.mediaSizeId = CreateMediaSizeId(sheet);
            returnSheet.plex = CreatePlex(sheet);
            returnSheet.mediaInputId = CreateMediaInputId(sheet);
            returnSheet.physicalMediaOutputId = CreatePhysicalMediaOutputId(sheet);
            returnSheet.logicalMediaOutputId = CreateLogicalMediaOutputId(sheet);
            returnSheet.mediaTypeId = CreateMediaTypeId(sheet);

            String sheetnumstring = extractStringFromNodeE(sheet, "./jasi:SheetNumber");
            // Convert.ToUInt32 throws on negative, non-numeric or over-range sheet numbers.
            returnSheet.sheetNumber = Convert.ToUInt32(sheetnumstring);

            // FrontImpression is required on every printed sheet.
            XPathNavigator frontsheet = extractNodeE(sheet, "./jasi:FrontImpression");
            returnSheet.frontImpression = CreatePrintedImpression(frontsheet);

            // BackImpression is optional; without it backImpression stays null, e.g. for a simplex
            // sheet.
            XPathNavigator backsheet = sheet.SelectSingleNode("./jasi:BackImpression", nsmgr);
            if (backsheet != null)
            {
                returnSheet.backImpression = CreatePrintedImpression(backsheet);
            }

            return returnSheet;

        }

        /// <summary>
        /// Reads per-sheet print data for a payload whose top element is either PrintedSheets or a
        /// single PrintedSheet; any other top element throws, as does a payload with no
        /// PrintedSheet. Each sheet becomes a PrintedSheet in document order.
        /// </summary>
        public PrintedSheetDeliveredData CreatePrintedSheetDeliveredData()
        {
            // Works on a clone so TopSourceNode keeps its position.
            XPathNavigator TopSheetsSourceNode = TopSourceNode.Clone();
            //if this is an actual PrintedSheet, we need the parent node for Select to work correctly
            if (TopSourceNode.LocalName == "PrintedSheet")
            {
                // With a single PrintedSheet on top, moving to the document root lets
                // ./jasi:PrintedSheet select that sheet as a child.
                TopSheetsSourceNode.MoveToParent();
            }
            else if (TopSourceNode.LocalName != "PrintedSheets")
            {
                LogAndThrowAnException("Top node is NOT jasi:PrintedSheets");
            }

            XPathNodeIterator PrintedSheetNodes = TopSheetsSourceNode.Select("./jasi:PrintedSheet", nsmgr);
            // No matching sheet is fatal.
            if (PrintedSheetNodes.Count <= 0)
            {
                LogAndThrowAnException("No printed sheets specified in payload!");
            }

            List<PrintedSheet> PrintedSheetList = new List<PrintedSheet>();

            foreach (XPathNavigator printedSheetNode in PrintedSheetNodes)
            {
                PrintedSheetList.Add(CreatePrintedSheet(printedSheetNode));
            }

            PrintedSheetDeliveredData ThisPrintedSheetDeliveredData = new PrintedSheetDeliveredData();
            ThisPrintedSheetDeliveredData.printedSheets = PrintedSheetList.ToArray();
            return ThisPrintedSheetDeliveredData;
        }

        #region utility

        /// <summary>
        /// Lenient lookup from TopSourceNode: an absent node gives null and a warning, and an empty
        /// element gives string.Empty, so callers can tell the two apart.
        /// </summary>
        private String extractString(String sourceloc)
        {
            String retstring = null;

            XPathNavigator node = TopSourceNode.SelectSingleNode(sourceloc, nsmgr);

            if (node != null)
            {
                retstring = node.Value;
            }
            else
            {
                LogAWarning("No source node found for string at node " + sourceloc);
            }

            return retstring;
        }

        /// <summary>
        /// Strict lookup from TopSourceNode: an absent node throws. An empty element passes and
        /// returns string.Empty, so callers such as CreateextendedUserInfo check for emptiness
        /// themselves.
        /// </summary>
        private String extractStringE(String sourceloc)
        {
            String retstring = null;

            XPathNavigator node = TopSourceNode.SelectSingleNode(sourceloc, nsmgr);

            if (node != null)
            {
                retstring = node.Value;
            }
            else
            {
                LogAndThrowAnException("No source node found for string at node " + sourceloc);
            }

            if (retstring == null)
            {
                LogAndThrowAnException("Null string found for string at node " + sourceloc);
            }

            return retstring;
        }

        /// <summary>
        /// Lenient lookup relative to a given node: null and a warning when absent; the warning
        /// text includes the start node's text value.
        /// </summary>
        private String extractStringFromNode(XPathNavigator startnode, String sourceloc)
        {
            String retstring = null;

            XPathNavigator node = startnode.SelectSingleNode(sourceloc, nsmgr);

            if (node != null)
            {
                retstring = node.Value;
            }
            else
            {
                LogAWarning("No source node found at " + startnode + "for string " + sourceloc);
            }

            return retstring;
        }

        /// <summary>
        /// Strict lookup relative to a given node; an absent node throws with the path and the
        /// start node's text value.
        /// </summary>
        private String extractStringFromNodeE(XPathNavigator startnode, String sourceloc)
        {
            String retstring = null;

            XPathNavigator node = startnode.SelectSingleNode(sourceloc, nsmgr);

            if (node != null)
            {
                retstring = node.Value;
            }
            else
            {
                LogAndThrowAnException("No source node found for string", sourceloc, startnode);
            }

            return retstring;
        }

        /// <summary>
        /// Strict node lookup relative to topnode; an absent node throws with the path and the
        /// node's text value.
        /// </summary>
        private XPathNavigator extractNodeE(XPathNavigator topnode, String subnode)
        {
            XPathNavigator retnav = extractNode(topnode, subnode);
            if (retnav != null)
            {
                return retnav;
            }

            LogAndThrowAnException("No subnode found", subnode, topnode);

            // Unreachable, because the call above always throws; present only so every path
            // returns a value.
            return retnav;
        }

        /// <summary>
        /// Lenient node lookup relative to topnode; returns null when nothing matches.
        /// </summary>
        private XPathNavigator extractNode(XPathNavigator topnode, String subnode)
        {
            return topnode.SelectSingleNode(subnode, nsmgr);
        }

        /// <summary>
        /// Strict node lookup relative to TopSourceNode, used with absolute paths in this class; an
        /// absent node throws.
        /// </summary>
        private XPathNavigator extractTopNodeE(String subnode)
        {

            XPathNavigator retnav = TopSourceNode.SelectSingleNode(subnode, nsmgr);
            if (retnav != null)
            {
                return retnav;
            }

            LogAndThrowAnException("No subnode found under topnode : " + subnode);

            // Unreachable; present only so every path returns a value.
            return retnav;
        }

        /// <summary>
        /// Same lookup and failure as extractTopNodeE; callers use it to assert that a required
        /// section exists and ignore the returned node.
        /// </summary>
        private XPathNavigator checkTopNodeE(String subnode)
        {
            XPathNavigator retnav = TopSourceNode.SelectSingleNode(subnode, nsmgr);
            if (retnav != null)
            {
                return retnav;
            }

            LogAndThrowAnException("No subnode found under topnode : " + subnode);

            return retnav;
        }

        /// <summary>
        /// Collects the text of every node matching the path, in document order; no match gives
        /// null rather than an empty array.
        /// </summary>
        private String[] CreateStringArray(String sourceNode)
        {
            XPathNodeIterator nodes = TopSourceNode.Select(sourceNode, nsmgr);

            if (nodes.Count == 0)
            {
                return null;
            }

            List<String> thestrings = new List<String>();

            foreach (XPathNavigator node in nodes)
            {
                thestrings.Add(node.Value);

            }
            return thestrings.ToArray();
        }

        /// <summary>
        /// Each LogAndThrowAnException overload always throws and never returns, which is why
        /// callers still assign defaults or add unreachable returns. This one carries only the
        /// message.
        /// </summary>
        void LogAndThrowAnException(String errorstring)
        {
            TranslatorException te = new TranslatorException(errorstring);

            if (debugflag)
            {
                Console.WriteLine(te);
            }

            throw (te);
        }

        /// <summary>
        /// Adds the node's text value, which XPathNavigator.ToString returns, as context; a null
        /// node passes null context.
        /// </summary>
        void LogAndThrowAnException(String errorstring, XPathNavigator node)
        {

            String nodestring = null;
            if (node != null)
            {
                nodestring = node.ToString();
            }

            TranslatorException te = new TranslatorException(errorstring, nodestring);

            if (debugflag)
            {
                Console.WriteLine(te);
            }

            throw (te);
        }

        /// <summary>
        /// The message is errorstring, then a space, a colon and a space, then value; e.g. could
        /// not get long value : ./jasi:Count.
        /// </summary>
        void LogAndThrowAnException(String errorstring, String value, XPathNavigator node)
        {

            String nodestring = null;
            if (node != null)
            {
                nodestring = node.ToString();
            }

            TranslatorException te = new TranslatorException(errorstring + " : " + value, nodestring);

            if (debugflag)
            {
                Console.WriteLine(te);
            }

            throw (te);
        }

        /// <summary>
        /// Keeps the original exception as the inner exception so the parse or conversion failure
        /// is not lost.
        /// </summary>
        void LogAndThrowAnException(String errorstring, String value, XPathNavigator node, Exception e)
        {

            String nodestring = null;
            if (node != null)
            {
                nodestring = node.ToString();
            }

            TranslatorException te = new TranslatorException(errorstring + " : " + value, nodestring, e);

            if (debugflag)
            {
                Console.WriteLine(te);
            }

            throw (te);
        }

        /// <summary>
        /// Warnings never stop translation; with debugflag false, as the constructor sets it, they
        /// are discarded.
        /// </summary>
        void LogAWarning(String errorstring)
        {
            if (debugflag)
            {
                Console.WriteLine("Warning - " + errorstring);
            }
        }
        #endregion utility
    }
}
