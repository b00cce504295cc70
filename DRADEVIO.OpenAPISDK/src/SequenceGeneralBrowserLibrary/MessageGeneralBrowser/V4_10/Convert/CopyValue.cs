/*
 * Converts objects between MessageGeneralBrowser4_10Library types and
 * SequenceGeneralBrowserLibrary types by reflection. Each Event…Parameter method lists source and
 * destination properties in a two-column table of dotted paths, then calls CopyTo. For each row,
 * CopyTo reads the source value, lets AToB build a counterpart, and writes it into the output with
 * SetValue. AToB recurses through same-named public properties, splits arrays with SeparateObject
 * and rebuilds typed arrays with ToArrayObject. It creates each counterpart through
 * InstanceObject, whose type name ConvertFullName translates using the namespace pair list that
 * the CopyValue constructor fills, so every conversion constructs a fresh CopyValue first.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// オブジェクトのプロパティをコヒー
    /// </summary>
    internal class CopyValue
    {
        #region フィールド、プロパティ

        /// <summary>MessageGeneralBrowserヘッダー</summary>
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_10Library";

        /// <summary>SequenceGeneralBrowserヘッダー</summary>
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";

        /// <summary>名前空間の管理</summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        #endregion

        #region 初期化

        /// <summary>
        /// 初期化
        /// </summary>
        public CopyValue()
        {
            //デバイス動作制御系
            AddDevReqNameSpaceKey("Authenticate");
            // App helpers map an SDK name to the AppReqExt/AppResExt namespaces and Dev helpers
            // map it to the DevReqExt/DevResExt ones, so moving a name to the other helper changes
            // the namespace ConvertFullName produces for it.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddDevReqNameSpaceKey("CloseScreen");
            AddAppReqNameSpaceKey("Confirm");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            // Each Req helper call stores two pairs, one for the request and one for the response;
            // "Connect" here yields ReqConnectNS↔DevReqExtConnectNS and
            // ResConnectNS↔DevResExtConnectNS, which are the namespaces the EventConnectParameter
            // types use.
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("NotifyFunctionLimitation");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartJob");
            // Report entries store a single pair, so "Disconnect" gives only
            // RptDisconnectNS↔DevRptExtDisconnectNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            AddAppReqNameSpaceKey("StartStopPolling");
            // Pairs that don't follow the Req/Res plus name pattern are added directly:
            // ReqStartPrintJobNS translates to DevReqExtStartJobNS, while ReqStartJobNS, from the
            // StartJob line above, translates to AppReqExtStartJobNS. ConvertFullName stops at the
            // first pair matching on either side, so a name already present in an earlier pair
            // would hide a later pair with the same name.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Swaps a type's full name between the message library and the SDK library so a matching
        /// object can be created on the other side. Example:
        /// "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect" becomes
        /// "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevReqExtConnectNS.ReqConnect".
        /// Only segments 2 and 4 change, and the last segment is never touched.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string[] sArray;

            //文字列をドットで分解
            sArray = s.Split('.');

            // The header in segment 2 is swapped only when there are at least four segments, and
            // only when it equals one of the two constants; any other name, such as
            // "System.String", passes through unchanged.
            if (sArray.Length > 3)
            {
                if (sArray[2].Equals(MESSAGE_HEADER))
                {
                    sArray[2] = SEQUENCE_HEADER;
                }
                else if (sArray[2].Equals(SEQUENCE_HEADER))
                {
                    sArray[2] = MESSAGE_HEADER;
                }
            }

            // The namespace in segment 4 is swapped only when a type name follows it as a sixth
            // segment.
            if (sArray.Length > 5)
            {
                // Pairs are searched in the order the constructor added them, and each is tested
                // in both directions, so one list serves both conversion directions; a namespace
                // found in no pair is kept as it was.
                foreach (KeyPair list in m_NameSpaceKeyList)
                {
                    if (list.Key1.Equals(sArray[4]))
                    {
                        sArray[4] = list.Key2;
                        // Leaving the loop right after a swap keeps the new value from being
                        // compared against later pairs.
                        break;
                    }
                    else if (list.Key2.Equals(sArray[4]))
                    {
                        sArray[4] = list.Key1;
                        break;
                    }
                }
            }


            // Joins the segments back with dots; apart from segments 2 and 4, the text comes out
            // exactly as it went in.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sArray.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(sArray[i]);
            }
            return sb.ToString();
        }

        #region 対応表の追加

        /// <summary>
        /// For "StartJob" this adds ReqStartJobNS↔AppReqExtStartJobNS and then
        /// ResStartJobNS↔AppResExtStartJobNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// For "GetData" this adds ReqGetDataNS↔DevReqExtGetDataNS and
        /// ResGetDataNS↔DevResExtGetDataNS.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// A report has no response side, so only the Rpt…NS↔DevRptExt…NS pair is stored.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        #endregion


        #region オブジェクト変換関連

        /// <summary>
        /// ArrayListから配列へ変換
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>配列オブジェクト</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from the ArrayList that AToB fills for an array property,
            // because SetValue assigns through reflection and an ArrayList or object[] is not
            // assignable to a property typed, for example, as ValueList[].
            if (ar == null)
            {
                return null;
            }

            // An empty list falls through to the final return null, which AToB treats as a failed
            // copy.
            if (0 < ar.Count)
            {
                Object obj = null;
                // The element type is taken from the first non-null entry, since AToB stores null
                // for elements it could not convert; a list holding only nulls returns null.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                if (obj == null)
                {
                    return null;
                }

                // Only the listed full names produce an array, and any other element type returns
                // null. Every entry is cast to the chosen type, so all entries must share it or be
                // null; for example, [null, "a"] becomes a string[2] holding {null, "a"}.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        string[] arrayStr = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arrayStr[i] = (string)ar[i];
                        }
                        return arrayStr;
                    // Both libraries' versions of StatusErrorInfo, ValueList and MessageButton are
                    // listed because AToB converts arrays in both directions, and the elements it
                    // collects are already of the destination library's type.
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[]
                            arraySequenceStatusInfo =
                            new SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arraySequenceStatusInfo[i] =
                                (SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return arraySequenceStatusInfo;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[]
                            arraySequenceValueList =
                            new SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arraySequenceValueList[i] =
                                (SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return arraySequenceValueList;
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.Common.ValueListListNS.ValueList":
                        MessageGeneralBrowser4_10Library.IF.Common.ValueListListNS.ValueList[]
                            arrayMessageValueList =
                            new MessageGeneralBrowser4_10Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arrayMessageValueList[i] =
                                (MessageGeneralBrowser4_10Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return arrayMessageValueList;
                    // This case is reached from the SDK side: ConvertFullName turns
                    // "…SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton" into
                    // "…MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton"
                    // through the GetData pair.
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton[]
                            arrayMessageMessageButton =
                            new MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arrayMessageMessageButton[i] =
                                (MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return arrayMessageMessageButton;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                        SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[]
                            arraySequenceMessageButton =
                            new SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arraySequenceMessageButton[i] =
                                (SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return arraySequenceMessageButton;
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageGeneralBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo[]
                            arrayMessageStatusInfo =
                            new MessageGeneralBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            arrayMessageStatusInfo[i] =
                                (MessageGeneralBrowser4_10Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return arrayMessageStatusInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// 指定したパスのオブジェクトを取得する
        /// </summary>
        /// <param name="target">パス(オブジェクト名1.オブジェクト名2.…)</param>
        /// <param name="obj">入力オブジェクト</param>
        /// <returns>生成したオブジェクト</returns>
        private Object GetTargetObject(string target, Object obj)
        {
            // Segment 0 of the path is the type name and is skipped; only the property names after
            // it are followed. A one-segment path therefore returns obj itself, and
            // "ReqConnect.DeviceInformation" returns the DeviceInformation property of obj.
            ArrayList al = new ArrayList();
            string[] str = target.Split('.');

            al.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                // al holds the chain of objects walked so far, so al[i - 1] is the object that
                // owns the property named by str[i].
                PropertyInfo pi = al[i - 1].GetType().GetProperty(str[i]);
                // A missing property or a null value anywhere on the path returns null, and AToB
                // reports null as nothing to copy.
                if (pi == null)
                {
                    return null;
                }

                object get_obj = pi.GetValue(al[i - 1], null);
                if (get_obj == null)
                {
                    return null;
                }
                al.Add(get_obj);
            }
            return al[al.Count - 1];
        }

        /// <summary>
        /// オブジェクト生成
        /// </summary>
        /// <param name="typeName">型のフルネーム</param>
        /// <returns>生成したオブジェクト</returns>
        private Object InstanceObject(string typeName)
        {
            // Creates the counterpart object that AToB then fills. The two System types here are
            // built directly rather than by name, because their names have no library segments for
            // ConvertFullName to swap.
            if (typeName == "System.String")
            {
                // The empty string is only a placeholder: because the short names match, AToB then
                // replaces it with the source string itself.
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library"))
            {
                Instance obj = new Instance();
                return obj.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageGeneralBrowser4_10Library.Instance obj =
                    new MessageGeneralBrowser4_10Library.Instance();
                return obj.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトを分解
        /// </summary>
        /// <param name="obj">入力オブジェクト</param>
        /// <returns>分解したオブジェクト</returns>
        private Object[] SeparateObject(Object obj)
        {
            // Splits an array into an object[] of its elements so AToB can convert them one by
            // one; null returns null.
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring(0, 7) in range. An array whose full name starts with
            // "System.", such as string[] ("System.String[]"), is returned by a plain cast, which
            // relies on array covariance and so holds only for arrays of reference types.
            if (7 < obj.GetType().FullName.Length)
            {
                if ("System." == obj.GetType().FullName.Substring(0, 7))
                {
                    return (Object[])obj;
                }
            }
            // Any other array goes to Instance.Separate, whichever library its type belongs to.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// オブジェクトの設定
        /// </summary>
        /// <param name="obj">設定先オブジェクト</param>
        /// <param name="str">設定先のパス</param>
        /// <param name="Value">値</param>
        /// <returns>true:成功 false:失敗</returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // Walks the same path form as GetTargetObject, skipping the type name in str[0], and
            // assigns Value to the last property. A one-segment path assigns nothing and still
            // returns true.
            ArrayList al = new ArrayList();
            PropertyInfo pi = null;

            al.Add(obj);

            for (int i = 1; i < str.Length; i++)
            {
                //メンバ変数を取得
                pi = al[i - 1].GetType().GetProperty(str[i]);
                // A property name not found on the current object returns false; since a write
                // happens only at the last segment, nothing has been changed when this happens.
                if (pi == null)
                {
                    return false;
                }

                // On the last segment, al[al.Count - 1] is the same object as al[i - 1], the owner
                // of the property being set.
                if ((i + 1) == str.Length)
                {
                    pi.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate value that is null gives false, so nothing is written.
                    object get_obj = pi.GetValue(al[i - 1], null);
                    if (get_obj == null)
                    {
                        return false;
                    }
                    al.Add(get_obj);
                }
            }
            return true;
        }
        #endregion
        #region SDKAPI - Message間共通 Copyメソッド

        /// <summary>
        /// 移動先クラス（objB）が、移動元クラス（objA）に依存する場合に使用する。
        /// 移動先クラスのメンバ変数とプロパティに、移動元クラスのメンバ変数とプロパティの値をコピーする。
        ///
        /// ただし、継承クラスがある場合は、親クラスのメンバ変数、プロパティはコピーできない。
        /// 派生クラスのメンバ変数、プロパティのみコピーする仕様です。
        /// </summary>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // table holds one row per property, and in every table below column 0 holds the
            // DevReqExt/DevResExt paths; bTo decides which column is read from input and which is
            // written to output.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int iInIndex = 0;
            int iOutIndex = 0;

            // bTo true reads column 1 and writes column 0, as ToResMessage does (SDK object to
            // message object); false reads column 0 and writes column 1, as ToReqSdkIF does.
            if (bTo == true)
            {
                iInIndex = 1;
            }
            else
            {
                iOutIndex = 1;
            }

            object objA, objB;

            // table.Length counts every cell, so dividing by the two columns gives the number of
            // rows.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // Only the property part of the input path matters, because GetTargetObject skips
                // the first segment.
                objA = this.GetTargetObject(table[i, iInIndex], input);
                objB = null;
                // A row is used only when the first segment of its output path equals the output
                // object's short type name; otherwise it is silently skipped.
                if (output.GetType().Name == table[i, iOutIndex].Split('.')[0])
                {
                    // The current destination value is read, but AToB replaces it with a newly
                    // built object, so existing destination contents are not merged into.
                    objB = this.GetTargetObject(table[i, iOutIndex], output);

                    // If the source is null or cannot be converted, AToB returns false, and the
                    // destination property keeps the value it had when the output was constructed.
                    if (AToB(objA, ref objB))
                    {
                        this.SetValue(output, table[i, iOutIndex].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// 移動先クラス（objB）が、移動元クラス（objA）に依存する場合に使用する。
        /// 移動先クラスのメンバ変数とプロパティに、移動元クラスのメンバ変数とプロパティの値をコピーする。
        ///
        /// ただし、継承クラスがある場合は、親クラスのメンバ変数、プロパティはコピーできない。
        /// 派生クラスのメンバ変数、プロパティのみコピーする仕様です。
        /// </summary>
        /// <param name="objA">移動元</param>
        /// <param name="objB">移動先</param>
        public bool AToB(object objA, ref object objB)
        {
            // Returning false for null lets callers leave the destination untouched instead of
            // writing null into it.
            if (objA == null)
            {
                return false;
            }

            // Arrays are converted element by element, and an element that fails is stored as null
            // so positions match the source. The whole copy fails only when ToArrayObject cannot
            // build a typed array: an empty array, all nulls, or an element type it doesn't list.
            if (objA.GetType().IsArray == true)
            {
                ArrayList array = new ArrayList();
                object[] objAlist = (object[])SeparateObject(objA);
                object tmpA;
                object tmpB = null;
                foreach (object o in objAlist)
                {
                    tmpA = o;
                    tmpB = null;
                    if (AToB(tmpA, ref tmpB) == true)
                    {
                        array.Add(tmpB);
                    }
                    else
                    {
                        array.Add(null);
                    }
                }
                objB = ToArrayObject(array);
                if (objB == null)
                {
                    return false;
                }
                return true;
            }
            else
            {
                //移動先のオブジェクト生成
                objB = InstanceObject(objA.GetType().FullName);
                // When no counterpart object can be created, the copy fails and the caller writes
                // nothing.
                if (objB == null)
                {
                    return false;
                }

                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }

                // Properties are copied only when the source and the new object share a short type
                // name. When the names differ, the newly created object is still returned with
                // true, and nothing is copied into it.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    {
                        // Types under System, such as string, are handed over by reference rather
                        // than rebuilt; for "System.String" this replaces the empty placeholder
                        // from InstanceObject.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            if ("System." == objA.GetType().FullName.Substring(0, 7))
                            {
                                objB = objA;
                                return true;
                            }
                        }

                        // Each source property that has a same-named destination property is
                        // converted recursively and written back only if that conversion succeeds;
                        // source properties with no match are ignored.
                        PropertyInfo[] pis = objA.GetType().GetProperties();
                        foreach (PropertyInfo spi in pis)
                        {
                            //メンバ変数を取得
                            PropertyInfo dpi = objB.GetType().GetProperty(spi.Name);
                            if (dpi != null)
                            {
                                object obdpi = dpi.GetValue(objB, null);
                                if (AToB(spi.GetValue(objA, null), ref obdpi) == true)
                                {
                                    dpi.SetValue(objB, obdpi, null);
                                }
                            }
                        }
                    }
                }
                return true;
            }
        }

        #endregion

        #endregion
    }

    #region イベント変換パラメータに対する処理
    /// <summary>
    /// 認証系イベント
    /// EventAuthenticate,EventAuthenticateNoUIをやり取りするために使用するクラス
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// DevReqExtAuthenticateをReqAuthenticateに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageGeneralBrowser4_10Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // With bTo false, each row copies one property from the DevReqExtAuthenticate input
            // (column 0) into the ReqAuthenticate output (column 1), for example Session into
            // Session.
            string[,] table =
                {
                   {"DevReqExtAuthenticate.Session"                ,"ReqAuthenticate.Session"},
                   {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration" },
                   {"DevReqExtAuthenticate.DeviceInformation"       ,"ReqAuthenticate.DeviceInformation"},
                   {"DevReqExtAuthenticate.User"                    ,"ReqAuthenticate.User"},
                   {"DevReqExtAuthenticate.AuthenticationDevice"    ,"ReqAuthenticate.AuthenticationDevice"},
                   {"DevReqExtAuthenticate.FileName"                ,"ReqAuthenticate.FileName"},
                   {"DevReqExtAuthenticate.theSignedForm"           ,"ReqAuthenticate.theSignedForm"},
                   {"DevReqExtAuthenticate.AnyParameterList"        ,"ReqAuthenticate.AnyParameterList"},
                   {"DevReqExtAuthenticate.LoginInfo"               ,"ReqAuthenticate.LoginInfo"},
                   {"DevReqExtAuthenticate.ExtUserAttributeInfo"    ,"ReqAuthenticate.ExtUserAttributeInfo"},
                   {"DevReqExtAuthenticate.AuthenticationType"      ,"ReqAuthenticate.AuthenticationType"}
               };
            // The output is created here and filled in place by CopyTo; a row whose source
            // property is null leaves the matching output property at its default.
            SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // A new CopyValue per call rebuilds the namespace pair list that ConvertFullName
            // depends on.
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(false, table, input, output);
            return output;
        }


        /// <summary>
        /// ResAuthenticateをDevResExtAuthenticateに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static MessageGeneralBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // ToResMessage passes bTo true, so these rows are read from column 1 on the
            // ResAuthenticate input and written to column 0 on the DevResExtAuthenticate output.
            string[,] table =
               {
                   {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                   {"DevResExtAuthenticate.User","ResAuthenticate.User"},
                   {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
                   {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"}
               };
            MessageGeneralBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageGeneralBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(true, table, input, output);
            return output;
        }
    }

    /// <summary>
    /// 動作制御系イベントEventCloseScreen、EventCloseScreenNoUI、EventCloseScreenJSをやりとりするために使用するクラス
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// DevReqExtCloseScreenをReqCloseScreenに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageGeneralBrowser4_10Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Only the properties listed here are carried over; any other property of
            // DevReqExtCloseScreen does not reach ReqCloseScreen.
            string[,] table =
                {
                    {"DevReqExtCloseScreen.ApplicationRegistration"                ,"ReqCloseScreen.ApplicationRegistration"},
                    {"DevReqExtCloseScreen.DeviceInformation"       ,"ReqCloseScreen.DeviceInformation"},
                    {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
                    {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
                    {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
                    {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
                    {"DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},
                    {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"}
                };
            SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(false, table, input, output);
            return output;
        }


        /// <summary>
        /// ResCloseScreenをDevResExtCloseScreenに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static MessageGeneralBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Property names must match on each side exactly as written, since each path segment
            // is looked up with GetProperty using that string.
            string[,] table =
               {
                    {"DevResExtCloseScreen.FuncionVersion","ResCloseScreen.FuncionVersion"},
                   {"DevResExtCloseScreen.Result","ResCloseScreen.Result"},
                   {"DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"}
               };
            MessageGeneralBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new MessageGeneralBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(true, table, input, output);
            return output;
        }
    }

    /// <summary>
    /// EventConfirmStartJobをやり取りするために使用するクラス
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// DevReqConfirmStartJobをReqConfirmStartJobに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageGeneralBrowser4_10Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Rows are processed in table order and are independent, so a row that copies nothing
            // does not stop the rows after it.
            string[,] table =
               {
                    {"DevReqExtConfirmStartJob.ApplicationRegistration" ,"ReqConfirmStartJob.ApplicationRegistration"},
                   {"DevReqExtConfirmStartJob.DeviceInformation"                ,"ReqConfirmStartJob.DeviceInformation"},
                   {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
                   {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
                   {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"},
                   {"DevReqExtConfirmStartJob.JobType","ReqConfirmStartJob.JobType"}
               };
            SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(false, table, input, output);
            return output;
        }


        /// <summary>
        /// ResConfirmStartJobをDevResConfirmStartJobに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static MessageGeneralBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Only Result and DisplayError are carried back into the device response.
            string[,] table =
               {
                   {"DevResExtConfirmStartJob.Result"   ,"ResConfirmStartJob.Result"},
                   {"DevResExtConfirmStartJob.DisplayError"   ,"ResConfirmStartJob.DisplayError"}
               };
            MessageGeneralBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new MessageGeneralBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(true, table, input, output);
            return output;
        }
    }

    /// <summary>
    /// 動作制御系EventConnect、EventConnectNoUI、EventConnectJSをやり取りするために使用するクラス
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// DevReqExtConnectをReqConnectに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageGeneralBrowser4_10Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // A value whose type is not under System is rebuilt through InstanceObject as the
            // other library's type rather than shared between the input and output.
            string[,] table =
              {
                   {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                    {"DevReqExtConnect.DeviceInformation"       ,"ReqConnect.DeviceInformation"},
                   {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
               };
            SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(false, table, input, output);
            return output;
        }


        /// <summary>
        /// ResConnectをDevResConnectNSに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The first row uses a DevResExtConnect path in both columns. The output side's first
            // segment matches the output type, and the input side's first segment is skipped, so
            // this row reads FunctionVersion from the ResConnect input.
            string[,] table =
               {
                   {"DevResExtConnect.FunctionVersion"   ,"DevResExtConnect.FunctionVersion"},
                   {"DevResExtConnect.Result"   ,"ResConnect.Result"},
                   {"DevResExtConnect.Session"   ,"ResConnect.Session"}
               };
            MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(true, table, input, output);
            return output;
        }
    }

    /// <summary>
    /// 動作制御系EventGetData、EventGetDataNoUI、EventGetDataJSをやり取りするために使用するクラス
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetDataをReqGetDataに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageGeneralBrowser4_10Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Same request rows as the Connect request, plus Session, User and Screen.
            string[,] table =
                {
                    {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                   {"DevReqExtGetData.DeviceInformation"       ,"ReqGetData.DeviceInformation"},
                   {"DevReqExtGetData.Session","ReqGetData.Session"},
                   {"DevReqExtGetData.User","ReqGetData.User"},
                   {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                   {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
               };
            SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData output = new SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData();
            CopyValue convertTransportIF = new CopyValue();
            convertTransportIF.CopyTo(false, table, input, output);
            return output;
        }


        /// <summary>
        /// ResGetDataをDevResGetDataに変換する
        /// </summary>
        /// <param name="input">変換前データ</param>
        /// <returns>変換後データ</returns>
        public static MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SequenceGeneralBrowserLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Array values in these properties come back as typed arrays from ToArrayObject, or
            // leave the output property unset when that method returns null.
            string[,] table =
                {
                    {"DevResExtGetData.Result","ResGetData.Result"},
                   {"DevResExtGetData.Type","ResGetData.Type"},
                   {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}
               };
            MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData();
            CopyValue convertTransportIF = new CopyValue();
            // bTo true again: SDK paths in column 1 are read and message paths in column 0 are
            // written.
            convertTransportIF.CopyTo(true, table, input, output);
            return output;
        }
    }

    #endregion
}
