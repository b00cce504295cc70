/*
 * Converts objects between the SequenceLinkLibrary and MessageLink4_5Library type families by
 * reflection. A caller gives CopyTo a two-column table of dotted property paths. For each row,
 * CopyTo reads the source value with GetTargetObject, builds a converted deep copy with AToB and
 * writes it into the destination with SetValue. AToB recurses through arrays and same-named
 * properties. It creates each target from the source's full type name after ConvertFullName swaps
 * the library segment and the per-message namespace segment, using the pair list the constructor
 * fills.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>
    /// Pairs a Sequence-side namespace segment (Key1) with its Message-side counterpart (Key2).
    /// ConvertFullName matches either key and substitutes the other, so one pair serves both
    /// directions.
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
    /// オブジェクト間の値のコピー機能を提供するクラス
    /// </summary>
    class CopyValue
    {
        private const string MESSAGE_HEADER = "MessageLink4_5Library";
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>
        /// KeyPair entries in registration order. The constructor adds nine: two for each of the
        /// three Dev names, two for the App name and one for the report name. ConvertFullName stops
        /// at the first pair whose Key1 or Key2 matches.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

        public CopyValue()
        {
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            
            AddAppReqNameSpaceKey("SetApplicationInfo");

            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

        /// <summary>
        /// フルネームからReq\ResもしくはRpt部分を入れ替える
        /// </summary>
        /// <param name="s">対象文字列</param>
        /// <returns>入れ替え結果</returns>
        private string ConvertFullName(string s)
        {
            string fullname = s;

            // Example:
            // "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo"
            // becomes
            // "DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS.ReqGetApplicationInfo";
            // the class name segment is never changed.
            string[] pwd = fullname.Split('.');

            //プレフィックスの変更を行う
            if (pwd.Length > 3)
            {
                // Segment 2 is the library name, and it is swapped in either direction. A value
                // equal to neither constant stays as it is, and names with four or fewer segments
                // are left untouched here.
                if (pwd[2].Equals(MESSAGE_HEADER))
                {
                    pwd[2] = SEQUENCE_HEADER;
                }
                else if (pwd[2].Equals(SEQUENCE_HEADER))
                {
                    pwd[2] = MESSAGE_HEADER;
                }
            }

            // Segment 4 is the per-message namespace, and it is only looked up when at least a
            // class name follows it. A namespace with no registered pair, such as StatusInfoNS,
            // keeps its segment, so only the library part changes for shared types like
            // StatusErrorInfo.
            if (pwd.Length > 5)
            {
                // ネームスペース名の置き換え
                foreach (KeyPair item in m_NameSpaceKeyList)
                {
                    if (item.Key1.Equals(pwd[4]))
                    {
                        pwd[4] = item.Key2;
                        break;
                    }
                    else if (item.Key2.Equals(pwd[4]))
                    {
                        pwd[4] = item.Key1;
                        break;
                    }
                }
            }

            // Joining the segments with periods reverses the Split, so a name that matched nothing
            // comes back equal to the input.
            StringBuilder o = new StringBuilder();
            //クラス名の再構築
            for (int i = 0; i < pwd.Length; i++)
            {
                if (i != 0) o.Append(".");
                o.Append(pwd[i]);
            }
            return o.ToString();
        }

        /// <summary>
        /// Req、Res名前空間名のキー情報を追加
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For example, "SetApplicationInfo" adds ReqSetApplicationInfoNS paired with
            // AppReqExtSetApplicationInfoNS, and ResSetApplicationInfoNS paired with
            // AppResExtSetApplicationInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Req、Res名前空間名のキー情報を追加
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same as the App variant, but the Message side uses the DevReqExt and DevResExt
            // prefixes. "GetApplicationInfo" gives ReqGetApplicationInfoNS paired with
            // DevReqExtGetApplicationInfoNS, plus the matching Res pair.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Rpt名前空間名のキー情報を追加
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only one Rpt pair is added, with no Res counterpart, e.g.
            // RptNotifyCompleteSetApplicationInfoNS paired with
            // DevRptExtNotifyCompleteSetApplicationInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListから配列オブジェクトを作る。
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>作られた配列オブジェクト</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list holding only nulls, or an
            // element type not handled below. AToB treats each of these as a failed array copy.
            if (ar == null) return null;
            //オブジェクトとして有効なものを探しアレイの型を調べる
            object o = null;
            if (ar.Count > 0)
            {
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                if (o == null) return null;
                // The array's element type comes from the first non-null item. Null items keep
                // their positions, so [null, "a"] becomes a string[2] holding {null, "a"}.
                switch (o.GetType().FullName)
                {
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++) s[i] = (string)ar[i];
                        return s;
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] s1 = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) s1[i] = (DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return s1;
                    case "DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo[] s2 = new DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++) s2[i] = (DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        return s2;
                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// 引数objから、ピリオドで区切られた文字列targetで示されるオブジェクト
        /// への参照を返す
        /// </summary>
        /// <param name="target">ピリオドで 区切られたターゲット文字列</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>参照のオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList obj_array = new System.Collections.ArrayList();
            // Segment 0 names the root type and is skipped. Each later segment is read as a public
            // property of the previous value, so "ResGetApplicationInfo.Result" yields obj.Result.
            // A missing property or a null along the path returns null, and a one-segment path
            // returns obj itself.
            string[] targets = target.Split('.');
            obj_array.Add(obj);
            for (int i = 1; i < targets.Length; i++)
            {
                System.Reflection.PropertyInfo p = obj_array[i - 1].GetType().GetProperty(targets[i]);
                if (p == null)
                {
                    return null;
                }
                object wk;

                wk = p.GetValue(obj_array[i - 1], null);
                if (wk == null)
                {
                    return null;
                }

                obj_array.Add(wk);
            }
            return obj_array[obj_array.Count - 1];
        }

        /// <summary>
        /// 文字列によりオブジェクトを生成する。
        /// </summary>
        /// <param name="typeName">オブジェクト文字列 SYstem.Booleanなど</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Strings start as an empty string and NetworkCredential is constructed directly.
            // Every other name is passed through ConvertFullName first, so Create receives the
            // counterpart type name from the other library.
            if (typeName == "System.String") return "";
            if (typeName == "System.Net.NetworkCredential") return new System.Net.NetworkCredential();
            // This branch only chooses which Instance class calls Create; both branches pass the
            // converted name.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_5Library") >= 0)
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.Instance ins2 = new DRADEVIO.OpenAPISDK.MessageLink4_5Library.Instance();
            return ins2.Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// オブジェクトを配列に分解する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <returns>オブジェクトの配列</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) return null;
            //MessageLinkの配列のボクシング対策
            if (obj.GetType().FullName.Length > 7)
            {
                // A full name beginning with "System.", such as "System.String[]", is cast
                // straight to object[], relying on array covariance. All other arrays are handed
                // to Separate.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary") >= 0)
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            Instance ins2 = new Instance();
            return ins2.Separate(obj);
        }

        /// <summary>
        /// strのパスで表すobjに値を書き込む
        /// </summary>
        /// <param name="obj">対象のオブジェクト</param>
        /// <param name="str">対象のオブジェクトからたどるパス</param>
        /// <param name="Value">書き入れる値</param>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList obj_array = new System.Collections.ArrayList();
            obj_array.Add(obj);

            System.Reflection.PropertyInfo p = null;
            // Walks the path the same way as GetTargetObject, but at the last segment it writes
            // Value into that property of the object reached so far. It returns false on a missing
            // property or a null intermediate before writing anything. A one-segment path returns
            // true without writing.
            for (int i = 1; i < str.Length; i++)
            {
                p = obj_array[i - 1].GetType().GetProperty(str[i]);
                if (p == null) return false;

                if (i + 1 == str.Length)
                {
                    p.SetValue(obj_array[obj_array.Count - 1], Value, null);
                }
                else
                {
                    object wk = p.GetValue(obj_array[i - 1], null);

                    if (wk == null)
                    {
                        return false;
                    }
                    obj_array.Add(wk);
                }
            }
            return true;
        }

        /// <summary>
        /// MesssageとSequenceのオブジェクト間でコピーを行う
        /// </summary>
        /// <param name="input">Message形式のオブジェクト</param>
        /// <param name="bTo">コピーの方向 trueの場合、inputからoutputへコピー</param>
        /// <param name="output">Sequence形式のオブジェクト</param>
        /// <param name="table">コピーを行う二つのオブジェクト間のパス
        /// Message形式 Sequence形式</param>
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

            // Column 0 holds Message-side paths and column 1 holds Sequence-side paths. When bTo
            // is true, column 1 is read from input and column 0 is written into output, as the
            // ToResMessage converters do with a Sequence input.
            int iFrom = 0;
            int iTo = 0;
            if (bTo)
            {
                iFrom = 1;
            }
            else
            {
                iTo = 1;
            }

            // table.Length counts every cell, so halving it gives the number of rows in the
            // two-column table.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objIn = GetTargetObject(table[i, iFrom], input);
                object objOut = null;

                // A row applies only when the first segment of its destination path equals
                // output's simple type name; other rows are skipped silently. If the source value
                // is null or cannot be converted, AToB returns false and the destination keeps
                // whatever the output object already held.
                if (output.GetType().Name == table[i, iTo].Split('.')[0])
                {
                    // objOut is read here, but AToB replaces it with a newly converted object
                    // whenever it succeeds. Existing destination contents are therefore
                    // overwritten, not merged.
                    objOut = GetTargetObject(table[i, iTo], output);
                    if (AToB(objIn, ref objOut))
                    {
                        SetValue(output, table[i, iTo].Split('.'), objOut);
                    }
                }
            }

        }

        /// <summary>
        /// オブジェクト間で深い値コピー処理行う。
        /// OutPutのプロパティがInputにもある場合に限り一致名でコピーを行う。
        /// </summary>
        /// <param name="objA">Message形式のオブジェクト</param>
        /// <param name="objB">Sequence形式のオブジェクト</param>
        public bool AToB(object objA, ref object objB)
        {
            // Returns false for a null objA, for an array that ToArrayObject cannot type, or when
            // no target instance can be created. In every other case it returns true.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();
                    // Each element is converted recursively. An element that fails becomes null,
                    // so the result lines up with the source: a three-element array with one null
                    // entry yields three slots, one of them null.
                    object[] os = SeparateObject(objA);
                    foreach(object wok in os)
                    {
                        object o = null;
                        if (AToB(wok, ref o))
                        {
                            ar.Add(o);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The target comes from the converted type name. For example, a
                    // MessageLink4_5Library StatusErrorInfo produces a SequenceLinkLibrary
                    // StatusErrorInfo.
                    objB = InstanceObject(objA.GetType().FullName);

                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // Properties are only copied when the simple type names match. Otherwise objB
                    // remains a freshly created instance and the method still returns true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (objA.GetType().FullName.Length > 7)
                        {
                            // System types such as String are not walked property by property; the
                            // source value itself becomes the result.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }
                        foreach (System.Reflection.PropertyInfo pa in objA.GetType().GetProperties())
                        {
                            // Properties are paired by name, and a source property with no
                            // same-named target property is ignored. A target property is only set
                            // when its recursive copy succeeds, so a null source value leaves the
                            // target's default in place.
                            System.Reflection.PropertyInfo pb = objB.GetType().GetProperty(pa.Name);
                            if (pb != null)
                            {
                                object o = pb.GetValue(objB, null);
                                if (AToB(pa.GetValue(objA, null), ref o))
                                {
                                    pb.SetValue(objB, o, null);
                                }
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }
    }
}
