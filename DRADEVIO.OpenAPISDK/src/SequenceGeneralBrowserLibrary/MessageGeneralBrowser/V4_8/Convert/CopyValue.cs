/*
 * Copies values between paired request and response objects of two parallel class libraries: one
 * whose namespaces contain MessageGeneralBrowser4_8Library and one under
 * SequenceGeneralBrowserLibrary. CopyTo walks a two-column table of dotted property paths, reads
 * each source value by reflection, converts it with AToB and writes it into the output object.
 * AToB rebuilds each value as a new object created from the source's full name after
 * ConvertFullName has swapped the library segment and the namespace segment, using the pair list
 * filled in the constructor. It then copies public properties by name recursively. Arrays are
 * split into elements, converted one by one and rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 値預置クラス
    /// </summary>
    class CopyValue
    {
        // 置換前文字列
        private const String MESSAGE_HEADER = "MessageGeneralBrowser4_8Library";
        // 置換後文字列
        private const String SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";


        // ネームスペースの変換テーブル
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// デフォルトコンストラクタ
        /// 名前空間変換テーブルを構築する
        /// </summary>
        public CopyValue()
        {
            // 認証開始処理
            AddDevReqNameSpaceKey("Authenticate");

            // 画面切替要求の変換
            AddAppReqNameSpaceKey("ChangeScreen");

            // アプリケーション終了要求の変換
            AddAppReqNameSpaceKey("CloseApplication");

            // 画面切替通知の変換
            AddDevReqNameSpaceKey("CloseScreen");

            // 画面情報・ボタン情報確認要求の変換
            AddAppReqNameSpaceKey("Confirm");

            // ジョブスタート確認の変換
            AddDevReqNameSpaceKey("ConfirmStartJob");

            // 接続の変換
            AddDevReqNameSpaceKey("Connect");

            // 画面情報・ボタン情報取得通知の変換
            AddDevReqNameSpaceKey("GetData");
            // Each Add call appends KeyPair entries to m_NameSpaceKeyList; GetScreen here adds
            // ReqGetScreenNS to DevReqExtGetScreenNS and ResGetScreenNS to DevResExtGetScreenNS.
            // The order of calls matters only where a segment appears in more than one pair,
            // because ConvertFullName stops at the first match in either column.
            AddDevReqNameSpaceKey("GetScreen");

            // 機能制限通知の変換
            AddDevReqNameSpaceKey("NotifyFunctionLimitation");

            // 受付状態変更要求の変換
            AddAppReqNameSpaceKey("SetJobReceiptState");

            // ジョブスタート実行の変換
            AddAppReqNameSpaceKey("StartJob");


            // 切断通知の変換
            AddDevRptNameSpaceKey("Disconnect");

            // 処理終了通知の変換
            AddDevRptNameSpaceKey("JobStatus");

            // 画面切替通知
            AddDevRptNameSpaceKey("NotifyCloseScreen");


            // 独自クラスを変換
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));

            // デバイス情報を変換
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// オブジェクトのクラスの完全修飾名から、プロジェクト名の部分を差し替える
        /// </summary>
        /// <param name="s">クラスの完全修飾名</param>
        /// <returns>変換後の完全修飾名</returns>
        private String ConvertFullName(String s)
        {
            // The name is split on dots so that fixed positions can be swapped: index 2 is the
            // library segment and index 4 the namespace segment, as in
            // DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo.
            String[] name = s.Split('.');
            // At least four segments are needed before index 2 is touched; a name such as
            // System.String has two and passes through unchanged.
            if (3 < name.Length)
            {
                // The swap works in both directions, so the same method maps names from either
                // library to the other; any other value at index 2 is left as is.
                if (name[2].Equals(MESSAGE_HEADER))
                {
                    name[2] = SEQUENCE_HEADER;
                }
                else if (name[2].Equals(SEQUENCE_HEADER))
                {
                    name[2] = MESSAGE_HEADER;
                }
            }
            // The namespace segment is looked up only when there are at least six segments, so
            // that a type name follows it; the type name at index 5 and anything after it are
            // never changed.
            if (5 < name.Length)
            {
                // The first pair in which either column equals the segment wins, and the search
                // stops there. For example, DevReqExtAuthenticateNS matches the second column of
                // the Authenticate pair and becomes ReqAuthenticateNS. A segment found in no pair,
                // such as StatusInfoNS, stays, so that name only has its library segment swapped.
                foreach (KeyPair k in m_NameSpaceKeyList)
                {
                    if (k.Key1.Equals(name[4]))
                    {
                        name[4] = k.Key2;
                        break;
                    }
                    else if (k.Key2.Equals(name[4]))
                    {
                        name[4] = k.Key1;
                        break;
                    }
                }
            }
            // The segments are joined again with dots, which gives back the original text when
            // nothing matched.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(name[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// アプリケーション側Requestの変換テーブル登録
        /// </summary>
        /// <param name="name">リクエスト名</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            // Two pairs are added per name, so that the request and the response namespaces are
            // both covered; ChangeScreen gives ReqChangeScreenNS to AppReqExtChangeScreenNS and
            // ResChangeScreenNS to AppResExtChangeScreenNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス側Requestの変換テーブル登録
        /// </summary>
        /// <param name="name">リクエスト名</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // Same shape as the application variant but with the DevReqExt and DevResExt prefixes;
            // Authenticate yields ReqAuthenticateNS to DevReqExtAuthenticateNS and
            // ResAuthenticateNS to DevResExtAuthenticateNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス側Reportの変換テーブル登録
        /// </summary>
        /// <param name="name">リクエスト名</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            // Reports add a single pair with no response side, for example RptJobStatusNS to
            // DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListを配列に変換
        /// </summary>
        /// <param name="ar">変換対象ArrayList</param>
        /// <returns>変換後配列</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Null input yields null, and an empty list also reaches the final return null, which
            // AToB turns into a failed array copy.
            if (ar == null) return null;
            if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry, because AToB stores
                // elements that failed to convert as null, and a null carries no type.
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // A list holding only nulls has no type from which to build an array.
                if (obj == null) return null;
                // Only the seven element types below are recognised, matched by full name; any
                // other type falls out of the switch to null. Every later non-null entry must be
                // of the same type as the first, or the cast in the chosen case throws
                // InvalidCastException.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            // The array keeps the list's length and positions, and null entries
                            // stay null; a list {null, "a"} finds String first and gives String[]
                            // {null, "a"}.
                            String[] o = new String[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (String)ar[i];
                            }
                            return o;
                        }
                    // The remaining cases repeat this pattern; the variants of ValueList,
                    // MessageButton and StatusErrorInfo from each library are listed separately
                    // because their full names differ.
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            IF.StatusInfoNS.StatusErrorInfo[] o = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            IF.Common.ValueListListNS.ValueList[] o = new IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageGeneralBrowser4_8Library.IF.Common.ValueListListNS.ValueList[] o = new MessageGeneralBrowser4_8Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (MessageGeneralBrowser4_8Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton[] o = new MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            IF.ResGetDataNS.MessageButton[] o = new IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return o;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageGeneralBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo[] o = new MessageGeneralBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                o[i] = (MessageGeneralBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return o;
                        }
                }
            }
            return null;
        }

        /// <summary>
        /// "."で区切られた文字列から値を取得する
        /// </summary>
        /// <param name="target">目的</param>
        /// <param name="obj">目的のオブジェクト</param>
        /// <returns>目的のオブジェクト</returns>
        private object GetTargetObject(String target, object obj)
        {
            // alObject holds the chain of objects visited, so entry i-1 is the owner of the
            // property named by segment i.
            ArrayList alObject = new ArrayList();
            string[] strStr = target.Split('.');

            alObject.Add(obj);
            // The loop starts at segment 1: segment 0 is the root type name and is never checked
            // against obj, so only the names after it decide what is read. With a one-segment path
            // the loop does not run and obj itself is returned.
            for (int i = 1; i < strStr.Length; i++)
            {
                // The property is looked up by exact public name on the runtime type of the
                // current object; DevReqExtAuthenticate.Session reads input.Session.
                System.Reflection.PropertyInfo pProperty = alObject[i - 1].GetType().GetProperty(strStr[i]);
                // A missing property, or a null value anywhere along the path, ends the walk with
                // null, which AToB treats as nothing to copy.
                if (pProperty == null) return null;
                object objValue = pProperty.GetValue(alObject[i - 1], null);
                if (objValue == null)
                {
                    return null;
                }
                alObject.Add(objValue);
            }
            return alObject[alObject.Count - 1];
        }

        /// <summary>
        /// クラス名より、目的のオブジェクトを生成する
        /// </summary>
        /// <param name="typeName">生成オブジェクトのクラス名</param>
        /// <returns>生成されたオブジェクト</returns>
        private object InstanceObject(String typeName)
        {
            // A string only needs a non-null object whose type name matches; AToB then replaces it
            // with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            // NetworkCredential is handled the same way: AToB replaces the new object with the
            // source reference, because its full name starts with System.
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            // A name from the MessageGeneralBrowser4_8Library side goes to Instance.Create and any
            // other name goes to MessageGeneralBrowser4_8Library.Instance.Create. In both cases
            // the name is first passed through ConvertFullName, so it points into the opposite
            // library from the source.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library"))
            {
                Instance inst = new Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageGeneralBrowser4_8Library.Instance inst = new MessageGeneralBrowser4_8Library.Instance();
                return inst.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列をオブジェクトに分割
        /// </summary>
        /// <param name="obj">配列</param>
        /// <returns>分割後オブジェクト</returns>
        private object[] SeparateObject(object obj)
        {
            // Null input yields null; AToB calls this only for non-null arrays.
            if (obj == null) return null;
            // Arrays of System types, such as String[], are cast straight to object[]; this relies
            // on array covariance, which holds for arrays of reference types. The length test
            // keeps Substring from throwing on short names.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // Arrays of library types are split into their elements by Instance.Separate.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary"))
            {
                Instance inst = new Instance();
                return inst.Separate(obj);
            }
            else
            {
                Instance inst = new Instance();
                return inst.Separate(obj);
            }
        }

        /// <summary>
        /// "."で区切られたstring配列のプロパティを指定した値に設定する
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="str">"."で区切られたプロパティ</param>
        /// <param name="Value">値</param>
        private bool SetValue(object obj, String[] str, object Value)
        {
            // o collects the objects along the path, growing by one per intermediate segment, so
            // o[o.Count - 1] is the owner of the final property.
            ArrayList o = new ArrayList();

            o.Add(obj);
            System.Reflection.PropertyInfo property = null;
            // Segment 0 is the root type name and is skipped, as in GetTargetObject; a one-segment
            // path sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                property = o[i - 1].GetType().GetProperty(str[i]);
                // A missing property, or a null intermediate object, stops the walk with false;
                // CopyTo ignores this result, so that row leaves the output as it was.
                if (property == null)
                {
                    return false;
                }
                // Only the last segment is written; intermediate objects are read, never created,
                // so for a path A.B.C the B object must already exist on the output.
                if (i + 1 == str.Length)
                {
                    property.SetValue(o[o.Count - 1], Value, null);
                }
                else
                {
                    object obj1 = property.GetValue(o[i - 1], null);
                    if (obj1 == null)
                    {
                        return false;
                    }
                    o.Add(obj1);
                }

            }
            return true;
        }

        /// <summary>
        /// 値コピーメイン関数
        /// </summary>
        /// <param name="bTo">コピー向き (true=Sequence→Message,false=Message→Sequence)</param>
        /// <param name="table">2次元配列の対応テーブル</param>
        /// <param name="input">入力データ</param>
        /// <param name="output">出力データ</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects must be non-null before any row is processed.
            if (input == null) throw new System.ArgumentNullException("input");
            if (output == null) throw new System.ArgumentNullException("output");

            // node1 picks the source column and node2 the destination column. The tables list the
            // MessageGeneralBrowser4_8Library path first and the SequenceGeneralBrowserLibrary
            // path second. So bTo = true reads column 1 and writes column 0, and bTo = false reads
            // column 0 and writes column 1.
            int node1 = 0;
            int node2 = 0;

            if (bTo)
            {
                node1 = 1;
            }
            else
            {
                node2 = 1;
            }

            // Length of a two-dimensional array counts every cell, so Length / 2 is the row count
            // of a two-column table: seven rows give 14 cells and seven iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A null here, from a missing property or a null source value, makes AToB return
                // false, and the row is skipped.
                object value = GetTargetObject(table[i, node1], input);
                object objValue = null;
                // The first segment of the destination path must equal the simple type name of
                // output, or the row is skipped without error; ReqAuthenticate.Session applies
                // only when output is a type named ReqAuthenticate.
                if (output.GetType().Name == table[i, node2].Split('.')[0])
                {
                    // The current destination value is passed by ref; AToB assigns the converted
                    // value into it before SetValue writes it back along the same path.
                    objValue = GetTargetObject(table[i, node2], output);
                    if (AToB(value, ref objValue))
                    {
                        SetValue(output, table[i, node2].Split('.'), objValue);
                    }
                }
            }
        }

        /// <summary>
        /// 値コピー
        /// objAの全ての値をobjBにコピーする
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先(Refクラスコピー先確保必要)</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source reports failure, so callers keep the destination's existing value.
            if (objA == null) return false;


            // Arrays are rebuilt element by element: each element is converted recursively, and an
            // element that fails is stored as null so that positions stay aligned with the source.
            if (objA.GetType().IsArray)
            {
                ArrayList alTemp = new ArrayList();
                object[] objAry = SeparateObject(objA);
                foreach (object temp in objAry)
                {
                    object o = null;
                    if (AToB(temp, ref o))
                    {
                        alTemp.Add(o);
                    }
                    else
                    {
                        alTemp.Add(null);
                    }
                }
                // ToArrayObject returns null for an empty array, an array of only nulls or an
                // unrecognised element type, and the whole array copy then reports failure.
                objB = ToArrayObject(alTemp);
                if (objB == null) return false;
                return true;
            }
            else
            {
                // A non-array value is replaced by a fresh object created from the source's full
                // name, so the object passed in through objB is not reused.
                objB = InstanceObject(objA.GetType().FullName);
                // If no object can be created for the converted name, the copy fails.
                if (objB == null) return false;
                // Stringの場合はPropertyArray取得せず代入
                if (objA.GetType() == null || objB.GetType() == null) return false;
                // Properties are copied only when the source and the created object share a simple
                // type name, which ConvertFullName keeps because it leaves the last segment alone.
                // When the names differ, the method still returns true with the fresh, uncopied
                // object.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // Types under System., such as String or NetworkCredential, are not copied
                        // property by property: the destination gets the source reference itself.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }
                    // 内部プロパティをコピー
                    PropertyInfo[] properties = objA.GetType().GetProperties();

                    // Each public property of the source is matched by name on the destination
                    // type, and a name missing there is skipped.
                    foreach (PropertyInfo property in properties)
                    {
                        PropertyInfo tempProperty = objB.GetType().GetProperty(property.Name);
                        if (tempProperty != null)
                        {
                            object tempValue = tempProperty.GetValue(objB, null);
                            // The recursive call overwrites tempValue, and the property is written
                            // back only when that call succeeds; a null or unconvertible source
                            // value leaves whatever the destination's construction put there.
                            if (AToB(property.GetValue(objA, null), ref tempValue))
                            {
                                tempProperty.SetValue(objB, tempValue, null);
                            }
                        }
                    }
                }
                return true;
            }
        }
    }
}
