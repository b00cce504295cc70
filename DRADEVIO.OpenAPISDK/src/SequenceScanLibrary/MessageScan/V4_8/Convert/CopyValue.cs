/*
 * Converts object graphs between the MessageScan4_8Library message types and the corresponding
 * types of the sequence-side libraries, using reflection. CopyTo walks a two-column table of
 * dotted property paths. For each row it reads the source value with GetTargetObject, converts it
 * with AToB, and writes the result with SetValue. AToB recurses through the properties of types
 * that share a short name, and it creates each target instance from a full type name that
 * ConvertFullName rewrites using the namespace pairs registered in the constructor. Arrays are
 * split by SeparateObject, converted element by element, and rebuilt as a typed array by
 * ToArrayObject, which knows only a fixed set of element types. The pair list is filled once in
 * the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_8.Convert
{
    /// <summary>
    /// Keeps no state between calls apart from the pair list, which is fixed after construction, so
    /// one instance can be reused for many CopyTo calls.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// These two names must stay equal to the third dot-separated segment of the library
        /// namespaces. ConvertFullName swaps that segment, and the direction checks search for
        /// "DRADEVIO.OpenAPISDK." followed by MESSAGE_HEADER.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_8Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        //NameSpaceを変換登録する
        internal struct KeyPair {
            /// <summary>
            /// For pairs made by the Add helpers, Key1 is the sequence-side segment with a Req, Res
            /// or Rpt prefix and Key2 is the message-side segment with the Ext infix.
            /// ConvertFullName tests both fields, so every pair converts in either direction.
            /// </summary>
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2){
                Key1 = key1;
                Key2 = key2;
            }
        }

        /// <summary>
        /// Ordered list of KeyPair values. ConvertFullName stops at the first pair that matches, so
        /// when a segment appears in more than one pair, the order of registration decides the
        /// result.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Registers each operation name through the helper for its prefix family. For example,
        /// AddAppReqNameSpaceKey("Reboot") adds ReqRebootNS↔AppReqExtRebootNS and
        /// ResRebootNS↔AppResExtRebootNS, which are the segments ConvertFullName swaps.
        /// </summary>
        public CopyValue() {
            //NameSpaceを変換登録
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
            // ChangeScreen was already registered above with the same two pairs. Because the
            // lookup stops at the first match, the pairs added here are never the ones that match.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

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
            // GetAccountMap is also registered on the application side above, so
            // ReqGetAccountMapNS converts to AppReqExtGetAccountMapNS, the first match.
            // DevReqExtGetAccountMapNS and DevResExtGetAccountMapNS still convert back to
            // ReqGetAccountMapNS and ResGetAccountMapNS.
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Report names get a single Rpt pair and no response pair, e.g.
            // RptJobStatusNS↔DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //特殊変換
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Rewrites a full type name into the equivalent name in the other library. Segment 2
        /// switches between the two library headers, and segment 4 is swapped through
        /// m_NameSpaceKeyList. For example,
        /// "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.AppReqExtRebootNS.Foo" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqRebootNS.Foo". A name with an unknown
        /// segment 2 or segment 4 keeps those segments unchanged. Names under IF.Common, such as
        /// "...IF.Common.ControlNS.Selection", keep segment 4 because ControlNS is not registered.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string[] separateString;
            // Split keeps empty segments, so a name with consecutive dots keeps them when it is
            // rejoined below.
            separateString = s.Split('.');
            // Segment 2 is examined only when there are at least four segments, so short names
            // such as "System.String" (two segments) or "System.Net.NetworkCredential" (three)
            // pass through unchanged.
            if (separateString.Length > 3) {
                if (separateString[2].Equals(MESSAGE_HEADER)) {
                    separateString[2] = SEQUENCE_HEADER;
                } else if (separateString[2].Equals(SEQUENCE_HEADER) || separateString[2].Equals("SequenceGeneralBrowserLibrary") || separateString[2].Equals("SequenceJobLibrary")) {
                    separateString[2] = MESSAGE_HEADER;
                }
                
            }
            // Segment 4 is considered only when there are at least six segments, so a type
            // directly under IF, such as "A.B.C.IF.Foo" with five segments, keeps its type name.
            // This step runs even when segment 2 was not recognised above. For IF.Common names,
            // segment 4 is "Common", which no pair contains, so they keep it.
            if (separateString.Length > 5) {
                // Each pair is tested in both directions, and the first pair whose Key1 or Key2
                // equals the segment decides the swap. A segment found in no pair stays as it is.
                foreach (KeyPair keyPair in m_NameSpaceKeyList) {
                    if (keyPair.Key1.Equals(separateString[4])) {
                        separateString[4] = keyPair.Key2;
                        break;
                    } else if (keyPair.Key2.Equals(separateString[4])) {
                        separateString[4] = keyPair.Key1;
                        break;
                    }
                }
            }
            // Rebuilds the name by putting a dot between consecutive segments, giving the same
            // text as joining the array with ".".
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < separateString.Length; i++)
            {
                if (i != 0) { sb.Append("."); }
                sb.Append(separateString[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Adds one request pair and one response pair for an application-side name, e.g. "Confirm"
        /// gives ReqConfirmNS↔AppReqExtConfirmNS and ResConfirmNS↔AppResExtConfirmNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same pattern with the DevReqExt/DevResExt prefixes. For example, "GetData" gives
        /// ResGetDataNS↔DevResExtGetDataNS, the segment that differs between the two MessageButton
        /// cases in ToArrayObject.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Report names have only an Rpt/DevRptExt pair, so no Res segment is registered for them.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name) {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the list of converted elements built by AToB into a strongly typed array so that
        /// it can be assigned to an array-typed property. It returns null for a null or empty list,
        /// for a list with only nulls, and for an element type that has no case below.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null) { return null; }
            if (0 < ar.Count)
            {
                // The first non-null element decides the array's element type. Every entry is
                // later cast to that type, so a non-null element of a different type throws
                // InvalidCastException.
                object v = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null) { v = ar[i]; break; }
                }
                // An all-null list gives null, which AToB reports as a failed copy, so the
                // destination array is left unchanged.
                if (v == null) { return null; }
                // Matches the exact runtime FullName, so a subclass of a listed type does not
                // match any case and falls through to the final null.
                switch (v.GetType().FullName )
                {
                    // String arrays land here because AToB passes each System string through as
                    // the same object. Null entries stay null in the resulting string[], keeping
                    // their positions.
                    case "System.String":
                        System.String[] tbl_Sys_String = new System.String[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_Sys_String[i] = (System.String)ar[i]; }
                        return tbl_Sys_String;

                    // Every case below follows the same pattern: allocate an array of length
                    // ar.Count, cast each entry, and return the array. The cases cover element
                    // types from both libraries because conversion runs in both directions.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Selection[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Selection)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Selection;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.LinkButtonNS.LinkButton[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_LinkButtonNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.SelectionDataNS.Selection[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_SelectionDataNS_Selection = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_SelectionDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.SelectionDataNS.Selection)ar[i]; } 
                        return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_SelectionDataNS_Selection;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ValueListListNS.ValueList[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ValueListListNS_ValueList = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ValueListListNS_ValueList[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ValueListListNS.ValueList)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ValueListListNS_ValueList;

                    // Sequence-side counterpart of the Selection case above. Under IF.Common only
                    // segment 2 differs between the two names, because ConvertFullName leaves
                    // "Common" unchanged.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Selection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i]; } 
                        return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Selection;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_LinkButtonNS_LinkButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_LinkButtonNS_LinkButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_LinkButtonNS_LinkButton;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_SelectionDataNS_Selection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_SelectionDataNS_Selection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_SelectionDataNS_Selection;

                    // This element type and the ValueList case after it live in
                    // SequenceGeneralBrowserLibrary, a name that ConvertFullName maps to
                    // MESSAGE_HEADER.
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_StatusInfoNS_StatusErrorInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ValueListListNS_ValueList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ValueListListNS_ValueList[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i]; } 
                        return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ValueListListNS_ValueList;

                    // From here on the cases come in pairs, with the sequence-side or job-library
                    // type followed by its MessageScan4_8Library counterpart under the same
                    // IF.Common path.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_CategoryNS_Category = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_CategoryNS_Category[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_CategoryNS_Category;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.CategoryNS.Category[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_CategoryNS_Category = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_CategoryNS_Category[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.CategoryNS.Category)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_CategoryNS_Category;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_JobTicketNS_JobTicket;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.JobTicketNS.JobTicket[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_JobTicketNS_JobTicket = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_JobTicketNS_JobTicket[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.JobTicketNS.JobTicket)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_JobTicketNS_JobTicket;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Control[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Control = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Control[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.Control)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_Control;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.StatusInfoNS.StatusErrorInfo[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_StatusInfoNS_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_StatusInfoNS_StatusErrorInfo[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_StatusInfoNS_StatusErrorInfo;

                    // SequenceJobLibrary element types start here, each followed by the
                    // MessageScan4_8Library type with the same IF.Common path.
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationDeviceNS_AuthenticationDevice;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_AuthenticationInformationNS_AuthenticationServerInformation;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_InterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_InterpreterInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_RawPortInfo;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_RawPortInfo = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_RawPortInfo[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_RawPortInfo;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Queue;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Queue[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Queue = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Queue[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Queue;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_PrinterUri;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_PrinterUri = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_PrinterUri[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_PrinterUri;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_PrintFunctionInformationNS_Operation;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Operation[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Operation = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Operation[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_PrintFunctionInformationNS_Operation;

                    // The MessageButton pair shows a segment-4 rename. The message side uses
                    // DevResExtGetDataNS and the sequence side uses ResGetDataNS, matching the
                    // pair registered for "GetData".
                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetDataNS.MessageButton[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_DevResExtGetDataNS_MessageButton = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_DevResExtGetDataNS_MessageButton[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.DevResExtGetDataNS.MessageButton)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_DevResExtGetDataNS_MessageButton;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_ResGetDataNS_MessageButton = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_ResGetDataNS_MessageButton[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_ResGetDataNS_MessageButton;

                    // DynamicSelection sits under IF.Common.ControlNS on both sides, like
                    // Selection and Control above.
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_DynamicSelection = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_DynamicSelection[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_SequenceScanLibrary_IF_Common_ControlNS_DynamicSelection;

                    case "DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.DynamicSelection":
                        DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.DynamicSelection[] tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_DynamicSelection = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_DynamicSelection[i] = (DRADEVIO.OpenAPISDK.MessageScan4_8Library.IF.Common.ControlNS.DynamicSelection)ar[i]; } return tbl_DRADEVIO_OpenAPISDK_MessageScan4_8Library_IF_Common_ControlNS_DynamicSelection;
                }
            }
            // Reached for a null or empty list. When a new array element type is added to the
            // copied classes, it needs a case above, or its arrays are never copied.
            return null;
        }

        /// <summary>
        /// Follows a dotted property path from obj and skips segment 0, which names the root type
        /// and is checked by CopyTo instead. For example, "Root.A.B" returns obj.A.B and a
        /// one-segment path returns obj itself. It returns null as soon as a property is missing or
        /// any value on the path is null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList ar = new ArrayList();
            string[] s = target.Split('.');
            ar.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                // GetProperty(string) without binding flags finds only public instance or static
                // properties, so non-public members on the path make the lookup fail.
                PropertyInfo p = ar[i - 1].GetType().GetProperty(s[i]);
                if (p == null) { return null; }
                object o = p.GetValue(ar[i - 1], null);
                if (o == null) { return null; }
                ar.Add(o);
            }
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// Creates an empty object of the target-side type for a source type name. AToB then fills
        /// it, or replaces it for System types. It returns whatever the chosen factory's Create
        /// gives, which may be null.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // Strings and credentials are created directly because the factories are not used for
            // them. AToB only needs an object with a matching short name here and then assigns the
            // source object itself.
            if (typeName == "System.String") { return ""; }
            if (typeName == "System.Net.NetworkCredential") { return new NetworkCredential(); }

            // IndexOf finds the message-library prefix anywhere in the name, not only at its
            // start. Such names are rewritten to SEQUENCE_HEADER before the unqualified Instance
            // class creates the object.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK." + MESSAGE_HEADER))
            {        //MsgLibToSeqLib
                Instance obj = new Instance();
                return obj.Create(ConvertFullName(typeName));
            }
            //SeqLibToMsgLib
            DRADEVIO.OpenAPISDK.MessageScan4_8Library.Instance msgObj = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.Instance();
            return msgObj.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Turns an array into object[] for the element loop in AToB, which calls this only for
        /// values whose type IsArray. It returns null for a null argument.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) { return null; }
            // System-namespace arrays such as System.String[] are cast directly. This relies on
            // array covariance, so only arrays whose elements are reference types can take this
            // cast.
            if (7 < obj.GetType().FullName.Length &&            //System.String
                obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // Library arrays are split by the same factory choice as InstanceObject: the
            // unqualified Instance for names containing the message-library prefix, and the
            // message library's Instance for all others.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK." + MESSAGE_HEADER))
            {        //MsgLibToSeqLib
                Instance c = new Instance();
                return c.Separate(obj);
            }
            //SeqLibToMsgLib
            DRADEVIO.OpenAPISDK.MessageScan4_8Library.Instance msgInstance = new DRADEVIO.OpenAPISDK.MessageScan4_8Library.Instance();
            return msgInstance.Separate(obj);
        }

        /// <summary>
        /// Writes Value to the last property on the dotted path str, walking from obj and skipping
        /// str[0] as GetTargetObject does. It returns false when a property is missing or an
        /// intermediate value is null. A one-element path sets nothing and still returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo p = null;
            for (int i = 1; i < str.Length; i++)
            {
                p = ar[i - 1].GetType().GetProperty(str[i]);
                if (p == null) { return false; }
                // On the last segment, ar's last entry is the same object as ar[i - 1], the owner
                // of property p, so the value is set on the parent of the final property.
                if (i + 1 == str.Length)
                {
                    p.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    object o = p.GetValue(ar[i - 1], null);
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
        /// ある決まったルールでクラス内のオブジェクトをコピーする。
        /// </summary>
        /// <param name="bTo">送信処理やMessageクラスへのコピーなのかどうか</param>
        /// <param name="table">変換テーブル（各行の[n,0]と[n,1]がコピー元とコピー先のPROPERTYパスの組）</param>
        /// <param name="input">コピーする元名（変換前）</param>
        /// <param name="output">コピーする先のクラス名（変換後）</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots must exist. Null values further down the paths are not errors; they only
            // cause the affected row to be skipped.
            if (input == null) { throw new ArgumentNullException("input"); }
            if (output == null) { throw new ArgumentNullException("output"); }

            //入力コピー出力先属性
            int i = 0;
            // With bTo true, the input path comes from column 1 and the output path from column 0;
            // with bTo false the columns are reversed. For example, the row {"A.X", "B.Y"} with
            // bTo true reads input.Y and writes output.X, but only when output's type is named A.
            int o = 0;
            if (bTo) { i = 1; } else { o = 1; }

            // table.Length counts every cell, so dividing by two gives the number of rows for a
            // table with exactly two columns.
            for (int cnt = 0; cnt < (table.Length / 2); cnt++)
            {
                // The source is read before the root check, and its segment 0 is never compared
                // with input's type, so only the property names after it matter.
                object o1 = GetTargetObject(table[cnt, i], input);
                object o2 = null;
                // Rows whose output root names a different type are skipped, so one table can hold
                // rows for several output types. The comparison uses the short Name, without the
                // namespace.
                string oType = output.GetType().Name;
                string aType = table[cnt, o].Split('.')[0];
                //出力先に一致するルートか
                if (oType == aType)
                {
                    // o2 receives the current destination value, but AToB overwrites it with a new
                    // instance or array before filling it, so existing destination contents are
                    // replaced rather than merged.
                    o2 = GetTargetObject(table[cnt, o], output);
                    // A null source or a failed conversion leaves the destination unchanged. The
                    // result of SetValue is ignored, so a null object on the destination path also
                    // skips the row silently.
                    if (AToB(o1, ref o2)) { SetValue(output, table[cnt, o].Split('.'), o2); }
                }
            }
        }

        /// <summary>
        /// AからBにコピーする。
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false without touching objB, so callers keep their current
            // value.
            if (objA != null)
            {
                // Arrays are converted element by element and rebuilt into a typed array. For
                // example, the string[] {"a", null} becomes a new string[] {"a", null} that holds
                // the same "a" object.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    object[] add = SeparateObject(objA);
                    foreach (object addObj in add)
                    {
                        object to = null;
                        // A failed element still adds a null entry, so element positions in the
                        // result match the source.
                        if (AToB(addObj, ref to)) { ar.Add(to); }
                        else { ar.Add(null); }
                    }

                    // The array copy fails as a whole when ToArrayObject returns null, which
                    // happens for an empty source array, an all-failed result or an unlisted
                    // element type.
                    objB = ToArrayObject(ar);
                    if (objB == null) { return false; }
                    return true;
                }

                // The incoming objB is always overwritten here. InstanceObject chooses the factory
                // from the source's full type name, and a null result ends the copy with false.
                objB = InstanceObject(objA.GetType().FullName);        //インスタンスが生成できた時だけ以下処理
                if (objB == null) { return false; }
                

                //同じ名前かどうか
                if (objA.GetType() == null || objB.GetType() == null) { return false; }

                // Properties are copied only when the source and the new instance share the same
                // short type name. Otherwise the fresh, unfilled instance is still returned with
                // true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //System型の場合
                    if (7 < objA.GetType().FullName.Length &&            //System.
                        objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of A is matched by name on B and converted recursively.
                    // Properties missing on B are skipped, and when the source value is null or
                    // its conversion fails, B's property keeps the value the factory gave it.
                    foreach (PropertyInfo p1 in objA.GetType().GetProperties())
                    {
                        PropertyInfo p2 = objB.GetType().GetProperty(p1.Name);
                        if (p2 != null)
                        {
                            object  o = p2.GetValue(objB, null);
                            if (AToB(p1.GetValue(objA, null), ref o))
                            {
                                p2.SetValue(objB, o, null);
                            }
                        }
                    }
                }
                // Reports success whenever an instance could be created, even if no property was
                // copied into it.
                return true;
            }
            return false;
        }
    }
}
