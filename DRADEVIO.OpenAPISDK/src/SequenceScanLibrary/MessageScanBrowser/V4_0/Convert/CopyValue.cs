/*
 * Copies data by reflection between object graphs of two parallel type families: types whose full
 * names carry MessageScanBrowser4_0Library, and types carrying one of the Sequence library names.
 * CopyTo drives the copy from a two-column table of dotted property paths. For each row it reads
 * the source value with GetTargetObject, rebuilds it as counterpart types through the recursive
 * AToB, and writes the result with SetValue. AToB gets each counterpart object from
 * InstanceObject, which derives the other family's type name with ConvertFullName. Arrays are
 * split by SeparateObject and rebuilt into typed arrays by ToArrayObject, which handles only a
 * fixed list of element types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.IO;
using System.Collections;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// Messageプロパティとのデータを変換するクラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// 定義済みヘッダー（Message)
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser4_0Library";

        /// <summary>
        /// 定義済みヘッダー（Sequence)
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// 外部から来る要素名と内部で使用する場合の要素名のキーペアリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Fills the pair list that ConvertFullName searches, so the order of these calls
            // matters: the search stops at the first pair that matches. Each call here adds two
            // pairs; for example, UserLogout gives ReqUserLogoutNS/AppReqExtUserLogoutNS and
            // ResUserLogoutNS/AppResExtUserLogoutNS.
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
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            //AddAppReqNameSpaceKeyに無い分もここで設定する。
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            // StartJob was already registered above as an App pair, which sits earlier in the
            // list. So ReqStartJobNS converts to AppReqExtStartJobNS, while DevReqExtStartJobNS
            // still converts back to ReqStartJobNS through this Dev pair's Key2. GetAccountMap
            // below behaves the same way.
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

            // Report messages get a single pair each, for example
            // RptDisconnectNS/DevRptExtDisconnectNS. The DeviceInfo pair that follows is added
            // directly because its names don't follow the Req/Res pattern.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // DeviceInfo
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フルネームの変換
        /// SequeceライブラリとMessageライブラリの相互変換を行う。
        /// </summary>
        /// <param name="s">変換したい文字列</param>
        /// <returns>変換完了した文字列</returns>
        private string ConvertFullName(string s)
        {
            // Splits a dotted full type name, swaps the library segment and the namespace segment
            // to the other family, and joins the parts again. All other segments pass through
            // unchanged.
            string call = s;
            string[] ss = call.Split('.');

            // Names are expected to look like DRADEVIO.OpenAPISDK.<library>.IF...; with three or
            // fewer segments the library segment is left alone.
            if (ss.Length > 3)
            {
                // A Message name always becomes SequenceScanLibrary, while each of the three
                // Sequence library names becomes the Message header. The mapping from the Sequence
                // side is therefore many-to-one, and any other segment value is kept as it is.
                if (ss[2].Equals(MESSAGE_HEADER))
                {
                    // Messageの場合はSequenceに指定
                    ss[2] = SEQUENCE_HEADER;
                }
                else if (ss[2].Equals(SEQUENCE_HEADER) || ss[2].Equals("SequenceGeneralBrowserLibrary") || ss[2].Equals("SequenceJobLibrary"))
                {
                    // Sequenceの場合はMessageに指定
                    ss[2] = MESSAGE_HEADER;
                }
            }
            // 要素名の検索
            if (ss.Length > 5)
            {
                foreach (KeyPair k in m_NameSpaceKeyList)
                {
                    // Within each pair Key1 is tested before Key2, and the loop breaks on the
                    // first hit, so earlier pairs win when a name appears in more than one.
                    if (k.Key1.Equals(ss[4]))
                    {
                        // Key1とマッチしたのでKey2に変換 
                        ss[4] = k.Key2;
                        break;
                    }
                    else if (k.Key2.Equals(ss[4]))
                    {
                        // Key2とマッチしたのでKey1に変換 
                        ss[4] = k.Key1;
                        break;
                    }
                }
            }
            // 再構築
            StringBuilder sb = new StringBuilder();
            // Rebuilds the name with a dot before every segment except the first, so the segment
            // count is the same as in the input.
            for (int i = 0; i < ss.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(ss[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Adds the request and response pairs for an application-side message: a name X gives
        /// ReqXNS/AppReqExtXNS and ResXNS/AppResExtXNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Adds the request and response pairs for a device-side message: a name X gives
        /// ReqXNS/DevReqExtXNS and ResXNS/DevResExtXNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Adds one report pair: a name X gives RptXNS/DevRptExtXNS.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 配列型の生成用ロジック
        /// 配列に入っているオブジェクトの型で配列を作成する
        /// 配列の中には同じオブジェクトしか格納できないのでエラーチェックはしない
        /// </summary>
        /// <param name="ar">配列に変換したいオブジェクトのリスト</param>
        /// <returns>配列に変換したオブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB reports as a failed conversion.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                object o = null;
                // The element type of the new array comes from the first non-null entry, because
                // AToB may put null in place of elements that failed to convert.
                for (int Index = 0; Index < ar.Count; Index++)
                {
                    if (ar[Index] != null)
                    {
                        o = ar[Index];
                        break;
                    }
                }

                // An all-null list gives no element type, so null is returned.
                if (o == null)
                {
                    return null;
                }

                // Chooses the array type from the runtime full name of the first non-null entry.
                // For example, a list holding a Sequence JobTicket and a null becomes a
                // JobTicket[2] with a null second slot. Any later entry of a different non-null
                // type would throw InvalidCastException in the cast loop.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        // Each case copies by index, so null entries stay null at the same
                        // positions as in the source array.
                        System.String[] ss = new System.String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ss[i] = (System.String)ar[i];
                        }
                        return ss;

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.ValueListListNS.ValueList[] s7 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s7[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return s7;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] s9 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s9[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return s9;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] s9_2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s9_2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return s9_2;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] s9_3 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s9_3[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return s9_3;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] s11 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s11[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s11;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] s13 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s13[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return s13;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] s15 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s15[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return s15;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] s17 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return s17;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.JobTicketNS.JobTicket":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.JobTicketNS.JobTicket[] s18 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s18[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return s18;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] s10 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s10[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                        }
                        return s10;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[] s12 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s12[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return s12;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s14 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s14[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return s14;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] s15_1 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s15_1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return s15_1;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s16 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s16[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return s16;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] s16_1 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s16_1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return s16_1;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s17_1 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_1[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return s17_1;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] s17_2 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return s17_2;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s17_3 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_3[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return s17_3;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] s17_4 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_4[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return s17_4;

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] s17_5 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_5[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return s17_5;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] s17_6 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_6[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return s17_6;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] s17_7 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_7[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return s17_7;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] s17_8 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_8[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return s17_8;
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] s17_9 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_9[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return s17_9;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] s17_10 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s17_10[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return s17_10;
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[] _s1 = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            _s1[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return _s1;
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] _s2 = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            _s2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return _s2;
                }
            }
            // Reached for an empty list or an element type not listed above; AToB treats this null
            // as failure, and the target is not written.
            return null;
        }

        /// <summary>
        /// targetのパスを解決し、object型のインスタンスを返し、データを引っ張る
        /// </summary>
        /// <param name="target">目的のオブジェクトに行くパス Parent1.Parent2.Parent....について並んでいる。</param>
        /// <param name="obj">取っ掛かりのオブジェクトを登録 Root Object( Parent... = obj)</param>
        /// <returns>目的のオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // 再帰関数にした方がすっきりするが、スタックが気になる
            ArrayList list = new ArrayList();
            // The first path segment names the root class and is skipped, so the walk starts at
            // index 1. For example, "ReqX.Body.Name" returns obj.Body.Name.
            string[] work = target.Split('.');
            list.Add(obj);

            for (int i = 1; i < work.Length; i++)
            {
                // Looks up only public properties by name on each object's runtime type.
                PropertyInfo pi = list[i - 1].GetType().GetProperty(work[i]);
                // A missing property anywhere on the path gives null rather than an exception.
                if (pi == null)
                {
                    return null;
                }
                object o = pi.GetValue(list[i - 1], null);
                // A null value part-way along the path also gives null, so callers can't tell a
                // missing path from a null leaf.
                if (o == null)
                {
                    return null;
                }
                list.Add(o);
            }
            // A path with one segment returns the root object itself.
            return list[list.Count - 1];
        }

        /// <summary>
        /// 型のインスタンスを作成
        /// </summary>
        /// <param name="typeName">作成したい型</param>
        /// <returns>作成したインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // AToB replaces this placeholder with the source string, because String is a System
            // type, so the empty value only serves to carry the right type name.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (typeName.Contains("DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library"))
            {
                // Types of the Message family are created on the Sequence side: ConvertFullName
                // turns MessageScanBrowser4_0Library into SequenceScanLibrary and also swaps the
                // namespace segment.
                SequenceScanLibrary.Instance inst = new SequenceScanLibrary.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                // Everything else, including System types other than the two above, goes to the
                // Message library's Instance. For a short name such as System.Int32,
                // ConvertFullName returns the name unchanged, since it has only two segments.
                DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Instance inst = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列を分割するロジック オブジェクト配列を要素ごとのオブジェクト配列に分割する
        /// </summary>
        /// <param name="obj">分割したいオブジェクト配列</param>
        /// <returns>分割したオブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // nullの場合はnullを返してあげる。
            if (obj == null)
            {
                // AToB calls this only for arrays, so a null here would reach its foreach.
                return null;
            }
            else if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                // The length check guards the Substring call. System arrays such as string[],
                // whose full name is System.String[], are cast straight to object[]; that cast
                // succeeds for arrays of reference types only.
                return (object[])obj;
            }
            else if (obj.GetType().FullName.Contains("DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library"))
            {
                // Arrays of the Message family are split by the Sequence library's Instance, and
                // all others by the Message library's Instance.
                SequenceScanLibrary.Instance inst = new SequenceScanLibrary.Instance();
                return inst.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Instance inst = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Instance();
                return inst.Separate(obj);
            }
        }

        /// <summary>
        /// Classの内部のProperityにセットしたValueをセットする
        /// </summary>
        /// <param name="obj">値をセットしたいClass</param>
        /// <param name="str">値をセットしたいObject名 str1.str2 のように並んでいる objが最上位</param>
        /// <param name="Value">セットしたい値</param>
        /// <returns>True:成功 False:失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // The list holds each object reached along the path, starting with the root. str[0] is
            // the root class name and is skipped, as in GetTargetObject.
            ArrayList list = new ArrayList();
            list.Add(obj);
            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = list[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;//この先ない
                }
                // The last segment is the property to write; every earlier segment only navigates.
                if (i + 1 == str.Length)
                {
                    // list[list.Count - 1] is the same object as list[i - 1] here, because exactly
                    // one object is added per earlier step.
                    pi.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate objects are not created. A null here gives false, so nothing is
                    // written.
                    object o = pi.GetValue(list[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    list.Add(o);
                }
            }
            // A path with a single segment skips the loop, so true is returned without writing
            // anything.
            return true;
        }

        /// <summary>
        /// テーブルに従って、変換する
        /// </summary>
        /// <param name="input">データの入り口</param>
        /// <param name="output">データの出口</param>
        /// <param name="table">テーブル</param>
        /// <param name="bTo">true:Input To Output false:Output To Input</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both roots are checked before any row is applied, so a null argument leaves the
            // output untouched.
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            else if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            //入力はテーブルの０行目を使用する bToがtrueの場合は、変換前に指定した物を使用する。
            int inputClass = 0;
            //出力はテーブルの１行目を使用する bToがfalseの場合は、変換前に指定した物を使用する。
            int outputClass = 0;

            //To の場合は入り口をテーブルの１行目にする。
            if (bTo == true)
                inputClass = 1;
            else
                outputClass = 1;

            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table. With bTo true, column 1 is read and column 0 is written; with false, column 0
            // is read and column 1 is written.
            for (int i = 0; i < table.Length / 2; i++)
            {
                //引っ張ったオブジェクトを目的のオブジェクトに変換する

                object inputobj = GetTargetObject(table[i, inputClass], input);
                // A row is applied only when the first segment of its output path equals the short
                // class name of output, so one table can hold rows for several classes. Input
                // paths get no such check.
                object outputobj = null;

                //出力オブジェクトがテーブルのClass一致ならば引っ張る
                if (output.GetType().Name == table[i, outputClass].Split('.')[0])
                {
                    // The current target value is fetched, but on success AToB replaces it with a
                    // newly built object, and on failure nothing is written.
                    outputobj = GetTargetObject(table[i, outputClass], output);
                    //変換成功ならばデータを流し込む
                    if (AToB(inputobj, ref outputobj))
                    {
                        // A null source value makes AToB return false, so that row leaves the
                        // target property as it was.
                        SetValue(output, table[i, outputClass].Split('.'), outputobj);
                    }
                }
            }
        }

        /// <summary>
        /// 任意のクラス間でのプロパティ値を転送する関数(再起関数)
        /// </summary>
        /// <param name="objA"></param>
        /// <param name="objB"></param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // Returns false for a null source; callers then keep whatever the target already held.
            if (objA != null)
            {
                //配列の場合
                if (objA.GetType().IsArray == true)
                {
                    // Converts an array element by element. Each converted element is collected in
                    // order, with null standing in for each failure, so the positions match the
                    // source.
                    ArrayList list = new ArrayList();
                    object[] o = SeparateObject(objA);
                    foreach (object ob in o)
                    {
                        // Each element starts from null because AToB builds a new object rather
                        // than filling an existing one.
                        object nullobj = null;
                        if (AToB(ob, ref nullobj))
                        {
                            list.Add(nullobj);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }
                    // For example, a string[] {"a", null} gives the list {"a", null}, which
                    // becomes a String[] of the same shape. An empty array, an all-failed array or
                    // an unlisted element type yields null here, and the method returns false.
                    objB = ToArrayObject(list);
                    if (objB == null)
                        return false;
                    return true;
                }
                else
                {
                    // Creates an empty counterpart of the other family, chosen from the source's
                    // full type name.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                        return false;
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Compares short names only, so Message and Sequence types with the same class
                    // name, such as both JobTicket classes, are filled property by property. When
                    // the names differ, the new instance is returned unfilled and true is still
                    // returned.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Types whose full name starts with System., such as System.String or
                        // System.Net.NetworkCredential, are not copied: the target receives the
                        // source reference itself, and the created instance is dropped.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Visits each public property of the source and copies it into a property
                        // of the same name on the target, recursing for nested classes and arrays.
                        // Source properties with no match on the target are skipped.
                        foreach (PropertyInfo pi in objA.GetType().GetProperties())
                        {
                            PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
                            if (pi2 != null)
                            {
                                object oB = pi2.GetValue(objB, null);
                                // When the source value is null or cannot be converted, the call
                                // returns false and the target property keeps the value the new
                                // instance was created with.
                                if (AToB(pi.GetValue(objA, null), ref oB))
                                {
                                    pi2.SetValue(objB, oB, null);
                                }
                            }
                        }
                    }
                    // Any non-null, non-array source whose counterpart instance could be created
                    // ends here as a success, whether or not any of its properties were copied.
                    return true;
                }
            }
            return false;
        }
    }
}
