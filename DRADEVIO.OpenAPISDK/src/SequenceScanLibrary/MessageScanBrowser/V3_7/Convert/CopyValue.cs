/*
 * Deep-copies data between two parallel families of generated types whose full names differ in the
 * library segment (MessageScanBrowser3_7Library on one side, SequenceScanLibrary,
 * SequenceGeneralBrowserLibrary or SequenceJobLibrary on the other) and in the namespace key after
 * IF. CopyTo is the entry point: for each row of a two-column path table it reads a value from the
 * input with GetTargetObject, copies it with AToB and writes the copy into the output with
 * SetValue. AToB recurses through properties by name; it creates each counterpart object by
 * translating its type name with ConvertFullName and asking the opposite library's Instance to
 * create it. Arrays are split with SeparateObject and rebuilt as typed arrays by ToArrayObject.
 * The key table m_NameSpaceKeyList is filled once in the constructor and only read afterwards.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    /// <summary>
    /// 内部データ構造体変換クラス
    /// </summary>
    internal class CopyValue
    {
        // メッセージ用のヘッダ
        const string MESSAGE_HEADER = "MessageScanBrowser3_7Library";
        // シーケンス用のヘッダ
        const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// NameSpaceキー変換テーブル
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            //AppReq
            AddAppReqNameSpaceKey("UserLogout");
            // Each AppReq name adds two pairs, one for the request and one for the response; for
            // example "Confirm" adds ReqConfirmNS↔AppReqExtConfirmNS and
            // ResConfirmNS↔AppResExtConfirmNS.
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
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            //DevReq
            AddDevReqNameSpaceKey("Authenticate");
            // DevReq names produce the same Req/Res short keys as AppReq names, but with
            // DevReqExt/DevResExt long keys, so a short key can only ever translate to one of the
            // two families.
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            // StartJob is also registered as an AppReq name earlier, and AppReq pairs come first
            // in the list, so ReqStartJobNS converts to AppReqExtStartJobNS; DevReqExtStartJobNS
            // still converts back to ReqStartJobNS through this pair. GetAccountMap behaves the
            // same way.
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
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");

            //DevRpt
            AddDevRptNameSpaceKey("Disconnect");
            // DevRpt names add a single Rpt pair each, because a report has no response
            // counterpart.
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            //共通
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 型名の置き換えを行う
        /// </summary>
        /// <param name="s">フルネーム</param>
        /// <returns>フルネームの置き換え。置き換えが無ければ入力データを返す</returns>
        private string ConvertFullName(string s)
        {
            //入力データをフルネームとして'.'で分割
            string[] ss = s.Split(new char[] { '.' });
            // 要素が4つ以上ある場合はヘッダの置き換えを行う
            if (ss.Length > 3)
            {
                // ss[2] is the library segment of a name shaped like
                // DRADEVIO.OpenAPISDK.<library>.IF...; names with three segments or fewer, such as
                // "System.Net.NetworkCredential", keep their library part unchanged.
                if (ss[2].Equals(MESSAGE_HEADER))
                {
                    // The message library always maps to SequenceScanLibrary, even when the name
                    // came from one of the other sequence libraries, so the swap is not reversible
                    // for those.
                    ss[2] = SEQUENCE_HEADER;
                }
                else if (ss[2].Equals(SEQUENCE_HEADER) || ss[2].Equals("SequenceGeneralBrowserLibrary") || ss[2].Equals("SequenceJobLibrary"))
                {
                    // All three sequence libraries collapse onto the message library name; a
                    // library segment that matches none of the four is left as it is.
                    ss[2] = MESSAGE_HEADER;
                }
            }
            // 要素が6つ以上ある場合、変換キーリストによるコンバートを行う
            if (5 < ss.Length)
            {
                // The list is scanned in insertion order and stops at the first match in either
                // column, so the constructor's registration order decides which pair wins.
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.AppReqExtConfirmNS.X"
                // becomes "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.X".
                foreach (KeyPair kp in m_NameSpaceKeyList)
                {
                    //置き換え対象キーのチェック
                    if (kp.Key1.Equals(ss[4]) == true)
                    {
                        // Only ss[4], the segment directly after the fourth one, is compared, so
                        // nested names such as ...IF.Common.ValueListListNS.ValueList keep
                        // "ValueListListNS" because no pair matches it. Example:
                        // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton"
                        // becomes
                        // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS.MessageButton".
                        ss[4] = kp.Key2;
                        break;
                    }
                    else if (kp.Key2.Equals(ss[4]) == true)
                    {
                        // The reverse direction uses the same pairs, so a long key such as
                        // DevResExtGetDataNS turns back into ResGetDataNS.
                        ss[4] = kp.Key1;
                        break;
                    }
                }
            }
            // 文字列構築
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Segments are joined back with '.' in their original order, so a name that no rule
            // touched comes back identical to the input.
            for (int i = 0; i < ss.Length; i++)
            {
                //文字列生成
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(ss[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// AppReqのnameを登録
        /// </summary>
        /// <param name="name">名前</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Naming rule for AppReq names: "Req"/"Res" + name + "NS" on the short side, and
            // "AppReqExt"/"AppResExt" + name + "NS" on the long side.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// DevReqのnameを登録
        /// </summary>
        /// <param name="name">名前</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Naming rule for DevReq names, mirroring AppReq with the DevReqExt/DevResExt
            // prefixes.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// DevRptのnameを登録
        /// </summary>
        /// <param name="name">名前</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Naming rule for DevRpt names: "Rpt" + name + "NS" ↔ "DevRptExt" + name + "NS".
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 配列オブジェクトを生成して返す
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>配列オブジェクトを返す</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // A null list has no element type to build an array from, so null is returned, and
            // AToB treats that as a failed copy.
            if (ar == null)
            {
                return null;
            }

            // 内部型を取得
            if (0 < ar.Count)
            {
                // The array type is taken from the first non-null element, because failed element
                // copies are stored as null slots; for example, [null, ValueList, ValueList] still
                // produces a ValueList[3] whose first slot is null.
                Object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // A list whose entries are all null gives no type, so no array can be built and
                // null is returned.
                if (obj == null)
                {
                    return null;
                }

                // The switch matches the exact full type name; subclasses or any type not listed
                // here fall through to the final null.
                switch (obj.GetType().FullName)
                {
                    // Every branch creates an array of the list's full length and casts each
                    // entry, so null entries stay null. An entry of a different type than the
                    // first non-null one would raise InvalidCastException.
                    case "System.String":
                        string[] s1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { s1[i] = (string)ar[i]; }
                        return s1;
                    // Types from the message library and from the sequence libraries each have
                    // their own case, because AToB rebuilds arrays on both sides of the
                    // conversion.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ValueListListNS.ValueList[] m000 = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.ValueListListNS.ValueList)ar[i]; }
                        return m000;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] mAA0 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { mAA0[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i]; }
                        return mAA0;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] mAA1 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { mAA1[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i]; }
                        return mAA1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] mAA2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { mAA2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i]; }
                        return mAA2;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] mAA3 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { mAA3[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return mAA3;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] mAA4 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { mAA4[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i]; }
                        return mAA4;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] m001 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m001[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i]; }
                        return m001;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] m002 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m002[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i]; }
                        return m002;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.JobTicketNS.JobTicket[] m003 = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m003[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.JobTicketNS.JobTicket)ar[i]; }
                        return m003;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] m004 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m004[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i]; }
                        return m004;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusErrorInfo[] m005 = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m005[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                        return m005;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m91A = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91A[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return m91A;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] m91B = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91B[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i]; }
                        return m91B;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] m91C = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91C[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return m91C;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] m91D = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91D[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i]; }
                        return m91D;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] m000a = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000a[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return m000a;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] m000b = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000b[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i]; }
                        return m000b;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] m000c = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000c[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return m000c;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] m000d = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000d[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i]; }
                        return m000d;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] m000e = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000e[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return m000e;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Queue[] m000f = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000f[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i]; }
                        return m000f;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] m000g = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000g[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return m000g;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] m000h = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000h[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i]; }
                        return m000h;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] m000i = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000i[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return m000i;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Operation[] m000j = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m000j[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i]; }
                        return m000j;
                    // The MessageButton cases cover the one nested array type that sits directly
                    // under an IF.<key>NS namespace, rather than under IF.Common.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS.MessageButton[] m91E = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91E[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtGetDataNS.MessageButton)ar[i]; }
                        return m91E;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] m91F = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++) { m91F[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i]; }
                        return m91F;
                }
            }
            // An empty list or an unlisted element type returns null, which makes AToB report the
            // whole array as not copied.
            return null;
        }
        /// <summary> 
        /// '.'区切りのプロパティパスをたどり、対象のオブジェクトを取得して返す。 
        /// </summary>
        /// <param name="target">'.'区切りのプロパティパス(先頭要素は基点オブジェクト)</param>
        /// <param name="obj">基点オブジェクト</param>
        /// <returns>対象のオブジェクト。取得できなければnull</returns>
        private object GetTargetObject(string target, object obj)
        {
            // al holds the chain of objects visited, so that al[i - 1] is always the parent of the
            // property named by title[i].
            ArrayList al = new ArrayList();

            //対象一覧の取得
            string[] title = target.Split(new char[] { '.' });

            //対象の取得
            al.Add(obj);
            // Index 0 of the path names the base object itself and is skipped. For "X.A.B" the
            // code reads obj.A and then .B; a one-segment path returns obj unchanged.
            for (int i = 1; i < title.Length; i++)
            {
                //対象がない場合は戻り値なし
                PropertyInfo pi = al[i - 1].GetType().GetProperty(title[i]);
                // The property lookup uses the runtime type of the current object, so a path can
                // reach properties declared only on a derived type.
                if (pi == null)
                {
                    return null;
                }

                // The indexer argument is null, so only non-indexed properties can be part of a
                // path.
                object o = pi.GetValue((object)al[i - 1], null);

                //対象がない場合は戻り値なし
                if (o == null)
                {
                    // A null in the middle or at the end of the path gives null, which AToB later
                    // treats as "nothing to copy".
                    return null;
                }

                //オブジェクトの設定
                al.Add(o);
            }
            // After the loop, the last entry is the value of the final segment.
            return al[al.Count - 1];
        }

        /// <summary> 
        /// 指定された型名を持つインスタンスを作成して返す。 
        /// </summary>
        /// <param name="typeName">作成するインスタンスの型
        ///で指定し、「名前空間を含む型名」をアセンブリに登
        ///録されている形式</param>
        /// <returns>インスタンス</returns>
        private object InstanceObject(string typeName)
        {
            //----特別処理(通信用クラスや特殊なクラス対応)------
            // String型の場合は強制的に空のStringにする
            if (typeName == "System.String")
            {
                // The empty string only stands in for the target instance; AToB sees a System type
                // with the same short name and replaces it with the source string itself.
                return "";
            }
            // NetworkCredential型の場合はnewする。
            if (typeName == "System.Net.NetworkCredential")
            {
                // As with strings, this instance is replaced in AToB by the source credential
                // object, so both sides end up sharing the same credential reference.
                return new NetworkCredential();
            }
            //--------------------------------------------------
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library"))
            {
                // The type name is converted to the opposite family, and that family's Instance
                // creates it. A message-library type is therefore built by SequenceScanLibrary,
                // and every other name goes to the message library.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance kObj = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return kObj.Create(this.ConvertFullName(typeName)); 
            }
            else
            {
                // Names from the sequence libraries land here after their library segment is
                // swapped to the message library, and so does any other name, which passes through
                // ConvertFullName unchanged.
                DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.Instance kObj = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.Instance();
                return kObj.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary> 
        /// 配列オブジェクトを要素ごとに分離し、objectの配列で返す 
        /// </summary>
        /// <param name="obj">分離する配列オブジェクト</param>
        /// <returns>要素の配列</returns>
        private object[] SeparateObject(object obj)
        {
            // Null input returns null; AToB only calls this method for a non-null array.
            if (obj == null) { return null; }

            //----特別処理(システムクラスで返却用クラス対応)------
            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types, for example "System.String[]", are cast directly. This
                // relies on array covariance, so it holds only for arrays of reference types.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // このフレームワーク内で配列が使われるのはシステムクラスだけ
                    return (object[])obj;
                }
            }
            //--------------------------------------------------
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library"))
            {
                // Splitting is delegated by the same rule InstanceObject uses: arrays of
                // message-library types go to SequenceScanLibrary's Instance, all others to the
                // message library's.
                DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance kObj = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance();
                return kObj.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.Instance kObj = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.Instance();
                return kObj.Separate(obj);
            }
        }

        /// <summary> 
        /// 指定したプロパティに値を設定する
        /// </summary>
        /// <param name="obj">基点オブジェクト</param>
        /// <param name="str">プロパティパス(先頭要素は基点オブジェクト)</param>
        /// <param name="Value">値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Obj holds the chain of objects visited, as in GetTargetObject, so that each property
            // is resolved on its parent.
            ArrayList Obj = new ArrayList();

            Obj.Add(obj);
            PropertyInfo pi = null;
            // Index 0 names the base object, so a one-segment path never enters the loop and
            // returns true without setting anything.
            for (int i = 1; i < str.Length; i++)
            {
                //キーが同じオブジェクトの取得
                pi = Obj[i - 1].GetType().GetProperty(str[i]);

                //プロパティの取得に失敗したら取得失敗
                if (pi == null)
                {
                    return false;
                }

                // On the last segment the value is assigned to the property of the newest object
                // in the chain. At this point Obj[Obj.Count - 1] and Obj[i - 1] are the same
                // object.
                if (i + 1 == str.Length)
                {
                    pi.SetValue(Obj[Obj.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects must already exist; the path is only walked, and no
                    // missing object is created.
                    object o = pi.GetValue((object)Obj[i - 1], null);

                    //対象がない場合は設定失敗
                    if (o == null)
                    {
                        // A null intermediate stops the write, so the output is left as it was for
                        // that row.
                        return false;
                    }

                    //オブジェクトの設定
                    Obj.Add(o);
                }
            }
            // True means every segment resolved, and for paths of two or more segments the final
            // property was assigned.
            return true;
        }

        /// <summary> 
        /// 指定したtableを基にinputの値をoutputに設定する
        /// </summary>
        /// <param name="bTo">true:inputを基点にする。false:outputを基点にする。</param>
        /// <param name="table">対応表。文字列参照型リストでの操作[0,0]→input参照、[0,1]→output参照</param>
        /// <param name="input">入力側</param>
        /// <param name="output">出力側</param>
        public void CopyTo(bool bTo, string[,] table,object input, object output)
        {
            // Both roots must exist, because every table row is resolved starting from them.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // bTo picks the columns: when true, paths are read from column 1 of the input and
            // written to column 0 of the output; when false, the reverse. For example, with bTo
            // true and the row {"ResConfirmNS.A", "AppResExtConfirmNS.A"}, input.A is read through
            // column 1 and output.A is written through column 0.
            int bNum = 0;
            int bNum2 = 0;
            if (bTo == true) { bNum = 1; }
            else { bNum2 = 1; }
            // For a two-column string[,] table, Length / 2 equals the number of rows.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // The source value may be null when its path does not resolve; AToB then returns
                // false and the row writes nothing.
                object o = GetTargetObject(table[i, bNum], input);
                object o2 = null;

                // A row applies only when the first segment of its target path equals the output's
                // short type name (Name, not FullName). Rows written for other types are skipped,
                // so one table can cover several message types.
                if (output.GetType().Name == table[i, bNum2].Split(new char[] { '.' })[0])
                {
                    o2 = GetTargetObject(table[i, bNum2], output);
                    // AToB replaces o2 with a fresh copy built from o; the value fetched just
                    // before does not carry into the copy when o is non-null.
                    if (true == this.AToB(o,ref o2))
                    {
                        // The copy is written back along the same target path; SetValue's result
                        // is not checked here, so a row whose path breaks part-way is skipped
                        // without notice.
                        this.SetValue(output, table[i, bNum2].Split(new char[] { '.' }), o2);
                    }
                }
            }
        }

        /// <summary> 
        /// objAを元にobjBに値を再帰的にコピーする。
        /// </summary>
        /// <param name="objA">元になるオブジェクト</param>
        /// <param name="objB">コピー先のオブジェクト</param>
        /// <returns>
        /// 成功：true
        /// 失敗：false
        /// </returns>
        public bool AToB(object objA, ref object objB)
        {
            //aが参照されていなければエラー
            if (objA != null)
            {
                //配列の場合
                if (objA.GetType().IsArray == true)
                {
                    //それぞれを置き換えるためArrayListに格納する
                    ArrayList al = new ArrayList();
                    //配列を分離する
                    object[] os = SeparateObject(objA);

                    //置き換え
                    foreach (object o in os)
                    {
                        // Each element gets its own fresh target slot, because AToB builds the
                        // counterpart from scratch.
                        object os2 = null;
                        //置き換えた場合のみ
                        if (this.AToB(o, ref os2) == true)
                        {
                            // Successful copies keep their position in the list, so indexes in the
                            // new array match the source array.
                            al.Add(os2);
                        }
                        else
                        {
                            // An element that could not be copied becomes a null slot instead of
                            // being dropped, so the array length is unchanged.
                            al.Add(null);
                        }
                    }
                    //配列に戻す
                    objB = ToArrayObject(al);
                    // ToArrayObject returns null when every slot is null or the element type is
                    // not in its list. objB has already been set to null by then, so the caller
                    // gets null together with false.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }

                //インスタンス生成
                objB = InstanceObject(objA.GetType().FullName);
                // A null result from the library's Create counts as failure, and the caller keeps
                // its previous value.
                if (objB == null)
                {
                    return false;
                }

                //型が取得できなければエラー
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                //クラスの名前が異なる場合は処理をしない。
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //システムの型はそのまま変換
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // For System types the created instance is thrown away and the source
                        // object itself is handed back, so strings and other System values are
                        // passed on by reference instead of being rebuilt.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // Every public property of the source is matched by name on the target type,
                    // and properties present on only one side are skipped. Each match recurses, so
                    // nested objects and arrays are converted to the target family in turn.
                    foreach (System.Reflection.PropertyInfo i in objA.GetType().GetProperties())
                    {
                        //フィールド取得
                        System.Reflection.PropertyInfo pi = objB.GetType().GetProperty(i.Name);
                        //フィールドがあれば
                        if (pi != null)
                        {
                            // The target's current property value is fetched only to fill the ref
                            // argument; on success the recursive call replaces it.
                            object obj2 = pi.GetValue(objB, null);

                            //コピーに失敗した場合は値を残す
                            if (false == this.AToB(i.GetValue(objA, null), ref obj2))
                            {
                                //何もしない
                            }
                            else
                            {
                                // The property is written only after a successful copy, so a null
                                // or uncopyable source property leaves the target's initial value
                                // in place.
                                pi.SetValue(objB, obj2, null);
                            }
                        }
                    }
                }
                // Reached for any non-null, non-array source once an instance exists. When the
                // short type names differ, the new instance comes back with no properties copied
                // and the result still counts as success.
                return true;
            }
            // A null source means nothing to copy; returning false tells CopyTo and the recursive
            // property copy to leave the target untouched.
            return false;
        }

    }
}
