/*
 * Deep-copies values between parameter objects of two parallel libraries, MessageJob4_10Library
 * and SequenceJobLibrary. Their types share class names but live under differently named
 * namespaces. CopyTo walks a two-column table of dotted property paths: it reads each source value
 * with GetTargetObject, converts it with AToB and writes the result with SetValue. AToB recurses
 * through properties and arrays, creating each counterpart through InstanceObject with a type name
 * mapped by ConvertFullName, and rebuilds arrays with SeparateObject and ToArrayObject. The only
 * shared state is the namespace pair list, which the constructor fills and ConvertFullName reads.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    using System.Collections;
    using System.Reflection;
    using System;
    using System.Text;

#pragma warning disable 1591

    /// <summary>
    /// 入出力シーケンス管理クラス（要素の値セット）
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Webサービスライブラリのヘッダー
        /// </summary>
        private const string MESSAGE_HEADER = "MessageJob4_10Library";

        /// <summary>
        /// シーケンスジョブライブラリのヘッダー
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceJobLibrary";


        #region フィールド
        /// <summary>
        /// Namespace segment pairs (Key1, Key2) that ConvertFullName swaps in either direction;
        /// filled only by the constructor, so every instance holds the same 10 pairs.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion

        #region コンストラクタ

        /// <summary>
        /// <para>[ 機  能 ]  コンストラクタ</para>
        /// </summary>
        public CopyValue()
        {
            // 名前空間の対を追加
            AppReqExtNameSpaceKey("Confirm");
            // Each AppReqExtNameSpaceKey call adds two pairs; for example CreateLogFile gives
            // ReqCreateLogFileNS/AppReqExtCreateLogFileNS and
            // ResCreateLogFileNS/AppResExtCreateLogFileNS.
            AppReqExtNameSpaceKey("CreateLogFile");
            AppReqExtNameSpaceKey("GetLogFile");
            AppReqExtNameSpaceKey("NotifyGetLogFile");
            // DevRptExtNameSpaceKey adds only one pair, here
            // RptNotifyJobLogStatusNS/DevRptExtNotifyJobLogStatusNS.
            DevRptExtNameSpaceKey("NotifyJobLogStatus");
            // This pair does not follow the prefix pattern, so it is added directly: DeviceInfoNS
            // on one side, AppResExtGetDeviceInfoNS on the other.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        #endregion

        #region メソッド

        /// <summary>
        /// Maps a type's full name to the matching name in the other library by swapping segment 2
        /// (the library name) and segment 4 (the namespace). Other segments, including the class
        /// name, are kept. For example,
        /// DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.X becomes
        /// DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS.X.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string text = s;

            // Segments are rewritten in place and joined again below, so the result has the same
            // number of segments as the input.
            string[] nameSpaces = text.Split('.');

            // The library swap needs at least four segments, so a name such as
            // System.Net.NetworkCredential, with three, is left unchanged; a segment 2 naming
            // neither library is also kept.
            if (nameSpaces.Length > 3)
            {
                if(nameSpaces[2].Equals(MESSAGE_HEADER))
                {
                    nameSpaces[2] = SEQUENCE_HEADER;
                }
                else if (nameSpaces[2].Equals(SEQUENCE_HEADER))
                {
                    nameSpaces[2] = MESSAGE_HEADER;
                }
            }
            
            // The namespace swap needs at least six segments, so a class name follows segment 4.
            // For DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo,
            // segment 4 is Common, which matches no pair, so only the library segment changes.
            if (nameSpaces.Length > 5)
            {
                // Pairs are tried in insertion order and the first match on either key wins; since
                // all 10 pairs use distinct keys, at most one pair can match.
                foreach (KeyPair p in m_NameSpaceKeyList)
                {
                    if(p.Key1.Equals(nameSpaces[4]))
                    {
                        // プロパティの名前とパラメーターの名前が異なっているとき、
                        // プロパティの名前を修正する。
                        nameSpaces[4] = p.Key2;
                        break;
                    }
                    else if (p.Key2.Equals(nameSpaces[4]))
                    {
                        // プロパティの名前とパラメーターの名前が異なっているとき、
                        // プロパティの名前を修正する。
                        nameSpaces[4] = p.Key1;
                        break;
                    }
                }
            }

            StringBuilder joinString = new StringBuilder();

            for (int i = 0; i < nameSpaces.Length; i++)
            {
                if(i != 0)
                {
                    joinString.Append(".");
                }
                joinString.Append(nameSpaces[i]);
            }

            return joinString.ToString();
        }

        /// <summary>
        /// Adds the request and response pairs for a name:
        /// Req&lt;name&gt;NS/AppReqExt&lt;name&gt;NS and Res&lt;name&gt;NS/AppResExt&lt;name&gt;NS.
        /// </summary>
        private void AppReqExtNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Works like AppReqExtNameSpaceKey but puts the DevReqExt and DevResExt prefixes on the
        /// Key2 side.
        /// </summary>
        private void DevReqExtNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Adds one report pair, Rpt&lt;name&gt;NS/DevRptExt&lt;name&gt;NS.
        /// </summary>
        private void DevRptExtNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the untyped list built by AToB into a strongly typed array, so it can be assigned
        /// to a typed array property through reflection. Returns null for a null list, an empty
        /// list, a list holding only nulls, or an element type not listed below. Null slots stay
        /// null, so length and positions match the list.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }

            // An empty list falls through to the final return null, which AToB reports as a failed
            // copy, so the destination keeps its value.
            if (0 < ar.Count)
            {
                object obj = null;

                // Typeを判別するために要素がNULLじゃないものを検索する
                for (int i = 0; i < ar.Count; i++)
                {
                    // Leading nulls are skipped: for [null, x, null], x decides the array type and
                    // the result has length 3 with nulls at 0 and 2.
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

                // Every non-null element is cast to the first element's type, so all of them must
                // be of that type or the cast throws InvalidCastException. Both libraries'
                // variants appear because the elements are already converted to whichever library
                // is the destination.
                switch (obj.GetType().FullName)
                {
                    // String elements are the source strings themselves, since AToB passes System
                    // types through by reference.
                    case "System.String":
                        {
                            string[] strs = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strs[i] = (string)ar[i];
                            }
                            return strs;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[] info = new SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageJob4_10Library.IF.StatusInfoNS.StatusErrorInfo[] info = new MessageJob4_10Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] info = new SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageJob4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] info = new MessageJob4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[] info = new SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo":
                        {
                            MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo[] info = new MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] info = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] info = new MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] info = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] info = new MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] info = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Operation[] info = new MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] info = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] info = new MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] info = new SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Queue[] info = new MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] info = new SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return info;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageJob4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] info = new MessageJob4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                info[i] = (MessageJob4_10Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return info;
                        }
                    // Element types not listed here give null, and AToB then reports the whole
                    // array copy as failed.
                    default:
                        break;
                }
            }
            return null;
        }
        /// <summary>
        /// <para>[ 機  能 ]  ドットで区切られたパスからオブジェクトを取得します。</para>
        /// </summary>
        /// <param name="target">ドット(.)で区切られたインスタンスメンバーのパス</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>
        /// 検索結果でインスタンスを返却します。<br />
        /// 失敗した場合は、NULLを返却します。<br />
        /// </returns>
        /// <example>
        ///    <para>ユースケース</para>
        ///    <code language="CS">
        ///    obj.Serial.Model.Name = objに格納されているモデル名
        ///    Login objlogin;
        ///    objlogin = (LogIn)GetTargetObject("Serial.Model.Name", obj);</code>
        /// </example>
        private object GetTargetObject(string target, object obj)
        {
            // Entry i is the object reached after i property steps, starting with obj itself at
            // entry 0.
            ArrayList metaObjectList = new ArrayList();

            string[] targetparts = target.Split('.');
            metaObjectList.Add(obj);

            // The walk starts at segment 1, and segment 0 is never checked: 'DeviceInfo.HDD' and
            // 'X.HDD' both read obj.HDD. A one-segment path returns obj itself.
            for (int i = 1; i < targetparts.Length; i++)
            {
                // GetProperty(string) finds only public properties, so fields and non-public
                // members fail the lookup.
                PropertyInfo pinfo = metaObjectList[i - 1].GetType().GetProperty(targetparts[i]);
                if (pinfo == null)
                { // リフレクション用プロパティ情報が取得できなかった場合
                    return null;
                }

                Object pobj = pinfo.GetValue(metaObjectList[i - 1], null);
                // A null at any step, including the last, returns null, the same result as a
                // missing property.
                if (pobj == null)
                {
                    return null;
                }
          
                metaObjectList.Add(pobj);
            }

            return metaObjectList[metaObjectList.Count - 1];
        }


        /// <summary>
        /// <para>[ 機  能 ]  型名を指定して、オブジェクトのインスタンスを生成する。</para>
        /// </summary>
        /// <param name="typeName">型名(名前空間込み) string型object</param>
        /// <returns>
        /// 生成に成功した場合は、指定された型名に応じた生成後のオブジェクトを返す<br />
        /// 生成に失敗した場合は、nullを返す<br />
        /// </returns>
        private object InstanceObject(string typeName)
        {
            // 名前空間がStringクラスの場合は、NULLではないを返す。
            if (typeName == "System.String")
            {
                // An empty string stands in so AToB sees a non-null counterpart; AToB then
                // replaces it with the source string itself.
                return "";
            }
            // 名前空間がNetworkCredentialクラスの場合は、NULLではないを返す。
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A fresh NetworkCredential is likewise only a non-null counterpart; AToB replaces
                // it with the source reference, because its full name starts with System.
                return new System.Net.NetworkCredential();
            }

            Instance instance;
            // A name containing MessageJob4_10Library is mapped by ConvertFullName to its
            // SequenceJobLibrary name and created with the unqualified Instance. Any other name is
            // mapped toward the message library and created with MessageJob4_10Library.Instance,
            // so a type from either library is created as its counterpart in the other.
            if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob4_10Library"))
            {
                // 名前の中にインタフェースクラスを含む場合
                instance = new Instance();
                // For example, ...MessageJob4_10Library.IF.Common.MediaInfoNS.MediaInfo is created
                // as ...SequenceJobLibrary.IF.Common.MediaInfoNS.MediaInfo.
                return instance.Create(ConvertFullName(typeName));
            }

            // 名前の中にインタフェースクラスを含まない場合
            // 全ての名前空間だと王様インタフェースクラスになることが分かっているので、
            // このクラス限定。
            DRADEVIO.OpenAPISDK.MessageJob4_10Library.Instance kInstance;
            kInstance = new DRADEVIO.OpenAPISDK.MessageJob4_10Library.Instance();
            // ConvertFullName leaves a name unchanged when neither segment 2 nor segment 4
            // matches, so other names reach Create as they are.
            return kInstance.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array value into its elements as object[] so AToB can convert them one by one;
        /// returns null for null input.
        /// </summary>
        private object[] SeparateObject(object obj)
        {


            if (obj == null)
            {
                return null;
            }

            // Types under System., such as System.String[], are cast straight to object[]; array
            // covariance lets that cast succeed for arrays whose elements are reference types.
            if (7 < obj.GetType().FullName.Length
                && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            Instance instance;
            // The choice of Instance mirrors InstanceObject: a type name containing
            // MessageJob4_10Library uses the unqualified Instance, any other uses
            // MessageJob4_10Library.Instance.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageJob4_10Library"))
            {
                // 名前の中にインタフェースクラスを含む場合
                instance = new Instance();
                return instance.Separate(obj);
            }

            // 名前の中がインタフェースクラスを含まない場合
            // 全ての名前空間だと王様インタフェースクラスになることが分かっているので、
            // このクラス限定。
            DRADEVIO.OpenAPISDK.MessageJob4_10Library.Instance kInstance;
            kInstance = new DRADEVIO.OpenAPISDK.MessageJob4_10Library.Instance();
            return kInstance.Separate(obj);
        }


        /// <summary>
        /// <para>[ 機  能 ] object型の値をSet関数を使って設定し、上位のインスタンスから操作したオブジェクトをSetで格納する。</para>
        /// </summary>
        /// <param name="obj">システムオブジェクト</param>
        /// <param name="str">オブジェクト名の入った文字列配列</param>
        /// <param name="Value">値</param>
        /// <returns>
        /// 成功した場合はtrue、失敗すればfalseを返却<br />
        /// </returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path like GetTargetObject but keeps each parent, so the last property can
            // be set on the object that owns it.
            ArrayList metaObjectList = new ArrayList();
            metaObjectList.Add(obj);
            PropertyInfo pinfo = null;
            
            // パス文字列を一つずつ調べて値を取って行く
            for (int i = 1; i < str.Length; i++)
            {
                pinfo = metaObjectList[i - 1].GetType().GetProperty(str[i]);

                if (pinfo == null)
                { // リフレクション用プロパティ情報が取得できなかった場合
                    return false;
                }

                // At the last segment the value is written into the current parent instead of
                // read; for 'DeviceInfo.HDD' the loop runs once and sets obj.HDD.
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws if the property has no public setter or the
                    // value has the wrong type; nothing here catches that.
                    pinfo.SetValue(metaObjectList[metaObjectList.Count - 1], Value, null);
                    break;
                }

                object pobj = pinfo.GetValue(metaObjectList[i - 1], null);
                // An intermediate null returns false with nothing written; no missing objects are
                // created on the way.
                if (pobj == null)
                {
                    return false;
                }

                metaObjectList.Add(pobj);
            }

            return true;
        }

        /// <summary>
        /// <para>[ 機  能 ]  要素の値をコピーします。</para>
        /// </summary>
        /// <param name="bTo">
        /// true:inputからoutputへのコピー<br />
        /// false:outputからinputへのコピー<br />
        /// </param>
        /// <param name="table">コピー対象表</param>
        /// <param name="input">入力側オブジェクト</param>
        /// <param name="output">出力側オブジェクト</param>
        /// <exception cref="System.ArgumentNullException">
        /// inputに NULL 値が設定された場合。<br />
        /// outputに NULL 値が設定された場合。
        /// </exception>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw (new ArgumentNullException("input"));
            }
            if (output == null)
            {
                throw (new ArgumentNullException("output"));
            }

            int fromIndex = 0;
            int toIndex = 0;
            
            // bTo only picks the columns; data always flows from input to output. True reads
            // column 1 and writes column 0; false reads column 0 and writes column 1.
            if (bTo)
            {
                // 入力側から出力側へのコピー
                fromIndex = 1;
            }
            else
            {
                // 出力側から入力側へのコピー
                toIndex = 1;
            }

            int rowIndex;
            object fromObj;
            object toObj;

            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table: 15 rows make Length 30 and 15 iterations.
            for (rowIndex = 0; rowIndex < table.Length / 2; rowIndex++)
            {
                // GetTargetObject ignores the first segment of the source path, so only the
                // property names after it must exist on input.
                fromObj = GetTargetObject(table[rowIndex, fromIndex], input);
                toObj = null;

                // コピー先からコピー元の要素を取れるようにする。
                if (output.GetType().Name == table[rowIndex, toIndex].Split('.')[0])
                {
                    // Reached only when the destination path's first segment equals output's short
                    // type name; writing 'DeviceInfo.HDD' requires output to be a DeviceInfo, or
                    // the row is skipped without notice.
                    toObj = GetTargetObject(table[rowIndex, toIndex], output);

                    // コピー元からコピー先へのコピー
                    if (AToB(fromObj, ref toObj))
                    {
                        // The value is written only when AToB succeeds, so a null or unconvertible
                        // source leaves the destination property as constructed; SetValue's result
                        // is not checked.
                        SetValue(output, table[rowIndex, toIndex].Split('.'), toObj);
                    }
                }

            }
        }

        /// <summary>
        /// <para>[ 機  能 ]  要素の値をコピーする再帰メソッド</para>
        /// </summary>
        /// <param name="objA">要素[A]</param>
        /// <param name="objB">要素[B]</param>
        /// <returns>
        /// 成功時、trueを、失敗時、falseを返す。
        /// </returns>
        public bool AToB(object objA, ref object objB)
        {
            // 値が設定されていない場合は、コピーを行わない。
            if (objA == null)
            {
                // A null source counts as failure, so callers keep whatever the destination
                // already holds.
                return false;
            }

            // Both branches below overwrite objB, so the value it held on entry is replaced, not
            // merged into.
            if (objA.GetType().IsArray)
            {
                // 配列。arrayListが必要な理由は配列のメンバ数が不定のため
                ArrayList arrayList = new ArrayList();

                object[] objMember = SeparateObject(objA);

                // Each element is converted recursively; a failed element, including a null one,
                // becomes a null slot so indexes are kept: [a, null, c] gives [a', null, c'].
                foreach (object child in objMember)
                {
                    object childObj = null;

                    if (AToB(child, ref childObj))
                    {
                        arrayList.Add(childObj);
                    }
                    else
                    {
                        arrayList.Add(null);
                    }
                }

                // An empty array, one whose elements all fail, or an element type ToArrayObject
                // does not list yields null, and the whole array copy fails.
                objB = ToArrayObject(arrayList);

                if (objB == null)
                {
                    return false;
                }
            }
            else
            {
                // 値の場合は再帰で回す。
                objB = InstanceObject(objA.GetType().FullName);

                // The counterpart is created from the source's full name as mapped by
                // ConvertFullName; null means no such type could be created, so the copy fails.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // objBに対して、クラスの名前が一致していれば、ここの中に入る。
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // 文字列は、直接コピーする。
                    if (7 < objA.GetType().FullName.Length 
                        && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        // Types under System. are not walked: the source reference itself becomes
                        // the result, so strings and NetworkCredential objects are shared with the
                        // source, not cloned.
                        objB = objA;
                        return true;
                    }

                    // Reached only when the source and counterpart share a short class name, such
                    // as MediaInfo in both libraries. Each public property of the source that has
                    // a same-named property on the destination is copied recursively; properties
                    // present on only one side are skipped.
                    foreach (PropertyInfo pinfo in objA.GetType().GetProperties())
                    {
                        // objBから、objAのプロパティ名と同じプロパティを探す。
                        PropertyInfo destPinfo = objB.GetType().GetProperty(pinfo.Name);

                        if (destPinfo != null)
                        {
                            // 存在するプロパティは値をコピーする。
                            object destObj = destPinfo.GetValue(objB, null);
                            // A property is set only when its recursive copy succeeds, so a null
                            // source property leaves the new instance's default.
                            if (AToB(pinfo.GetValue(objA, null), ref destObj))
                            {
                                destPinfo.SetValue(objB, destObj, null);
                            }
                        }
                    }
                }
            }

            // True is also returned when the short names differ; objB is then a freshly created
            // instance with nothing copied from objA.
            return true;
        }
        #endregion

    }

#pragma warning restore 1591
}
