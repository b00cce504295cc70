/*
 * Copies data by reflection between corresponding message classes of two SDK libraries, building
 * each destination object as the matching type in the other library. CopyTo walks a two-column
 * table of dotted property paths. It reads each source value with GetTargetObject, converts it
 * with AToB and writes the result back with SetValue. AToB recurses through public properties and
 * arrays, creating counterparts through InstanceObject, splitting arrays through SeparateObject
 * and rebuilding typed arrays through ToArrayObject. Counterpart type names come from
 * ConvertFullName, which swaps the library segment and looks namespaces up in the pair list the
 * constructor fills.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// This class provides the conversion of the message libraries.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Compared with segment 2 of a dot-split full type name; a name carrying it is mapped to
        /// SEQUENCE_HEADER.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_12Library";
        /// <summary>
        /// The one library segment that MESSAGE_HEADER names are mapped to; the general browser and
        /// job library names map only one way, into MESSAGE_HEADER.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// CopyValue class constructor
        /// </summary>
        public CopyValue()
        {
            // Each App request key adds two pairs, one for the request and one for the response;
            // "UserLogout" adds ReqUserLogoutNS with AppReqExtUserLogoutNS and ResUserLogoutNS
            // with AppResExtUserLogoutNS. ConvertFullName stops at the first matching pair, so the
            // order of these calls decides which pair wins when a short name is registered more
            // than once.
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");
            // Device request keys pair the same Req and Res short names with the DevReqExt and
            // DevResExt forms; "Authenticate" gives ReqAuthenticateNS with DevReqExtAuthenticateNS
            // and ResAuthenticateNS with DevResExtAuthenticateNS.
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            // ReqGetAccountMapNS was already paired with the App form above, so the short name
            // maps to AppReqExtGetAccountMapNS. DevReqExtGetAccountMapNS and
            // DevResExtGetAccountMapNS still map back to the short names through the Key2 test.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");
            // Report keys add one pair each and no Res form, e.g. RptDisconnectNS with
            // DevRptExtDisconnectNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            // Added directly because neither name follows the prefix pattern the helper methods
            // build.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Maps a full type name to its counterpart in the other library, in both directions.
        /// Segment 2 swaps between the two library headers, and segment 4 swaps between the short
        /// and "Ext" namespace forms. For example,
        /// "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtConnectNS.X". Names with fewer
        /// segments are rebuilt unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string temp = s;
            // Index 2 is the library segment and index 4 the namespace looked up below; only '.'
            // separates segments.
            string[] sa = temp.Split('.');
            // A bare name such as System.String has two segments and passes through with no
            // change.
            if (sa.Length > 3)
            {
                // A message name always becomes SEQUENCE_HEADER, even one produced from the
                // general browser or job library, so a round trip from those two libraries ends in
                // SequenceScanLibrary.
                if (sa[2].Equals(MESSAGE_HEADER))
                {
                    sa[2] = SEQUENCE_HEADER;
                }
                else if(sa[2].Equals(SEQUENCE_HEADER) || sa[2].Equals("SequenceGeneralBrowserLibrary") || sa[2].Equals("SequenceJobLibrary"))
                {
                    // Any of the three sequence libraries maps to MESSAGE_HEADER; any other
                    // segment 2 is left alone.
                    sa[2] = MESSAGE_HEADER;
                }
            }
            // The namespace is only rewritten when a type name follows it at index 5 or beyond. A
            // type sitting directly under IF, such as DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo with five
            // segments, keeps its namespace unchanged.
            if (sa.Length > 5)
            {
                // Linear scan in insertion order that tests both sides, so one list serves both
                // directions. A segment such as "Common" matches no pair and is kept, so types
                // under IF.Common only change their library segment.
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    // Key1 match maps the short form to the Ext form, e.g. ReqConnectNS becomes
                    // DevReqExtConnectNS.
                    if (kp.Key1.Equals(sa[4]))
                    {
                        sa[4] = kp.Key2;
                        // Ending the scan after one swap means the earliest matching pair decides.
                        break;
                    }
                    else if (kp.Key2.Equals(sa[4]))
                    {
                        // Key2 match maps the Ext form back to the short form, e.g.
                        // DevRptExtJobStatusNS becomes RptJobStatusNS.
                        sa[4] = kp.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with '.'; an input without dots comes back as the same text.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < sa.Length; i++)
            {
                if(i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(sa[i]);
            }
            return sb.ToString();
        }
        /// <summary>
        /// Holds boxed KeyPair entries filled by the constructor. Field initializers run before the
        /// constructor body, so the list exists when the Add helpers run.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// This struct keeps the namespace name.
        /// </summary>
        internal struct KeyPair
        {
            /// <summary>Namespace name</summary>
            public string Key1;
            /// <summary>SequenceLibrary namespace name</summary>
            public string Key2;
            /// <summary>
            /// KeyPair struct constructor
            /// </summary>
            /// <param name="key1">Namespace name</param>
            /// <param name="key2">SequenceLibrary namespace name</param>
            public KeyPair(string key1, string key2)
            {
                // Key1 holds the Req, Res or Rpt short form and Key2 the Ext form, as the Add
                // helpers build them.
                Key1 = key1;
                Key2 = key2;
            }
        }
        /// <summary>
        /// ConvertFullName compares with ordinal, case-sensitive Equals, so the built names must
        /// match real namespace segments exactly, including the "NS" suffix.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Same pattern as the App helper, but with the DevReqExt and DevResExt prefixes.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Reports get only the Rpt pair.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        
        /// <summary>
        /// Create the array object from the array list.
        /// </summary>
        /// <param name="ar">Created array list.</param>
        /// <returns>Created array object</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB treats as a failed copy.
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the switch and reaches the final return null, so an empty source
            // array counts as not copied.
            if (0 < ar.Count)
            {
                object obj = null;
                // The element type comes from the first non-null entry, because AToB stores null
                // where an element failed to convert; for [null, x, y] the type of x is used.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // When every entry is null there is no type to build an array of.
                if (obj == null)
                {
                    return null;
                }
                // Switches on the exact full type name; each listed type gets an array of the same
                // length filled by cast, with null entries kept at their index. A type not listed
                // falls out to null, so a new element type must be added here in both library
                // forms. A non-null entry of another type makes the cast throw
                // InvalidCastException.
                switch (obj.GetType().FullName)
                {
                    // ["a", null, "b"] yields a string[3] with null at index 1.
                    case "System.String":
                        string[] strAry = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            strAry[i] = (string)ar[i];
                        }
                        return strAry;
                    // Message and sequence forms of each type both appear, because AToB builds
                    // elements in whichever library is the destination.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.ControlNS.Selection":
                        MessageScan4_12Library.IF.Common.ControlNS.Selection[] selMessageAryConType = new MessageScan4_12Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selMessageAryConType[i] = (MessageScan4_12Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selMessageAryConType;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageScan4_12Library.IF.Common.LinkButtonNS.LinkButton[] messageLinkButtonAryLinkButton = new MessageScan4_12Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageLinkButtonAryLinkButton[i] = (MessageScan4_12Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return messageLinkButtonAryLinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.SelectionDataNS.Selection":
                        MessageScan4_12Library.IF.Common.SelectionDataNS.Selection[] selMessageAryConType2 = new MessageScan4_12Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selMessageAryConType2[i] = (MessageScan4_12Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selMessageAryConType2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.ValueListListNS.ValueList":
                        MessageScan4_12Library.IF.Common.ValueListListNS.ValueList[] messageValueListAryValueList = new MessageScan4_12Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageValueListAryValueList[i] = (MessageScan4_12Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return messageValueListAryValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] selSequenceAryConType = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selSequenceAryConType[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return selSequenceAryConType;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] sequsnceLinkButtonAryLinkButton = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequsnceLinkButtonAryLinkButton[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return sequsnceLinkButtonAryLinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] selSequenceAryConType2 = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selSequenceAryConType2[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return selSequenceAryConType2;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] sequenceConInfoAryCont2 = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceConInfoAryCont2[i] = (SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return sequenceConInfoAryCont2;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] sequenceValueListAryValueList = new SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceValueListAryValueList[i] = (SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return sequenceValueListAryValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] sequenceConInfoAryCont3 = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceConInfoAryCont3[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return sequenceConInfoAryCont3;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.CategoryNS.Category":
                        MessageScan4_12Library.IF.Common.CategoryNS.Category[] messageConInfoAryCont = new MessageScan4_12Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageConInfoAryCont[i] = (MessageScan4_12Library.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return messageConInfoAryCont;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] sequenceConInfoAryCont = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceConInfoAryCont[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return sequenceConInfoAryCont;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScan4_12Library.IF.Common.JobTicketNS.JobTicket[] messageConInfoAryCont2 = new MessageScan4_12Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageConInfoAryCont2[i] = (MessageScan4_12Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return messageConInfoAryCont2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] sequenceConInfoAryCont1 = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceConInfoAryCont1[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return sequenceConInfoAryCont1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.ControlNS.Control":
                        MessageScan4_12Library.IF.Common.ControlNS.Control[] messageConInfoAryCont1 = new MessageScan4_12Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageConInfoAryCont1[i] = (MessageScan4_12Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return messageConInfoAryCont1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScan4_12Library.IF.StatusInfoNS.StatusErrorInfo[] messageConInfoAryCont3 = new MessageScan4_12Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageConInfoAryCont3[i] = (MessageScan4_12Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return messageConInfoAryCont3;
                    // The job library forms pair with message forms that differ only in segment 2,
                    // since segment 4 is Common and matches no namespace pair.
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] sequenceConInfoAryCont4 = new SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceConInfoAryCont4[i] = (SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return sequenceConInfoAryCont4;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScan4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] messageConInfoAryCont4 = new MessageScan4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageConInfoAryCont4[i] = (MessageScan4_12Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return messageConInfoAryCont4;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] selMessageAryConType3 = new SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selMessageAryConType3[i] = (SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return selMessageAryConType3;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScan4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] selSequenceAryConType3 = new MessageScan4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selSequenceAryConType3[i] = (MessageScan4_12Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return selSequenceAryConType3;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] sequenceArray = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceArray[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return sequenceArray;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] messageArray = new MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageArray[i] = (MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return messageArray;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] sequenceArray2 = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceArray2[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return sequenceArray2;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] messageArray2 = new MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageArray2[i] = (MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return messageArray2;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] sequenceArray3 = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceArray3[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return sequenceArray3;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Queue[] messageArray3 = new MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageArray3[i] = (MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return messageArray3;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] sequenceArray4 = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceArray4[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return sequenceArray4;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] messageArray4 = new MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageArray4[i] = (MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return messageArray4;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] sequenceArray5 = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceArray5[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return sequenceArray5;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Operation[] messageArray5 = new MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageArray5[i] = (MessageScan4_12Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return messageArray5;
                    // These GetData types sit under a GetData namespace rather than Common, so
                    // segment 4 also differs between sides: DevResExtGetDataNS for the message
                    // form, ResGetDataNS for the sequence form, swapped through the pair the
                    // GetData device key adds.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScan4_12Library.IF.DevResExtGetDataNS.MessageButton[] messageMessageButtonAryMessageButton = new MessageScan4_12Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageMessageButtonAryMessageButton[i] = (MessageScan4_12Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return messageMessageButtonAryMessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] sequenceMessageButtonAryMessageButton = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceMessageButtonAryMessageButton[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return sequenceMessageButtonAryMessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
                        SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] selSequenceAryConType1 = new SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selSequenceAryConType1[i] = (SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
                        }
                        return selSequenceAryConType1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.Common.ControlNS.DynamicSelection":
                        MessageScan4_12Library.IF.Common.ControlNS.DynamicSelection[] selMessageAryConType1 = new MessageScan4_12Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            selMessageAryConType1[i] = (MessageScan4_12Library.IF.Common.ControlNS.DynamicSelection)ar[i];
                        }
                        return selMessageAryConType1;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetDataNS.DisusedControl":
                        MessageScan4_12Library.IF.DevResExtGetDataNS.DisusedControl[] messageDisusedControlAryDisusedControl = new MessageScan4_12Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageDisusedControlAryDisusedControl[i] = (MessageScan4_12Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
                        }
                        return messageDisusedControlAryDisusedControl;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl":
                        SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[] sequenceDisusedControlAryDisusedControl = new SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceDisusedControlAryDisusedControl[i] = (SequenceScanLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
                        }
                        return sequenceDisusedControlAryDisusedControl;
                    case "DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtGetDataNS.MustUsedControl":
                        MessageScan4_12Library.IF.DevResExtGetDataNS.MustUsedControl[] messageMustUsedControlAryMustUsedControl = new MessageScan4_12Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            messageMustUsedControlAryMustUsedControl[i] = (MessageScan4_12Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
                        }
                        return messageMustUsedControlAryMustUsedControl;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl":
                        SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[] sequenceMustUsedControlAryMustUsedControl = new SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sequenceMustUsedControlAryMustUsedControl[i] = (SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
                        }
                        return sequenceMustUsedControlAryMustUsedControl;
                }
            }

            // Reached for an empty list or for an element type not listed above.
            return null;
        }

        /// <summary>
        /// Get the object stored in the object passed as an argument.
        /// </summary>
        /// <param name="target">Name of the object to get.</param>
        /// <param name="obj">Parent object.</param>
        /// <returns>Got object.</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Keeps the chain of objects walked so far; only the last one is returned.
            ArrayList ar = new ArrayList();

            // The first path segment names the class of obj itself and is not looked up.
            // "SomeClass.Header.Id" reads obj.Header, then Header.Id.
            string[] args = target.Split('.');
            ar.Add(obj);

            // A one-segment path skips the loop and returns obj itself.
            for (int i = 1; i < args.Length; i++)
            {
                // Looks up a public property by exact name on the runtime type of the previous
                // object.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(args[i]);

                // A missing property anywhere on the path yields null; AToB rejects null, so
                // CopyTo skips the row.
                if (pi == null)
                {
                    return null;
                }

                object o = pi.GetValue(ar[i - 1], null);

                // A null part way along makes the whole result null, and a null final value is
                // returned as null too.
                if (o == null)
                {
                    return null;
                }

                ar.Add(o);
            }

            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Create any fields and instances in the argument.
        /// </summary>
        /// <param name="typeName">Name and class type of the created object.</param>
        /// <returns>The created object. If failed to create return to null.</returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty placeholder, so AToB sees matching type names and then takes
            // the source string itself.
            if(typeName == "System.String")
            {
                return "";
            }
            // Created directly; its full name starts with "System.", so AToB then replaces it with
            // the source object.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }

            // The created type is the counterpart of typeName in the other library. A message name
            // is converted and passed to the Instance class resolved from this namespace;
            // ...MessageScan4_12Library.IF.Common.ControlNS.Control is created as
            // ...SequenceScanLibrary.IF.Common.ControlNS.Control.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_12Library"))
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                // Other names are converted toward the message library and created by
                // MessageScan4_12Library.Instance; names with three or fewer segments pass through
                // ConvertFullName unchanged.
                MessageScan4_12Library.Instance ins = new MessageScan4_12Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Take out to separate the field of the object which is included in the array.
        /// </summary>
        /// <returns>Failure to obtain NULL.</returns>
        /// <param name="obj">Array object</param>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // Arrays of System types, e.g. "System.String[]", are cast straight to object[]. That
            // cast relies on array covariance, so it holds for arrays of reference types.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // SDK arrays are split by the matching library's Separate, chosen by the array's full
            // name, e.g. one ending in "Selection[]" under MessageScan4_12Library.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_12Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                MessageScan4_12Library.Instance ins = new MessageScan4_12Library.Instance();
                return ins.Separate(obj);
            }
        }

        /// <summary>
        /// Set the parameters.
        /// </summary>
        /// <param name="obj">The object that has got the value to set.</param>
        /// <param name="str">Names that represent the order of the fields of having a set value obj.</param>
        /// <param name="Value">Value to set</param>
        /// <returns>Succeeded to False if failed to return true.</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path the same way GetTargetObject does, with str[0] naming the class of
            // obj and skipped.
            ArrayList ar = new ArrayList();
            ar.Add(obj);

            PropertyInfo pi = null;

            // A single-element str runs no iteration and returns true without setting anything.
            for (int i = 1; i < str.Length; i++)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }

                // Only the last segment is written. Here ar[ar.Count - 1] is the same object as
                // ar[i - 1], since each earlier step added exactly one entry.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist in the destination; a null one stops
                    // with false rather than being created.
                    object o = pi.GetValue(ar[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    ar.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copy the value to obj2 corresponding to the obj1 from the table.
        /// </summary>
        /// <param name="bTo">If you are converting from the original to the new version.If you are converting to true this is false. </param>
        /// <param name="table">Corresponding table. Store will be from the entrance and output of obj object pair with the class name. Comma-separated object in succession if the multi-hierarchical.</param>
        /// <param name="input">Value acquisition destination</param>
        /// <param name="output">Destination setting value</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are needed up front, because the path walks call GetType on them.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // Column indexes into each table row.
            int idxIn = 0;
            int idxOut = 0;

            // With bTo set, column 1 is read and column 0 written; otherwise column 0 is read and
            // column 1 written.
            if (bTo)
            {
                idxIn = 1;
            }
            else
            {
                idxOut = 1;
            }

            // The row count assumes two columns; a string[3,2] table has Length 6, giving rows 0
            // to 2.
            for (int j = 0; j < table.Length / 2; j++)
            {
                // A path that breaks in input gives null, and AToB then returns false, leaving
                // that output field as it was.
                object objIn = GetTargetObject(table[j, idxIn], input);
                object objOut = null;

                // A row applies only when its output path starts with the short class name of
                // output, so one table can hold rows for several classes; a row whose output side
                // is "TargetClass.Info" runs only when output's type Name is TargetClass.
                if (output.GetType().Name == table[j, idxOut].Split('.')[0])
                {
                    // The current value is passed in, but AToB replaces it with a fresh object or
                    // array whenever objIn is not null.
                    objOut = GetTargetObject(table[j, idxOut], output);

                    if (AToB(objIn, ref objOut))
                    {
                        // When the output path cannot be walked, SetValue returns false and output
                        // stays unchanged for that row.
                        SetValue(output, table[j, idxOut].Split('.'), objOut);
                    }
                }
            }
        }

        /// <summary>
        /// The value of the field stored in the objA, duplicates the value of the class name of fields of matching it with objB. It also copy the array type field.
        /// </summary>
        /// <param name="objA">Field values acquisition destination</param>
        /// <param name="objB">Field setting value</param>
        /// <returns>Failure to acquire false</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB untouched, so the destination keeps its
            // existing value.
            if (objA != null)
            {
                // Arrays are handled element by element and rebuilt as a typed array in the
                // destination library.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();

                    object[] _inputArray = SeparateObject(objA);
                    foreach (object objA1 in _inputArray)
                    {
                        object objB1 = null;
                        // A failed element is stored as null so indexes line up with the source;
                        // three source elements with the second null give [b0, null, b2].
                        if (AToB(objA1, ref objB1))
                        {
                            ar.Add(objB1);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }

                    // ToArrayObject types the result from the first non-null converted element. An
                    // empty source array, an array where every element failed, or an unlisted
                    // element type gives null and therefore false.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // Non-arrays start from a new instance of the counterpart type, and any value
                    // objB held before is dropped.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if ((objA.GetType() == null) || (objB.GetType() == null))
                    {
                        return false;
                    }

                    // Compared by short name only, so a ControlNS.Control in
                    // MessageScan4_12Library and its SequenceScanLibrary form count as matching
                    // though their full names differ.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For types whose full name starts with "System." the source object itself
                        // is assigned in place of the new instance, so strings and
                        // NetworkCredential are not copied property by property.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }

                        // Every public property of the source is matched by name on the
                        // destination; properties the destination lacks are skipped.
                        PropertyInfo[] prop1 = objA.GetType().GetProperties();
                        foreach (PropertyInfo pi in prop1)
                        {
                            PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
                            if (pi2 != null)
                            {
                                // The destination's current property value is passed in, but a
                                // successful recursive call replaces it. When the source property
                                // is null or cannot be converted, the destination keeps its value.
                                object objB1 = pi2.GetValue(objB, null);
                                if (AToB(pi.GetValue(objA, null), ref objB1))
                                {
                                    pi2.SetValue(objB, objB1, null);
                                }
                            }
                        }
                    }
                    // Also true when the short names differ; objB is then the new instance with no
                    // properties copied.
                    return true;
                }
            }
            // Reached only for a null source.
            return false;
        }
    }
}
