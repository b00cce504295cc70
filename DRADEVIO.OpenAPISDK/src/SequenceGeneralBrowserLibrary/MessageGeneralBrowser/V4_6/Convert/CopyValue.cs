/*
 * Copies property values between message objects of two parallel type families, whose full names
 * differ only in the library segment and the namespace segment. The copy is driven by tables of
 * dotted property paths. CopyTo walks each table row: it reads the source value with
 * GetTargetObject, converts it with AToB and writes it with SetValue. AToB recurses over arrays
 * and public properties and creates each counterpart object through InstanceObject, which maps a
 * type name to the other family using ConvertFullName and the namespace pairs the constructor
 * registers. Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// コピー処理クラス
    /// </summary>
    internal class CopyValue
    {
        #region 定数
        /// <summary>
        /// アセンブリの名称(参照：MessageGeneralBrowser4_6Library)
        /// </summary>
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_6Library";

        /// <summary>
        /// アセンブリの名称(参照：SequenceGeneralBrowserLibrary)
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";
        
        /// <summary>
        /// Matched anywhere within a type's full name by InstanceObject to decide which Instance
        /// class creates the counterpart.
        /// </summary>
        private const string MESSAGE_HEADER_IF = "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library";
        /// <summary>
        /// Matched anywhere within a type's full name by SeparateObject to choose the Separate
        /// call.
        /// </summary>
        private const string SEQUENCE_HEADER_IF = "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary";
        /// <summary>
        /// Full name that InstanceObject builds directly with the parameterless NetworkCredential
        /// constructor instead of through a Create call.
        /// </summary>
        private const string NET_WORK_CODE = "System.Net.NetworkCredential";
        #endregion

        #region フィールド変数
        /// <summary>
        /// 別クラスのアセンブリで名称が異なるキーの保存用配列リスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each call registers namespace-segment pairs in m_NameSpaceKeyList; "Authenticate"
            // here adds ReqAuthenticateNS↔DevReqExtAuthenticateNS and
            // ResAuthenticateNS↔DevResExtAuthenticateNS. ConvertFullName scans the list in
            // insertion order and stops at the first match in either direction, and every name
            // registered in this constructor appears in only one pair.
            AddDevReqNameSpaceKey("Authenticate");

            // The helper chosen decides the prefix on the other side: "ChangeScreen" pairs
            // ReqChangeScreenNS with AppReqExtChangeScreenNS and ResChangeScreenNS with
            // AppResExtChangeScreenNS.
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddDevReqNameSpaceKey("CloseScreen");
            AddAppReqNameSpaceKey("Confirm");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");

         AddDevReqNameSpaceKey("NotifyFunctionLimitation");
         AddAppReqNameSpaceKey("SetJobReceiptState");
         AddAppReqNameSpaceKey("StartJob");

            // The Rpt helper adds a single pair, here RptDisconnectNS↔DevRptExtDisconnectNS, with
            // no Res counterpart.
            AddDevRptNameSpaceKey("Disconnect");

         AddDevRptNameSpaceKey("JobStatus");
         AddDevRptNameSpaceKey("NotifyCloseScreen");

            // These two pairs follow none of the helper patterns, so they are added directly;
            // ReqStartPrintJobNS↔DevReqExtStartJobNS is separate from the
            // ReqStartJobNS↔AppReqExtStartJobNS pair registered above.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フルネームで記載されているテキストから
        /// 別クラスのアセンブリで名称が異なるクラスを変換する
        /// 要素数：4以上：3番目の要素のアセンブリ名(MESSAGE_HEADER/SEQUENCE_HEADER)を入れ替える
        /// 要素数：6以上：5番目の要素が「名前空間KeyList」に設定されているキーと一致する場合、対応した変換を行う
        /// </summary>
        /// <param name="s">テキスト</param>
        /// <returns>変換後テキスト</returns>
        /// <example>
        ///     DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate
        /// →   DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.DevReqExtAuthenticate
        /// </example>
        private string ConvertFullName(string s)
        {
            // In names shaped like the example above, segment 2 is the library name and segment 4
            // the namespace name.
            string[] key = s.Split('.');
            // Needs at least four segments; a library segment matching neither constant is left
            // unchanged.
            if (3 < key.Length)
            {
                if (key[2].Equals(MESSAGE_HEADER))
                {
                    key[2] = SEQUENCE_HEADER;
                }
                else if (key[2].Equals(SEQUENCE_HEADER))
                {
                    key[2] = MESSAGE_HEADER;
                }
            }
            // Needs at least six segments. For
            // ...MessageGeneralBrowser4_6Library.IF.Common.ValueListListNS.ValueList, segment 4 is
            // Common, which no pair holds, so only the library segment flips.
            if (5 < key.Length)
            {
                // Both directions are checked, so one list converts names from either family:
                // ...SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.X becomes
                // ...MessageGeneralBrowser4_6Library.IF.DevRptExtJobStatusNS.X.
                foreach (KeyPair obj in m_NameSpaceKeyList)
                {
                    if (obj.Key1.Equals(key[4]))
                    {
                        key[4] = obj.Key2;
                        break;
                    }
                    else if (obj.Key2.Equals(key[4]))
                    {
                        key[4] = obj.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with '.', keeping the input's separator layout, including any
            // empty segments from leading, trailing or doubled dots.
            StringBuilder buf = new StringBuilder();
            for (int i = 0; i < key.Length; i++)
            {
                if (0 != i)
                {
                    buf.Append(".");
                }
                buf.Append(key[i]);
            }
            return buf.ToString();
        }

        /// <summary>
        /// 別クラスのアセンブリで名称が異なるキーのAppReqExtクラスを保存用配列リストに追加
        /// </summary>
        /// <param name="name">AppReqExtクラスの名称</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Builds the request and the response pair from one base name: "Confirm" gives
            // ReqConfirmNS↔AppReqExtConfirmNS and ResConfirmNS↔AppResExtConfirmNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// 別クラスのアセンブリで名称が異なるキーのDevReqExtクラスを保存用配列リストに追加
        /// </summary>
        /// <param name="name">DevReqExtクラスの名称</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same shape as the App helper, but with DevReqExt/DevResExt prefixes: "GetData" gives
            // ReqGetDataNS↔DevReqExtGetDataNS and ResGetDataNS↔DevResExtGetDataNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// 別クラスのアセンブリで名称が異なるキーのDevRptExtクラスを保存用配列リストに追加
        /// </summary>
        /// <param name="name">DevRptExtクラスの名称</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        #endregion

        #region オペレーション
        #region オブジェクト配列処理
        /// <summary>
        /// ArrayListのオブジェクトから配列オブジェクトを作成
        /// </summary>
        /// <param name="ar">ArrayListのオブジェクト</param>
        /// <returns>配列オブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list holding only nulls, or a first
            // element whose type is not one of the seven handled below; AToB treats that null as
            // failure.
            if (null == ar)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object obj = null;
                // The first non-null element picks the element type; nulls before or after it stay
                // as null entries in the result.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        obj = ar[i];
                        break;
                    }
                }

                if (null != obj)
                {
                    // The result has the list's full length and each entry is cast to the chosen
                    // type, so every non-null element must be of that type or the cast throws
                    // InvalidCastException.
                    switch (obj.GetType().FullName)
                    {
                        case "System.String":
                            {
                                string[] ret = new string[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (string)ar[i];
                                }
                                return ret;
                            }

                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            {
                                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] ret = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                }
                                return ret;
                            }

                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                            {
                                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] ret = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                                }
                                return ret;
                            }

                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ValueListListNS.ValueList":
                            {
                                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ValueListListNS.ValueList[] ret = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                                }
                                return ret;
                            }

                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS.MessageButton":
                            {
                                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS.MessageButton[] ret = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                                }
                                return ret;
                            }
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                            {
                                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] ret = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                                }
                                return ret;
                            }
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.StatusInfoNS.StatusErrorInfo":
                            {
                                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.StatusInfoNS.StatusErrorInfo[] ret = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                                for (int i = 0; i < ar.Count; i++)
                                {
                                    ret[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                                }
                                return ret;
                            }

                    }
                }
            }
            return null;
        }
        #endregion

        #region オブジェクト操作(General-Extensionクラス参照)
        /// <summary>
        /// ターゲットのオブジェクトを取得メソッド
        /// </summary>
        /// <param name="target">オブジェクトのタイプ名</param>
        /// <param name="obj">オブジェクトデータ</param>
        /// <returns></returns>
        /// <example>
        ///     target       : "DevReqExtAuthenticate.Session"
        ///     obj          : DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate
        ///     δ process    : EventAuthenticateParameter::ToReqSdkIF
        /// </example>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList objs = new ArrayList();
            // The first path segment names the root type and is skipped without being checked
            // against obj, so "DevReqExtAuthenticate.Session" reads obj.Session. A one-segment
            // path returns obj itself.
            string[]  memberListStr = target.Split('.');
            
            objs.Add(obj);

            for (int index = 1; index < memberListStr.Length; index++)
            {
                // Only public properties matching the exact name are found; a missing property or
                // a null value ends the walk with null, which CopyTo treats like an absent source.
                PropertyInfo infoProp = objs[index - 1].GetType().GetProperty(memberListStr[index]);
                if (null == infoProp)
                {
                    return null;
                }

                object objChild = infoProp.GetValue(objs[index - 1], null);
                if (null == objChild)
                {
                    return null;
                }
                objs.Add(objChild);
            }

            // 戻り値作成
            return objs[objs.Count - 1];
        }

        /// <summary>
        /// 対象のオブジェクトを生成
        /// </summary>
        /// <param name="typeName">オブジェクトのタイプ名</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings get an empty placeholder, which AToB then replaces with the source string
            // itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == NET_WORK_CODE)
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf(MESSAGE_HEADER_IF)) // MESSAGE_HEADER_IFのアセンブリの型は変換先のアセンブリから生成する
            {
                // The name is converted first, so a MessageGeneralBrowser4_6Library type yields
                // its counterpart: ...4_6Library.IF.DevResExtGetDataNS.MessageButton becomes
                // ...SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton, which the
                // unqualified Instance class then creates.
                Instance clsBLL = new Instance();
                return clsBLL.Create(this.ConvertFullName(typeName));
            }
            else
            {
                // Every other name, including SequenceGeneralBrowserLibrary types, is converted
                // towards MessageGeneralBrowser4_6Library and created by that library's Instance
                // class; a null result makes AToB fail for that value.
                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.Instance clsBLL = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.Instance();
                return clsBLL.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// オブジェクトの内容を分解
        /// </summary>
        /// <param name="obj">対象になるオブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring from throwing on names shorter than seven
            // characters; a System array such as string[] is returned as an object[] through array
            // covariance.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }

            // Arrays of library types are handed to Separate on an Instance object, and AToB
            // iterates whatever it returns.
            if (0 <= obj.GetType().FullName.IndexOf(SEQUENCE_HEADER_IF))
            {
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance clsBLL = new Instance();
                return clsBLL.Separate(obj);
            }
            else
            {
                Instance clsBLL = new Instance();
                return clsBLL.Separate(obj);
            }
        }

        /// <summary>
        /// オジェクト内容を設定
        /// </summary>
        /// <param name="obj">変更先オブジェクト</param>
        /// <param name="str">変更先オブジェクトの変数の指定</param>
        /// <param name="Value">設定値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList objs = new ArrayList();
            objs.Add(obj);
            PropertyInfo prop = null;
            // Walks the same dotted path as GetTargetObject, skipping the root segment. A
            // one-segment path writes nothing and still returns true; a missing property returns
            // false.
            for (int i = 1; i < str.Length; i++)
            {
                prop = objs[i - 1].GetType().GetProperty(str[i]);
                if (null == prop)
                {
                    return false;
                }

                // At the last segment, objs[objs.Count - 1] is the parent reached so far, because
                // one object was added for each earlier segment.
                if (i + 1 == str.Length)
                {
                    // 最終変数に設定
                    prop.SetValue(objs[objs.Count - 1], Value, null);
                }
                else
                {
                    // A null intermediate value gives false, so nothing is written.
                    object obj2 = prop.GetValue(objs[i - 1], null);
                    if (obj2 == null)
                    {
                        return false;
                    }
                    objs.Add(obj2);
                }
            }
            return true;
        }
        #endregion
        #endregion

        #region パブリックメソッド
        /// <summary>
        /// BLLIF入力時の値をDevIF出力
        /// </summary>
        /// <param name="bTo">指定したテーブルオブジェクトの利用順</param>
        /// <param name="table">指定したテーブルオブジェクト</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects must be non-null; table is used without a check.
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            int n = 0;
            int k = 0;
            // bTo chooses which column is read and which is written: true reads column 1 and
            // writes column 0, false does the reverse. ToReqSdkIF passes false, so
            // "DevReqExtAuthenticate.Session" is read and "ReqAuthenticate.Session" is written;
            // ToResMessage passes true.
            if (bTo)
            {
                n = 1;
            }
            else
            {
                k = 1;
            }

            // Length of a two-column array counts every cell, so halving it gives the row count:
            // seven rows make Length 14, and i runs from 0 to 6.
            for (int i = 0; i < table.Length/2; i++)
            {
                // inputインスタンスよりparameterを取得
                object objA = this.GetTargetObject(table[i, n], input);
                object objB = null;

                // A row is used only when the first segment of its output path equals the output's
                // short type name; other rows are skipped silently.
                if (output.GetType().Name == table[i, k].Split('.')[0])
                {
                    objB = this.GetTargetObject(table[i, k], output);

                    // acquired Parameterをtargetに設定する
                    if (this.AToB(objA, ref objB))
                    {
                        // Written only when AToB succeeds, so a null source, an empty array or a
                        // failed creation leaves the output property as constructed; a false
                        // result from SetValue leaves it too.
                        this.SetValue(output, table[i, k].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// BLLIF入力時の値をDevIF出力
        /// </summary>
        /// <param name="objA">入力オブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        /// <returns>出力オブジェクト</returns>
        /// <remarks>再起処理</remarks>
        public bool AToB(object objA, ref object objB)
        {
            // A null source fails without touching objB.
            if (null == objA)
            {
                return false;
            }

            // 入力項目が配列なら配列内の項目も処理をする
            if (objA.GetType().IsArray)
            {
                // Each element is converted on its own; a failed element still adds a null, so
                // positions line up with the source array.
                ArrayList list = new ArrayList();

                foreach (object a in SeparateObject(objA))
                {
                    object value = null;
                    if (AToB(a, ref value))
                    {
                        list.Add(value);
                    }
                    else
                    {
                        list.Add(null);
                    }
                }
                // For example, string[] {"a", null} becomes list {"a", null} and then string[]
                // {"a", null}. An empty source array gives an empty list, so ToArrayObject returns
                // null and the whole array fails.
                objB = this.ToArrayObject(list);

                if (null == objB)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // 送信する側のユーザ参照型を作成する
                objB = this.InstanceObject(objA.GetType().FullName);
                // For non-arrays, the counterpart comes from InstanceObject using the source's
                // full type name, so it is of the other family whenever ConvertFullName maps that
                // name.
                if (null == objB)
                {
                    return false;
                }

                if ((null == objA.GetType()) || (null == objB.GetType()))
                {
                    return false;
                }

                // Properties are copied only when the short class names match. When they differ,
                // true is still returned and the caller stores the new, unfilled object.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // For System types the source reference itself becomes the result; a string
                    // "abc" replaces the empty placeholder from InstanceObject.
                    if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                    {
                        objB = objA;
                        return true;
                    }

                    // Each public property of the source is looked up by name on the new object.
                    // Properties absent there are skipped, and each value is converted recursively
                    // and set only if that conversion succeeds.
                    PropertyInfo[] propAs = objA.GetType().GetProperties();
                    for (int i = 0; i < propAs.Length; i++)
                    {
                        PropertyInfo propAr = propAs[i];
                        PropertyInfo propBr = objB.GetType().GetProperty(propAr.Name);
                        if (null == propBr)
                        {
                            continue;
                        }

                        object objvalue = propBr.GetValue(objB, null);
                        if (AToB(propAr.GetValue(objA, null), ref objvalue))
                        {
                            propBr.SetValue(objB, objvalue, null);
                        }
                    }
                }
                return true;
            }
        }
        #endregion
    }
}
