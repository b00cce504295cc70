/*
 * Converts objects between the MessageScan3_6Library types and their counterparts in
 * SequenceScanLibrary, SequenceGeneralBrowserLibrary and SequenceJobLibrary by reflection. CopyTo
 * walks a two-column table of dotted property paths and reads each source value from the input.
 * AToB then builds a counterpart object in the other library and copies same-named public
 * properties recursively, and SetValue writes the result into the output. Counterpart types are
 * found by rewriting full type names with ConvertFullName, which uses the namespace pairs the
 * constructor registers. Arrays are split into elements, converted one at a time and rebuilt as
 * typed arrays from a fixed list of known element types.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Holds no state besides the namespace key list, which is filled once in the constructor and
    /// only read afterwards, so one instance can serve any number of CopyTo and AToB calls.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Holds KeyPair entries, searched in insertion order by ConvertFullName in both
        /// directions. Key1 is the short namespace name (for example "ReqConfirmNS") and Key2 is
        /// the matching "Ext" name (for example "AppReqExtConfirmNS").
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();
        /// <summary>
        /// One namespace correspondence. Neither key is treated as the source, because
        /// ConvertFullName matches a segment against either field and returns the other.
        /// </summary>
        internal struct KeyPair
        {
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2)
            {
                this.Key1 = key1;
                this.Key2 = key2;
            }
        }
        /// <summary>
        /// These values are compared with the third dot-separated segment of a full type name
        /// (index 2) to tell which library a type belongs to.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyValue"/> class.
        /// </summary>
        public CopyValue()
        {
            // Each call here adds two pairs, one for the request namespace and one for the
            // response namespace. The device-report calls further down add only one pair each.
            this.AddAppReqNameSpaceKey("UserLogout");
            this.AddAppReqNameSpaceKey("Confirm");
            this.AddAppReqNameSpaceKey("NotifyAuthenticate");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            this.AddAppReqNameSpaceKey("ClearUserProperties");
            this.AddAppReqNameSpaceKey("SetDeviceSetting");
            this.AddAppReqNameSpaceKey("GetDeviceSetting");
            this.AddAppReqNameSpaceKey("Reboot");
            this.AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            this.AddAppReqNameSpaceKey("SetAccountMap");
            this.AddAppReqNameSpaceKey("GetAccountMap");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("CloseApplication");
            this.AddAppReqNameSpaceKey("SetJobReceiptState");
            this.AddAppReqNameSpaceKey("StartPrintJob");

            this.AddDevReqNameSpaceKey("Authenticate");
            this.AddDevReqNameSpaceKey("GetControlData");
            this.AddDevReqNameSpaceKey("GetApplicationConfiguration");
            this.AddDevReqNameSpaceKey("GetData");
            this.AddDevReqNameSpaceKey("GetScreen");
            this.AddDevReqNameSpaceKey("ConfirmSetting");
            this.AddDevReqNameSpaceKey("StartJob");
            this.AddDevReqNameSpaceKey("SetPrintLimitation");
            this.AddDevReqNameSpaceKey("DeleteObject");
            this.AddDevReqNameSpaceKey("ConfirmConnect");
            this.AddDevReqNameSpaceKey("GetFunctionLimitation");
            this.AddDevReqNameSpaceKey("GetCounterTicket");
            this.AddDevReqNameSpaceKey("ReturnCounterTicket");
            this.AddDevReqNameSpaceKey("NotifyCounter");
            this.AddDevReqNameSpaceKey("Connect");
            this.AddDevReqNameSpaceKey("SetDefaultApplication");
            this.AddDevReqNameSpaceKey("GetUserConfiguration");
            this.AddDevReqNameSpaceKey("SetMyPanelInfo");
            this.AddDevReqNameSpaceKey("NotifyLogout");
            // "GetAccountMap" was already registered on the application side above. Because
            // ConvertFullName stops at the first match, "ReqGetAccountMapNS" maps forward to
            // "AppReqExtGetAccountMapNS", while "DevReqExtGetAccountMapNS" still maps back to
            // "ReqGetAccountMapNS".
            this.AddDevReqNameSpaceKey("GetAccountMap");
            this.AddDevReqNameSpaceKey("CloseScreen");
            this.AddDevReqNameSpaceKey("ConfirmStartJob");
            this.AddDevReqNameSpaceKey("NotifyCustomData");
            this.AddDevReqNameSpaceKey("NotifyScreenData");

            // Report namespaces have no response side, so each of these names produces a single
            // "Rpt…NS" to "DevRptExt…NS" pair.
            this.AddDevRptNameSpaceKey("Disconnect");
            this.AddDevRptNameSpaceKey("JobStatus");
            this.AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair is added directly because it does not follow the Req/Res prefix pattern
            // the helper methods build. It maps the short name to an application-response Ext
            // name.
            this.m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        /// <summary>
        /// Maps a type's full name to its counterpart in the other library. Segment 2 swaps the
        /// library header, and segment 4 swaps the namespace through the key list. For example,
        /// "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS.MessageButton" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
        /// </summary>
        private string ConvertFullName(string s)
        {
            string[] array = s.Split('.');
            // Only names with at least four segments have a library header at index 2. A name like
            // "System.String" has just two segments, so it passes through both checks unchanged.
            if (3 < array.Length)
            {
                if (array[2].Equals(MESSAGE_HEADER))
                {
                    array[2] = SEQUENCE_HEADER;
                }
                else if (array[2].Equals(SEQUENCE_HEADER) || array[2].Equals("SequenceGeneralBrowserLibrary") || array[2].Equals("SequenceJobLibrary"))
                {
                    array[2] = MESSAGE_HEADER;
                }
            }
            // Requires at least six segments, so that index 4 is a namespace segment and never the
            // final type name. For example, "DRADEVIO.OpenAPISDK.X.IF.Common.ControlNS.Control"
            // swaps "Common", which matches no pair and stays as is.
            if (5 < array.Length)
            {
                // Each pair is tested against the segment on both sides, and the loop stops at the
                // first hit. Registration order therefore decides the result when a name appears
                // in more than one pair, and an unmatched segment is left untouched.
                foreach (KeyPair keyPair in this.m_NameSpaceKeyList)
                {
                    if (keyPair.Key1.Equals(array[4]))
                    {
                        array[4] = keyPair.Key2;
                        break;
                    }
                    else if (keyPair.Key2.Equals(array[4]))
                    {
                        array[4] = keyPair.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with dots, so an input with no matches comes back equal to the
            // original string.
            System.Text.StringBuilder Memo = new System.Text.StringBuilder();
            for (int i = 0; i < array.Length; i++)
            {
                if (0 != i)
                {
                    Memo.Append(".");
                }
                Memo.Append(array[i]);
            }
            return Memo.ToString();
        }
        /// <summary>
        /// Add
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For name "Confirm" this adds ("ReqConfirmNS", "AppReqExtConfirmNS") and then
            // ("ResConfirmNS", "AppResExtConfirmNS").
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Add
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same shape as the application helper but with the "DevReqExt"/"DevResExt" prefixes.
            // For example, "GetData" yields the pair ("ResGetDataNS", "DevResExtGetDataNS") that
            // the ConvertFullName example relies on.
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Add
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Adds only a report pair. For example, "JobStatus" yields ("RptJobStatusNS",
            // "DevRptExtJobStatusNS").
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array, so the result can be
        /// assigned to an array-typed property by reflection. Returns null for a null list, an
        /// empty list, a list of only nulls, or an element type missing from the switch, and AToB
        /// treats each of these as a failed conversion.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (null == ar)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object Node = null;
                // The first non-null element alone decides the array type. Leading nulls (elements
                // that failed to convert) are skipped, but they still occupy slots in the result.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        Node = ar[i];
                        break;
                    }
                }
                if (null == Node)
                {
                    return null;
                }
                // Matching is by exact runtime FullName, so a derived type would not hit its base
                // type's case. Every element is cast to the chosen type, and a later element of a
                // different type would make that cast throw InvalidCastException.
                switch (Node.GetType().FullName)
                {
                    case "System.String":
                        {
                            // The array length equals the list count, nulls included, so element
                            // positions are kept. For example, a list {null, "a"} becomes a
                            // string[] of length 2 with a null first entry.
                            string[] Memo = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (string)ar[i];
                            }
                            return Memo;
                        }
                    // Most element types appear here once for each library, because AToB can run
                    // in either direction and must rebuild arrays of whichever side it produced.
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Selection[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.LinkButtonNS.LinkButton[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.SelectionDataNS.Selection[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ValueListListNS.ValueList[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] Memo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] Memo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.CategoryNS.Category[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.JobTicketNS.JobTicket[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Control[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.StatusInfoNS.StatusErrorInfo[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Memo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS.MessageButton[] Memo = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return Memo;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] Memo = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                Memo[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return Memo;
                        }
                }
            }
            // Reached for an empty list or for an element type with no case above.
            return null;
        }
        /// <summary>
        /// アクセスオブジェクト
        /// </summary>
        /// <param name="target">アクセスプロパティ</param>
        /// <param name="obj">アクセスするオブジェクト</param>
        private object GetTargetObject(string target, object obj)
        {
            // Work keeps every object along the path, so each step reads the property from the
            // object found by the previous step.
            ArrayList Work = new ArrayList();
            string[] Proper = target.Split('.');
            Work.Add(obj);
            System.Reflection.PropertyInfo pro;
            // Starts at index 1 because segment 0 names the root object's type (CopyTo compares it
            // with the output type name) and is not a property. A one-segment path therefore
            // returns obj itself.
            for (int i = 1; i < Proper.Length; i++)
            {
                pro = Work[i - 1].GetType().GetProperty(Proper[i]);
                // A path segment that is not a public property of the current object's runtime
                // type stops the walk and yields null, which AToB in turn reports as nothing to
                // copy.
                if (null == pro)
                {
                    return null;
                }
                object obj2 = pro.GetValue(Work[i - 1], null);
                // A null anywhere along the path also yields null, so for "Root.A.B" a null A
                // returns null without touching B.
                if (null == obj2)
                {
                    return null;
                }
                Work.Add(obj2);
            }
            return Work[Work.Count - 1];
        }
        /// <summary>
        /// クラスのインスタンス化
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty placeholder only so AToB has an object whose type Name can be
            // compared. AToB then replaces it with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A fresh credential is likewise only a placeholder: its FullName starts with
                // "System.", so AToB reuses the source object instead of copying properties.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan3_6Library"))
            {
                // A type from the message library is created on the sequence side under its
                // converted name, for example a DevResExtGetDataNS type becomes its ResGetDataNS
                // counterpart.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance newInstance = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return newInstance.Create(this.ConvertFullName(typeName));
            }

            // Every other name, including SequenceGeneralBrowserLibrary and SequenceJobLibrary
            // types, is created through the message library under the converted name. AToB treats
            // a null result as a failed conversion.
            DRADEVIO.OpenAPISDK.MessageScan3_6Library.Instance copyInstance = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.Instance();
            return copyInstance.Create(this.ConvertFullName(typeName));
        }
        /// <summary>
        /// Splits an array into its elements for AToB, which converts them one by one. Framework
        /// arrays are cast directly, and library arrays are handed to the other library's Separate
        /// method, following the same direction rule as InstanceObject.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (null == obj)
            {
                return null;
            }
            // Covers framework arrays such as "System.String[]". The cast to object[] relies on
            // array covariance, which holds only for arrays whose elements are reference types.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan3_6Library"))
            {
                // A message-library array is split by the sequence library's Instance, mirroring
                // the direction InstanceObject uses for single objects.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance newInstance = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return newInstance.Separate(obj);
            }
            DRADEVIO.OpenAPISDK.MessageScan3_6Library.Instance copyInstance = new DRADEVIO.OpenAPISDK.MessageScan3_6Library.Instance();
            return copyInstance.Separate(obj);
        }
        /// <summary>
        /// Writes Value to the last property of a dotted path, skipping segment 0 as
        /// GetTargetObject does. It returns false when a segment is not a property or an
        /// intermediate object is null. A one-segment path sets nothing but still returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList Work = new ArrayList();
            Work.Add(obj);
            System.Reflection.PropertyInfo pro = null;
            for (int i = 1; i < str.Length; i++)
            {
                // The property is looked up on the object reached so far. At the last segment that
                // object is Work[i - 1], the same one Work[Work.Count - 1] refers to below.
                pro = Work[i - 1].GetType().GetProperty(str[i]);
                if (null == pro)
                {
                    return false;
                }
                // Only the final segment is assigned, so every intermediate object must already
                // exist in the output. The walk never creates missing parents.
                if (i + 1 == str.Length)
                {
                    pro.SetValue(Work[Work.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are read, never replaced, so the value is written into
                    // the output's existing object graph.
                    object obj2 = pro.GetValue(Work[i - 1], null);
                    if (null == obj2)
                    {
                        return false;
                    }
                    Work.Add(obj2);
                }
            }
            return true;
        }
        /// <summary>
        /// モデル型から制御型へ
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required up front because every table row reads from input and may
            // write into output.
            if (null == input)
            {
                throw new System.ArgumentNullException("input");
            }

            if (null == output)
            {
                throw new System.ArgumentNullException("output");
            }
            // bTo picks the column roles. When true, paths are read from column 1 and written to
            // column 0; when false, column 0 is read and column 1 is written.
            int stype = 0;
            int dtype = 0;
            if (bTo)
            {
                stype = 1;
            }
            else
            {
                dtype = 1;
            }
            // table.Length counts every cell of the two-column table, so halving it gives the row
            // count. For example, a 5-by-2 table has Length 10 and yields 5 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The source root segment is not checked against the input's type. Only the
                // destination side is filtered below.
                object objA = this.GetTargetObject(table[i, stype], input);
                object objB = null;
                // A row applies only when the destination path's first segment equals the output's
                // short type name. Rows that name other root types are skipped, and so is a row
                // whose source value is null, because AToB then returns false.
                if (output.GetType().Name == table[i, dtype].Split('.')[0])
                {
                    // The current destination value is fetched only to fill the ref argument. AToB
                    // replaces it whenever the source value is non-null.
                    objB = this.GetTargetObject(table[i, dtype], output);
                    if (this.AToB(objA, ref objB))
                    {
                        // The result of the write is not checked, so a destination path with a
                        // missing property or a null parent silently leaves that field unchanged.
                        this.SetValue(output, table[i, dtype].Split('.'), objB);
                    }
                }
            }
        }
        /// <summary>
        /// Deep-converts objA into a new object of the counterpart type and returns it through
        /// objB. It returns false only when objA is null, an array cannot be rebuilt, or no
        /// counterpart instance could be created. When it returns true, objB is ready to be
        /// assigned by the caller.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (null != objA)
            {
                // Arrays are checked before anything else, because an array's type name would not
                // map to a creatable counterpart. Its elements are converted individually instead.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    object[] objArray = this.SeparateObject(objA);
                    // Each element goes through the same recursion, so arrays of library objects
                    // get fully converted elements, and nested arrays are handled the same way.
                    foreach (object obj in objArray)
                    {
                        object node = null;
                        if (this.AToB(obj, ref node))
                        {
                            ar.Add(node);
                        }
                        else
                        {
                            // A failed element, for example a null entry, becomes a null slot, so
                            // the rebuilt array keeps the original length and order.
                            ar.Add(null);
                        }
                    }
                    // The rebuilt array's type comes from the first converted element. An empty
                    // array or an array of only nulls therefore counts as a failure, and the
                    // caller leaves the destination unchanged.
                    objB = this.ToArrayObject(ar);
                    if (null == objB)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // objB starts as a fresh counterpart instance, so any value the caller passed
                    // in is discarded here.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    if (null == objB)
                    {
                        return false;
                    }
                    if (null == objA.GetType() || null == objB.GetType())
                    {
                        return false;
                    }
                    // Properties are copied only when both types share a short Name, for example
                    // MessageButton to MessageButton across libraries. If the names differ, the
                    // fresh, unfilled instance is still reported as success.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For framework types such as String or NetworkCredential the source
                        // object itself is used, so the destination shares the same reference
                        // rather than holding a copy.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                        }
                        else
                        {
                            // Only public properties present on both sides by name are copied, and
                            // source properties with no match on objB are ignored.
                            foreach (System.Reflection.PropertyInfo pi in objA.GetType().GetProperties())
                            {
                                System.Reflection.PropertyInfo pd = objB.GetType().GetProperty(pi.Name);
                                if (null != pd)
                                {
                                    // objD is seeded with the new instance's current value only to
                                    // satisfy the ref parameter. The recursive call overwrites it
                                    // whenever the source property value is non-null.
                                    object objD = pd.GetValue(objB, null);
                                    if (this.AToB(pi.GetValue(objA, null), ref objD))
                                    {
                                        // A property is written only after a successful
                                        // conversion, so a null or unconvertible source value
                                        // leaves the default set by the new instance's creation.
                                        pd.SetValue(objB, objD, null);
                                    }
                                }
                            }
                        }
                    }
                    // Success here only means a counterpart instance exists. Failures of
                    // individual properties do not change the result.
                    return true;
                }
            }
            // Reached only for a null objA, which leaves objB as the caller passed it.
            return false;
        }
    }
}
