/*
 * Converts object graphs between MessageScan3_7Library types and their counterparts in the
 * Sequence libraries by reflection. The constructor fills a list of namespace-name pairs.
 * ConvertFullName uses that list to turn a type's full name into its counterpart's name, and
 * InstanceObject creates an object from the converted name. AToB rebuilds a source object
 * recursively. Arrays are split into elements, converted one by one and packed back into a typed
 * array by ToArrayObject. Values of System types are passed through by reference. Other objects
 * have each same-named property converted and assigned. CopyTo drives this from a two-column table
 * of dotted property paths, reading with GetTargetObject and writing back with SetValue.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Net;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    class CopyValue
    {
        /// <summary>
        /// InstanceObject compares this with a type's full name so that a NetworkCredential source
        /// gets a real instance. Because its full name starts with "System.", AToB then hands the
        /// source credential itself to the target, shared by reference.
        /// </summary>
        private string NETWORKCREDENTIAL = "System.Net.NetworkCredential";
        /// <summary>
        /// This and SEQUENCE_HEADER are compared with the third dot-separated segment (index 2) of
        /// a full name, as in "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF...". ConvertFullName
        /// swaps one for the other.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan3_7Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// Holds KeyPair entries with the Sequence-side namespace segment in Key1 and the
        /// Message-side segment in Key2. Insertion order matters: ConvertFullName stops at the
        /// first pair that matches in either column.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Each helper call adds pairs built from one base name. For example, "Reboot" yields
        /// ReqRebootNS with AppReqExtRebootNS, and ResRebootNS with AppResExtRebootNS. The list is
        /// built once per instance and only read afterwards.
        /// </summary>
        public CopyValue()
        {
            // Application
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

            // Device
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
            // GetAccountMap is also in the application list, so ReqGetAccountMapNS and
            // ResGetAccountMapNS occur twice as Key1. The application pairs are added first, so
            // converting from the Sequence side yields AppReqExtGetAccountMapNS or
            // AppResExtGetAccountMapNS. DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS
            // still map back to the Req/Res names through Key2.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            // DeviceReport
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix pattern, so it is added directly. Being last,
            // it only applies when no earlier pair matches the same segment.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));

        }

        /// <summary>
        /// Maps a full type name from one library to the matching name in the other. Segment 2
        /// swaps between the two library headers, and segment 4 swaps namespaces using
        /// m_NameSpaceKeyList, in either direction. For example,
        /// "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.AppReqExtUserLogoutNS.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqUserLogoutNS.X".
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Segments are indexed from 0. For
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection", segment 2
            // is SequenceScanLibrary and segment 4 is Common.
            string[] names = s.Split('.');

            // The header is only touched when there are at least four segments. "System.String"
            // has two segments, so it passes through both checks unchanged.
            if (names.Length > 3)
            {
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER) || names[2].Equals("SequenceGeneralBrowserLibrary") || names[2].Equals("SequenceJobLibrary"))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is swapped only when at least six segments exist, so there is a type name
            // after the namespace. A five-segment name ending in ReqRebootNS keeps that segment.
            if (names.Length > 5)
            {
                // A segment may match either column, so the mapping works in both directions.
                // Segments such as Common match no pair and stay as they are, leaving only the
                // header changed for the shared Common types.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(names[4]))
                    {
                        names[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(names[4]))
                    {
                        names[4] = key.Key1;
                        break;
                    }
                }
            }

            // The same number of segments is rejoined with dots. Only segments 2 and 4 can differ
            // from the input.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < names.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(names[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Application/Request、Application/Responseの名前空間一覧に加える
        /// </summary>
        /// <param name="name">名前空間</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Example: "Confirm" adds ReqConfirmNS with AppReqExtConfirmNS, and ResConfirmNS with
            // AppResExtConfirmNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Device/Request、Device/Responseの名前空間一覧に加える
        /// </summary>
        /// <param name="name">名前空間</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Example: "GetData" adds ResGetDataNS with DevResExtGetDataNS. That is the namespace
            // difference between the two MessageButton types handled in ToArrayObject.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// DevReportの名前空間一覧に加える
        /// </summary>
        /// <param name="name">名前空間</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports get only one pair, with no response counterpart.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Key1 is the Sequence-side namespace segment and Key2 the Message-side one.
        /// ConvertFullName reads both, so a pair serves conversions in both directions.
        /// </summary>
        internal struct KeyPair
        {
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// ArrayListから配列型のobjectを作成
        /// </summary>
        /// <param name="ar">作成元となるarraylist</param>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list yields null, which makes AToB report failure.
            if (ar == null)
            {
                return null;
            }

            // An empty list falls through to the final return null. A zero-length source array
            // therefore makes AToB return false, and the target property is left unset instead of
            // receiving an empty array.
            if (0 < ar.Count)
            {

                // The element type comes from the first non-null entry. For example, [null, "a",
                // null] becomes a string[3] holding null, "a", null. An all-null list returns
                // null.
                object o = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }

                if (o == null)
                {
                    return null;
                }

                // Matching is on the exact full name of that first element. Every non-null element
                // must be of that same type, or its cast throws InvalidCastException. A typed
                // array is built because PropertyInfo.SetValue in AToB needs a value assignable to
                // the property's array type, which an object[] is not. Types without a case return
                // null.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        string[] str = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            str[i] = (string)ar[i];
                        }
                        return str;
                    // Both library variants of a type are listed because the elements are already
                    // converted counterparts. A Message ControlNS.Selection array arrives here as
                    // Sequence elements and takes the case at the Sequence ControlNS.Selection
                    // label, and the reverse lands on this case.
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.ControlNS.Selection":
                        MessageScan3_7Library.IF.Common.ControlNS.Selection[] data3_7_CommonControlNS_Selection = new MessageScan3_7Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            data3_7_CommonControlNS_Selection[i] = (MessageScan3_7Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return data3_7_CommonControlNS_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.LinkButtonNS.LinkButton":
                        MessageScan3_7Library.IF.Common.LinkButtonNS.LinkButton[] data3_7_CommonLinkButtonNS_LinkButton = new MessageScan3_7Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            data3_7_CommonLinkButtonNS_LinkButton[i] = (MessageScan3_7Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return data3_7_CommonLinkButtonNS_LinkButton;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.SelectionDataNS.Selection":
                        MessageScan3_7Library.IF.Common.SelectionDataNS.Selection[] data3_7_CommonSelectionDataNS_Selection = new MessageScan3_7Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            data3_7_CommonSelectionDataNS_Selection[i] = (MessageScan3_7Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return data3_7_CommonSelectionDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.ValueListListNS.ValueList":
                        MessageScan3_7Library.IF.Common.ValueListListNS.ValueList[] data3_7_CommonValueListListNS_ValueList = new MessageScan3_7Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            data3_7_CommonValueListListNS_ValueList[i] = (MessageScan3_7Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return data3_7_CommonValueListListNS_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        SequenceScanLibrary.IF.Common.ControlNS.Selection[] SequenceCommonControlNS_Selection = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceCommonControlNS_Selection[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return SequenceCommonControlNS_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] SequenceCommonLinkButtonNS_LinkButton = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceCommonLinkButtonNS_LinkButton[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return SequenceCommonLinkButtonNS_LinkButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] SequenceCommonSelectionDataNS_Selection = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceCommonSelectionDataNS_Selection[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return SequenceCommonSelectionDataNS_Selection;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] SequenceStatusInfoNS_StatusErrorInfo = new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceStatusInfoNS_StatusErrorInfo[i] = (SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return SequenceStatusInfoNS_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] SequenceCommonValueListListNS_ValueList = new SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceCommonValueListListNS_ValueList[i] = (SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return SequenceCommonValueListListNS_ValueList;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        SequenceScanLibrary.IF.Common.CategoryNS.Category[] SequenceCommonCategoryNS_Category = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceCommonCategoryNS_Category[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return SequenceCommonCategoryNS_Category;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.CategoryNS.Category":
                        MessageScan3_7Library.IF.Common.CategoryNS.Category[] MessageCommonCategoryNS_Category = new MessageScan3_7Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageCommonCategoryNS_Category[i] = (MessageScan3_7Library.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return MessageCommonCategoryNS_Category;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.JobTicketNS.JobTicket":
                        MessageScan3_7Library.IF.Common.JobTicketNS.JobTicket[] MessageScan3_7Library_IF_Common_JobTicketNS_JobTicket = new MessageScan3_7Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_JobTicketNS_JobTicket[i] = (MessageScan3_7Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_JobTicketNS_JobTicket;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        SequenceScanLibrary.IF.Common.ControlNS.Control[] SequenceScanLibrary_IF_Common_ControlNS_Control = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_ControlNS_Control[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_ControlNS_Control;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.ControlNS.Control":
                        MessageScan3_7Library.IF.Common.ControlNS.Control[] MessageScan3_7Library_IF_Common_ControlNS_Control = new MessageScan3_7Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_ControlNS_Control[i] = (MessageScan3_7Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_ControlNS_Control;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageScan3_7Library.IF.StatusInfoNS.StatusErrorInfo[] MessageScan3_7Library_IF_StatusInfoNS_StatusErrorInfo = new MessageScan3_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_StatusInfoNS_StatusErrorInfo[i] = (MessageScan3_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return MessageScan3_7Library_IF_StatusInfoNS_StatusErrorInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageScan3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MessageScan3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new MessageScan3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (MessageScan3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageScan3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MessageScan3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new MessageScan3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (MessageScan3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfo = new MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_RawPortInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Queue":
                        MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Queue[] MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Queue = new MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Queue[i] = (MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Queue;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUri = new MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_PrinterUri;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation;
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Operation":
                        MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Operation[] MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Operation = new MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Operation[i] = (MessageScan3_7Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return MessageScan3_7Library_IF_Common_PrintFunctionInformationNS_Operation;
                    // The two MessageButton types differ in namespace segment 4
                    // (DevResExtGetDataNS versus ResGetDataNS). ConvertFullName swaps that segment
                    // through the pair added for GetData.
                    case "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScan3_7Library.IF.DevResExtGetDataNS.MessageButton[] MessageScan3_7Library_IF_DevResExtGetDataNS_MessageButton = new MessageScan3_7Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            MessageScan3_7Library_IF_DevResExtGetDataNS_MessageButton[i] = (MessageScan3_7Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return MessageScan3_7Library_IF_DevResExtGetDataNS_MessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] SequenceScanLibrary_IF_ResGetDataNS_MessageButton = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            SequenceScanLibrary_IF_ResGetDataNS_MessageButton[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return SequenceScanLibrary_IF_ResGetDataNS_MessageButton;
                }
            }

            // This is reached for an empty list or for an element type with no case.
            return null;
        }

        /// <summary>
        /// The first path segment names the root type and is checked by CopyTo, so the walk starts
        /// at segment 1. For example, "ResX.Status.Code" reads obj.Status.Code. A one-segment path
        /// returns obj itself. A missing public property or a null value along the way returns
        /// null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList ar = new ArrayList();
            string[] properties = target.Split('.');

            ar.Add(obj);
            for (int i = 1; i < properties.Length; i++)
            {
                // Properties are looked up by name on the runtime type of the previous object in
                // the chain.
                PropertyInfo pi = ar[i - 1].GetType().GetProperty(properties[i]);
                if (pi == null)
                {
                    return null;
                }
                object gd = pi.GetValue(ar[i - 1], null);
                if (gd == null)
                {
                    return null;
                }
                ar.Add(gd);
            }

            // ar holds the chain from the root, so its last entry is the value at the end of the
            // path.
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Returns an empty object of the counterpart type, or a placeholder for the System types
        /// handled here, for AToB to fill.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // The empty string only serves to make AToB's simple-name comparison match ("String").
            // AToB then replaces it with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }

            if (typeName == this.NETWORKCREDENTIAL)
            {
                return new NetworkCredential();
            }

            // This is a substring search anywhere in the full name. For example,
            // "DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.Common.JobTicketNS.JobTicket" is
            // passed to this side's Instance as
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket". Every
            // other name goes to MessageScan3_7Library.Instance after conversion.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan3_7Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            MessageScan3_7Library.Instance inst = new MessageScan3_7Library.Instance();
            return inst.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Turns an array into object[] so AToB can iterate its elements, and returns null for null
        /// input.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length guard keeps Substring(0, 7) from throwing on shorter names. System arrays
            // such as string[] are cast directly, relying on array covariance for reference-type
            // elements.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // Library arrays go to the Instance of the matching side, using the same test as
            // InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan3_7Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            MessageScan3_7Library.Instance inst = new MessageScan3_7Library.Instance();
            return inst.Separate(obj);
        }

        /// <summary>
        /// Walks str from segment 1 the way GetTargetObject does and assigns Value to the last
        /// property. For ["ReqX", "Body", "Name"], step 1 reads Body and step 2 sets Body.Name. It
        /// returns false when a property is missing or an intermediate value is null, in which case
        /// nothing is written.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo pi = null;

            for (int i = 1; i < str.Length; i++)
            {
                pi = ar[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }

                // Only the last segment is assigned. At this point ar[ar.Count - 1] is the same
                // object as ar[i - 1], since one entry is added per earlier step. With a
                // one-segment path the loop never runs, and the method returns true without
                // setting anything.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist on the target. This method never
                    // creates them.
                    object gd = pi.GetValue(ar[i - 1], null);
                    if (gd == null)
                    {
                        return false;
                    }
                    ar.Add(gd);
                }
            }

            return true;
        }

        /// <summary>
        /// Each table row pairs two dotted paths whose first segment is a root type name. With bTo
        /// true, values flow from column 1 of input to column 0 of output; with false, from column
        /// 0 to column 1. Null input or output throws before any row is read.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int FromIndex = 0;
            int ToIndex = 0;
            if (bTo == true)
            {
                FromIndex = 1;
            }
            else
            {
                ToIndex = 1;
            }

            // Length of a two-dimensional array counts every cell, so halving it gives the row
            // count of an n×2 table. For example, 3 rows give Length 6 and 3 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A missing or null source path gives null. AToB then returns false and the
                // destination keeps its current value.
                object source = this.GetTargetObject(table[i, FromIndex], input);

                object destination = null;
                // A row applies only when its destination path starts with the simple type name of
                // output. One table can therefore list rows for several root types, and the rows
                // that do not match are skipped.
                if (output.GetType().Name == table[i, ToIndex].Split('.')[0])
                {
                    destination = this.GetTargetObject(table[i, ToIndex], output);
                    // Only a successful conversion is written, through a fresh walk from output
                    // along the same path.
                    if (this.AToB(source, ref destination))
                    {
                        this.SetValue(output, table[i, ToIndex].Split('.'), destination);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when objB holds a converted counterpart of objA. Returns false when objA is
        /// null, leaving objB unchanged, or when no counterpart or array could be built.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Each element is converted with a fresh null target. Failed or null elements are
                // kept as null so indexes stay aligned; for example, a middle null in three
                // elements gives a three-element result with a null in the middle.
                if (objA.GetType().IsArray)
                {
                    ArrayList list = new ArrayList();
                    object[] objs = SeparateObject(objA);
                    foreach (object child in objs)
                    {
                        object newObjB = null;
                        if (AToB(child, ref newObjB))
                        {
                            list.Add(newObjB);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }
                    // This fails when ToArrayObject returns null: for an empty array, all-null
                    // elements, or an element type it has no case for.
                    objB = ToArrayObject(list);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                // objB is overwritten by a new counterpart created from objA's full name. The
                // target's existing contents are therefore replaced, not merged.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // Counterparts normally share the simple class name because ConvertFullName
                // changes only namespace segments. When the names differ, objB stays the fresh
                // instance with no properties copied, and the method still returns true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // Values of System types, such as strings and NetworkCredential, are handed
                    // over as the same object rather than copied.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of objA is matched by name on objB, and properties
                    // without a match are skipped. A null source value makes the recursive call
                    // return false, so that property of objB keeps whatever value it had after
                    // creation.
                    foreach (PropertyInfo piA in objA.GetType().GetProperties())
                    {
                        PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                        if (piB != null)
                        {
                            object childB = piB.GetValue(objB, null);
                            if (AToB(piA.GetValue(objA, null), ref childB))
                            {
                                piB.SetValue(objB, childB, null);
                            }
                        }
                    }

                }
                // True is also returned when the simple names differed and nothing was copied.
                return true;
            }
            return false;
        }
    }
}
