/*
 * Converts objects between two parallel interface libraries (the SDK side under
 * SequenceGeneralBrowserLibrary and the message side under MessageGeneralBrowser4_1Library) by
 * walking dotted property paths and copying same-named properties through reflection. CopyTo is
 * the entry point. For each row of a two-column path table it reads a source value with
 * GetTargetObject, turns it into the other library's type with AToB, and writes it into the output
 * with SetValue. AToB recurses through arrays and public properties, creating counterpart
 * instances through InstanceObject, which rewrites a type's full name with ConvertFullName using
 * the namespace pair list the constructor builds. Arrays are split by SeparateObject and rebuilt
 * into typed arrays by ToArrayObject.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    /// <summary>
    /// プロパティコピー処理
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Segment 2 of a dot-split full name holds the library name that distinguishes the two
        /// interfaces, e.g. "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.X" has it at
        /// index 2.
        /// </summary>
        private const String MESSAGE_HEADER = "MessageGeneralBrowser4_1Library";
        /// <summary>
        /// Swapped with MESSAGE_HEADER at segment 2, so a name from either library is rewritten to
        /// the other one.
        /// </summary>
        private const String SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";
        /// <summary>
        /// Holds KeyPair entries that pair an SDK-side namespace segment (Key1, e.g. ReqConnectNS)
        /// with its message-side segment (Key2, e.g. DevReqExtConnectNS). It is filled only in the
        /// constructor, and ConvertFullName scans it in insertion order in both directions.
        /// </summary>
        ArrayList m_NameSpaceKeyList;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // The list must exist before the Add helpers below append to it.
            this.m_NameSpaceKeyList = new ArrayList();

            /*
             * 以下のメッセージは一意であるため、ハードコーディングを先に実行している。
             */
            AddDevReqNameSpaceKey("Authenticate");
            // Each App or Dev call adds two pairs. For "ChangeScreen" they are
            // ReqChangeScreenNS↔AppReqExtChangeScreenNS and
            // ResChangeScreenNS↔AppResExtChangeScreenNS.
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

            // Report messages add only one pair each, e.g. RptJobStatusNS↔DevRptExtJobStatusNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            // These two pairs do not follow the prefix pattern, so they are added directly.
            // ReqStartPrintJobNS maps to DevReqExtStartJobNS, while the earlier StartJob call maps
            // ReqStartJobNS to AppReqExtStartJobNS.
            this.m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 名前変換文字列作成
        /// </summary>
        /// <param name="s">String</param>
        /// <returns>String</returns>
        private String ConvertFullName(String s)
        {
            /* ドットで分割作成 */
            String[] names = s.Split('.');

            /* NameSpace変換 */
            /*
             *   横断的に使用される使用されるオブジェクトの名前空間を変更する。
             *   キーにメッセージ汎用ブラウザ提供IFの名前空間が来るので、キーとの比較を行い
             *   正しければValue側の名前空間へ変更する。
             *
             *   ※メッセージ汎用ブラウザ提供IFのIFについてはWピッチ記載なし。
             *   クラス名相違の一部を除き、SDK IFと一致であるはずと考えられる。
             */
            if (names.Length > 3)
            {
                // Only an exact match at segment 2 is swapped, and only when the name has at least
                // four segments. Example:
                // "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate"
                // gets SequenceGeneralBrowserLibrary at index 2.
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is mapped only when there are at least six segments, and later segments
            // (including the class name) stay as they are. In the example above,
            // DevReqExtAuthenticateNS matches Key2 and becomes ReqAuthenticateNS. For
            // "...IF.Common.ValueListListNS.ValueList", segment 4 is "Common", which matches no
            // pair, so it is left unchanged.
            if (names.Length > 5)
            {
                foreach (KeyPair key in this.m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(names[4]))
                    {
                        names[4] = key.Key2;
                        // The first pair matching in either direction wins, so at most one
                        // replacement is made.
                        break;
                    }
                    else if (key.Key2.Equals(names[4]))
                    {
                        names[4] = key.Key1;
                        break;
                    }
                }
            }

            /* ドットで再結成 */
            StringBuilder sbName = new StringBuilder();
            // Rejoins the segments with dots, keeping the original segment count and order.
            for (int i = 0; i < names.Length; i++)
            {
                if (i != 0) sbName.Append(".");
                sbName.Append(names[i]);
            }

            return(sbName.ToString());
        }

        /// <summary>
        /// アプリケーション要求/応答系NameSpace追加
        /// </summary>
        /// <param name="name">String</param>
        private void AddAppReqNameSpaceKey(String name)
        {
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス要求/応答系NameSpace追加
        /// </summary>
        /// <param name="name">String</param>
        private void AddDevReqNameSpaceKey(String name)
        {
            // Same two-pair pattern as the App helper, but with DevReqExt/DevResExt prefixes.
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// デバイス通知系NameSpace追加
        /// </summary>
        /// <param name="name">String</param>
        private void AddDevRptNameSpaceKey(String name)
        {
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListから適切な配列に変換する
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>変換されたオブジェクト</returns>
        private Object ToArrayObject(ArrayList ar)
        {
            // Rebuilds a typed array from the list AToB collects. Returning null here makes AToB
            // report failure for the whole array.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                // The first non-null element decides the array type. Null entries are kept at
                // their index in the typed array.
                Object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }

                // A list with only nulls cannot be typed, so it yields null.
                if (obj == null)
                {
                    return null;
                }

                // Matching is by exact full type name, so derived types or types not listed fall
                // through to the final null.
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        /* String型 */
                        String[] s = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            // Every non-null element must have the first element's type, otherwise
                            // the cast throws InvalidCastException.
                            s[i] = (String)ar[i];
                        }
                        return s;

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        /*  StatusErrorInfo 型 */
                        StatusErrorInfo[] info = new StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            info[i] = (StatusErrorInfo)ar[i];
                        }
                        return info;

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        /* ValueList　 型 */
                        ValueList[] valueList = new ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueList[i] = (ValueList)ar[i];
                        }
                        return valueList;

                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.Common.ValueListListNS.ValueList":
                        /* ValueList　 型 */
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.Common.ValueListListNS.ValueList[] valueList2 = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            valueList2[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return valueList2;

                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton":
                        /* MessageButton　 型 */
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton[] msgButton = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msgButton[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return msgButton;

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                        /* MessageButton　 型 */
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] msgButton2 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            msgButton2[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return msgButton2;

                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        /*  StatusErrorInfo 型 */
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo[] info2 = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            info2[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return info2;
                }
            }
            // Reached for an empty list or an element type not listed above.
            return null;
        }

        /// <summary>
        /// 対象のプロパティを取得する
        /// </summary>
        /// <param name="target">コピー先のプロパティ</param>
        /// <param name="obj">階層を作ったオブジェクト</param>
        /// <returns>コピー先のプロパティを含んだオブジェクト</returns>
        private Object GetTargetObject(String target, Object obj)
        {
            /* ドットで分割作成 */
            String[] names = target.Split('.');

            /* コピー先要素作成 */
            ArrayList alObj = new ArrayList();
            // names[0] is the root type name and is skipped. Each later segment is read as a
            // public property of the previous object. Example: "ReqConnect.Langcode" returns
            // obj.Langcode. A single-segment path returns obj itself.
            alObj.Add(obj);
            for (int n = 1; n < names.Length; n++)
            {
                PropertyInfo info = alObj[n - 1].GetType().GetProperty(names[n]);
                if (info == null)
                {
                    // A missing property or a null value along the path yields null, which makes
                    // AToB return false and CopyTo skip the row.
                    return null;
                }

                Object o = info.GetValue(alObj[n - 1], null);
                if (o == null)
                {
                    return null;
                }
                alObj.Add(o);
            }

            return alObj[alObj.Count - 1];
        }

        /// <summary>
        /// Objectからインスタンスを生成する
        /// </summary>
        /// <param name="typeName">Object</param>
        /// <returns>インスタンス化したObject</returns>
        private Object InstanceObject(String typeName)
        {
            // For String and NetworkCredential the new instance is only a placeholder. AToB then
            // sees a System. type and uses the source object instead.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library"))
            {
                Instance obj = new Instance();
                return obj.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.Instance obj = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.Instance();
                return obj.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Objectを要素毎に配列化する。
        /// それ以外は配列として扱わない。
        /// </summary>
        /// <param name="obj">Object</param>
        /// <returns>Object[] </returns>
        private Object[] SeparateObject(Object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // "System." has seven characters, and the length check keeps Substring in range.
            // Arrays whose type lives under System., such as System.String[], are cast straight to
            // Object[].
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (Object[])obj;
                }
            }

            // Arrays of the interface types are split into elements by Instance.Separate.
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
        /// OBJに値を設定する。
        /// </summary>
        /// <param name="obj">Object</param>
        /// <param name="str">Objectから順に辿る文字列の配列</param>
        /// <param name="Value">設定する値</param>
        /// <returns>成否</returns>
        private bool SetValue(Object obj, string[] str, Object Value)
        {
            // objArray[k] holds the object reached after k path steps. str[0] is the root type
            // name and is not looked up. Example: {"DevResExtConnect","Result"} sets obj.Result to
            // Value.
            ArrayList objArray = new ArrayList();
            objArray.Add(obj);
            PropertyInfo info = null;
            for (int n = 1; n < str.Length; n++)
            {
                /* オブジェクトからプロパティ情報取得 */
                info = objArray[n - 1].GetType().GetProperty(str[n]);
                if (info == null)
                {
                    return false;
                }

                // The last segment is set on the deepest object reached; earlier segments are only
                // read. A one-segment path never enters the loop and returns true without setting
                // anything.
                if ((n + 1) == str.Length)
                {
                    /* 最終オブジェクトを取得したのでValueをセット */
                    info.SetValue(objArray[objArray.Count - 1], Value, null);
                }
                else
                {
                    /* 中間オブジェクトを取得し、配列に保存する */
                    Object info2 = info.GetValue(objArray[n - 1], null);
                    if (info2 == null)
                    {
                        /* データがない場合は設定先がないため失敗とする */
                        return false;
                    }
                    // A null intermediate stops the walk and returns false, so the row is not
                    // written.
                    objArray.Add(info2);
                }
            }
            // Reaching here means the final property was assigned.
            return true;
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        /// <param name="bTo">16≫15 = true, 15≫16 = false</param>
        /// <param name="table">データコピー対象の対応表</param>
        /// <param name="input">コピー元</param>
        /// <param name="output">コピー先</param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            // Both objects are required; a null table instead fails at table.Length with
            // NullReferenceException.
            if (input == null)
            {
                throw (new ArgumentNullException("input"));
            }
            if (output == null)
            {
                throw (new ArgumentNullException("output"));
            }

            // Chooses the table columns. bTo true reads column 1 and writes column 0; false does
            // the reverse. The Event converters put the message-side path in column 0, so true
            // copies SDK to message and false copies message to SDK.
            int nA = 0;
            int nB = 0;
            if (bTo)
            {
                nA = 1;
            }
            else
            {
                nB = 1;
            }

            /* コピー */
            for (int i = 0; i < table.Length / 2; i++)
            {
                // table.Length counts every cell of the two-dimensional array, so half of it is
                // the row count: 6 rows give 12 cells and i runs from 0 to 5.
                Object objA = GetTargetObject(table[i, nA], input);

                /* 要素取得 */
                Object objB = null;
                // A row applies only when its target path starts with the output's short type
                // name. Other rows are skipped without error.
                if (output.GetType().Name == (table[i, nB].Split('.'))[0])
                {
                    // The current target value is fetched first, but AToB replaces objB whenever
                    // it succeeds.
                    objB = GetTargetObject(table[i, nB], output);
                    if (AToB(objA, ref objB))
                    {
                        // The result of SetValue is not checked, so a target path that cannot be
                        // walked leaves the output unchanged for that row.
                        SetValue(output, table[i, nB].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// プロパティの値をコピーする
        /// objAの情報とobjBの情報をすべて比較し、一致したnameのproperty情報更新を行う。
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        /// <returns>true  : 正常終了
        ///          false : 異常終了</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            // A null source returns false, so callers keep the target value they already had.
            if (objA == null)
            {
                return false;
            }

            /* if (objA is Array)
            *
            * としたいが、15<->16でstring[]をString[]に変換する等でisを使用できない
            * void以外を返却しているメソッドはnullになるのではないか
            * GetType().Nameは使用しているライブラリの名前空間が異なり使用できない
            * リフレクションで調べようとしたが
            * 「型」が何を指しているか分からず対応できない恐れがあったため
            * IsArrayを使用しA15-A16(使用していない方IF)でString[]
            * B15-B16(使用しているIF)でString[]に特別に変換する処理
            * とする。
            */
            if (objA.GetType().IsArray)
            {
                // Each element is converted recursively. A failed element becomes null at the same
                // index, so the array length is preserved.
                ArrayList al = new ArrayList();
                Object[] obj_a = SeparateObject(objA);
                foreach (Object o in obj_a)
                {
                    Object o2 = null;
                    if (AToB(o, ref o2))
                    {
                        al.Add(o2);
                    }
                    else
                    {
                        al.Add(null);
                    }
                }

                // If no element type can be resolved, the whole array conversion fails.
                objB = ToArrayObject(al);
                if (objB == null)
                {
                    return false;
                }
                return true;
            }
            else
            {
                // A new counterpart instance is created from the source's full type name and
                // replaces whatever objB held on entry.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }

                // Properties are copied only when both short type names match. If they differ, the
                // method still returns true, with the fresh instance and no properties copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // For types under System., such as String or NetworkCredential, objB
                            // becomes the source object itself rather than a converted instance.
                            objB = objA;
                            return true;
                        }
                    }

                    /* A側の持つProperty情報を取得 */
                    PropertyInfo[] propertyA = objA.GetType().GetProperties();

                    /* 取得したProperty情報毎に検索を行う */
                    foreach (PropertyInfo propertyInfoA in propertyA)
                    {
                        /* B側の同名Property情報を検索し取得 */
                        PropertyInfo propertyInfoB = objB.GetType().GetProperty(propertyInfoA.Name);
                        // Properties are paired by name only, and properties missing on B are
                        // skipped. B's current value is passed as the seed. If the recursive call
                        // fails, for example because A's value is null, B keeps that value.
                        if (propertyInfoB != null)
                        {
                            /* 同名が見つかった場合、値取得 */
                            Object propertyB = propertyInfoB.GetValue(objB, null);

                            /* 値がGetType().Codeで判定するとnullになる
                            * 型がVoidの値を返却したメソッドの返却値を参照にしているため
                            */
                            if (AToB(propertyInfoA.GetValue(objA, null), ref propertyB))
                            {
                                /* B側に同名のProperty情報が存在した場合、Bに値を再セットする　*/
                                propertyInfoB.SetValue(objB, propertyB, null);
                            }
                        }
                    }
                }
            }

            // True means the conversion ran, not that every property was copied.
            return true;
        }
    }
}
