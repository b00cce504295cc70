/*
 * Copies data by reflection between the MessageLink5_0Library and SequenceLinkLibrary type
 * families, whose classes share simple names but sit under different namespaces. CopyTo walks a
 * table of dotted property paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB and writes it back with SetValue. AToB recurses through properties and
 * arrays and creates each counterpart object through InstanceObject. InstanceObject gets the
 * counterpart type name from ConvertFullName and the namespace pairs the constructor loads into
 * m_NameSpaceKeyList. The list is filled once in the constructor and only read afterwards.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Net;
using System.Text;
using SequenceLinkLibrary_IF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MessageLinkLibrary_IF = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{

    /// <summary>任意のインスタンスを名前空間が異なるインスタンスに変換するための機能を提供します。 </summary>
    internal class CopyValue
    {
        #region 宣言
        /// <summary>SDKの名前空間</summary>
        private const string MESSAGE_HEADER = "MessageLink5_0Library";

        /// <summary>Sequenceが使う名前空間</summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";


        /// <summary>Messageで使われる各クラスのネームスペース定義情報を格納します。</summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        #endregion


        /// <summary>Convertクラスの新しいインスタンスを初期化します。</summary>
        public CopyValue()
        {
            //デバイスから受取るメッセージのネームスペース情報
            AddDevReqNameSpaceKey("GetApplicationInfo");
            // Each device request name adds a Req pair and a Res pair of namespaces.
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");

            //アプリに送るメッセージ情報
            AddAppReqNameSpaceKey("SetApplicationInfo");

            // A report adds a single Rpt pair, so the list holds nine pairs: two for each of the
            // four request names and one for this report.
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }


        /// <summary>文字列に含まれる各プロパティが持つネームスペース情報置換えます。</summary>
        /// <param name="s">ネームスペース置換えを行う文字列情報</param>
        /// <returns>ネームスペースを変換した文字列情報を返します。</returns>
        private string ConvertFullName(string s)
        {
            // Segment 2 holds the library name and segment 4 holds the per-message namespace. For
            // example,
            // DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo
            // becomes
            // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.DevReqExtGetApplicationInfo,
            // and the final class segment is left unchanged.
            string str = s;
            string[] arr = str.Split('.');
            // A name with four or five segments gets only the library swap, and a name with three
            // or fewer, such as System.Net.NetworkCredential, passes through unchanged. Segment 4
            // is touched only when there are at least six segments, so the last segment is never
            // rewritten by either step.
            if (arr.Length > 3)
            {
                if(MESSAGE_HEADER.Equals(arr[2]))
                {
                    arr[2] = SEQUENCE_HEADER;
                }
                else if (SEQUENCE_HEADER.Equals(arr[2]))
                {
                    arr[2] = MESSAGE_HEADER;
                }
            }
            
            if (arr.Length > 5)
            {
                // The first matching pair wins, in either direction. A namespace found in no pair
                // is kept, such as StatusInfoNS in
                // DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.StatusInfoNS.StatusErrorInfo, so
                // that name only has its library segment swapped.
                foreach (KeyPair k in m_NameSpaceKeyList)
                {
                    if (k.Key1.Equals(arr[4]))
                    {
                        arr[4] = k.Key2;
                        break;
                    }
                    else if (k.Key2.Equals(arr[4]))                    
                    {
                        arr[4] = k.Key1;
                        break;
                    }
                }
            }

            StringBuilder sb = new StringBuilder();

            // Rejoins the segments with dots in their original order.
            int i = 0;
            while (i < arr.Length)
            {
                if (i != 0)
                    sb.Append(".");

                sb.Append(arr[i]);
                i++;
            }

            return sb.ToString();
        }


        /// <summary>ネームスペースコンバート用メソッド(アプリ送信メッセージ)</summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Key1 is the SequenceLinkLibrary-side namespace and Key2 the MessageLink-side one.
            // ConvertFullName matches either key and returns the other.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>ネームスペースコンバート用メソッド(デバイス送信メッセージ)</summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            // The device variant differs from the app variant only by the DevReqExt and DevResExt
            // prefixes on the Key2 side.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        private void AddDevRptNameSpaceKey(string name)
        {
            // A report has no response counterpart, so only one pair is added.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }



        /// <summary>配列型として扱う場合のインスタンスの作成</summary>
        /// <param name="ar">ArrayListで配列情報を渡す。</param>
        /// <returns>作成したインスタンス返します。</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list or a list of only nulls, and AToB treats
            // that null as a failed copy.
            if (ar == null)
                return null;

            if (0 < ar.Count)
            {
                object t = null;


                // The element type comes from the first non-null entry. For example, {null, "a"}
                // gives a string[2] holding null and "a". Every later entry must be null or of
                // that same type, or the cast below throws InvalidCastException.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] == null) continue;

                    t = ar[i];
                    break;
                }

                if (t == null)
                    return null;

                // Only strings and the two StatusErrorInfo types are built into typed arrays; any
                // other element type falls through to null.
                switch (t.GetType().FullName)
                {
                    case "System.String":
                        string[] str = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            str[i] = (string)ar[i];
                        }
                        return str;

                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                       SequenceLinkLibrary_IF.StatusInfoNS.StatusErrorInfo[] Ssei = new SequenceLinkLibrary_IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Ssei[i] = (SequenceLinkLibrary_IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return Ssei;

                    case "DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageLinkLibrary_IF.StatusInfoNS.StatusErrorInfo[] Mses = new MessageLinkLibrary_IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Mses[i] = (MessageLinkLibrary_IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return Mses;

                }
            }
            return null;
        }




        #region メソッド

        /// <summary>指定したクラスからフルパス上のプロパティオブジェクトまでを探す。</summary>
        /// <param name="target">クラスのフルパス情報</param>
        /// <param name="obj">検索する対象のオブジェクト</param>
        /// <returns>オブジェクト情報を返す。</returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList tmp = new ArrayList();
            // Segment 0 names the root class and is not looked up. For example,
            // "ReqGetApplicationInfo.User" returns obj.User. Each later segment reads a public
            // property of the previous value, and a missing property or a null value along the way
            // gives null instead of an exception.
            string[] prop = target.Split('.');

            tmp.Add(obj);

            for (int i = 1; i < prop.Length; i++)
            {
                PropertyInfo pInfo = tmp[i - 1].GetType().GetProperty(prop[i]);

                if (pInfo == null)
                    return null;

                object t = pInfo.GetValue(tmp[i-1], null);

                if (t == null)
                    return null;

                tmp.Add(t);
            }

            return tmp[tmp.Count - 1];
        }


        /// <summary>インスタンスの作成</summary>
        /// <param name="typeName">作成するインスタンスのクラス名</param>
        /// <returns>作成したインスタンス返します。</returns>
        private object InstanceObject(string typeName)
        {
            // A string gets an empty placeholder. AToB then replaces it with the source string
            // itself, because the type names match and the type is a System type.
            if (typeName == "System.String")
                return "";

            if (typeName == "System.Net.NetworkCredential")
                return new NetworkCredential();

            // Names containing MessageLink5_0Library go to the unqualified Instance class, and all
            // other names go to the MessageLink5_0Library Instance. Each is given the counterpart
            // name built by ConvertFullName.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink5_0Library"))
            {
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageLink5_0Library.Instance i = new DRADEVIO.OpenAPISDK.MessageLink5_0Library.Instance();
                return i.Create(ConvertFullName(typeName));
            }
        }


        /// <summary>入れ物クラスから中身を取出す。</summary>
        /// <param name="obj">対象となるインスタンスを指定します。</param>
        /// <returns>要素となるオブジェクトを含む object[] 配列。</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;

            // The length check guards the Substring call. Arrays of System types, such as string[]
            // with full name System.String[], are cast straight to object[], and other arrays are
            // split by Instance.Separate.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            Instance i;
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                i = new Instance();
                return i.Separate(obj);
            }
            else
            {
                i = new Instance();
                return i.Separate(obj);
            }

        }

        /// <summary>対象のオブジェクトに指定したプロパティに指定した値を書き込む。</summary>
        /// <param name="obj">対象のオブジェクトを指定します。</param>
        /// <param name="str">検索用のプロパティを指定します。</param>
        /// <param name="Value">プロパティに書込む値を指定します。</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList tmp = new ArrayList();
            tmp.Add(obj);

            PropertyInfo pInfo = null;
            // All segments except the last are read to walk down to the parent object, and the
            // last segment is written. A null intermediate value gives false and nothing is written.
            for (int i = 1; i < str.Length; i++)
            {
                pInfo = tmp[i - 1].GetType().GetProperty(str[i]);

                if (pInfo == null)
                    return false;

                // tmp[tmp.Count - 1] is the parent reached by reading every earlier segment. For
                // "ReqGetApplicationInfo.User" the loop runs once and sets obj.User directly. A
                // missing property gives false, which CopyTo ignores, so that row is skipped
                // without notice.
                if (i + 1 == str.Length)
                {
                    pInfo.SetValue(tmp[tmp.Count - 1], Value, null);
                }
                else
                {
                    object t = pInfo.GetValue(tmp[i - 1], null);
                    if (t == null)
                        return false;
                    tmp.Add(t);
                }
            }

            return true;
        }

        #endregion //メソッド


        #region 公開メソッド
        /// <summary>メッセージインスタンスとSDKインスタンス間の内容を指定したテーブル情報に従ってコピーします。</summary>
        /// <param name="bTo">変換方法を指定します。</param>
        /// <param name="table">コピー元とコピー先の参照フルパスを配列で指定します。</param>
        /// <param name="input">コピー元データの入ったclassインスタンスを指定します。</param>
        /// <param name="output">コピー先データの入ったclassインスタンスを指定します。</param>
        public void CopyTo(bool bTo, string[,] table, object input,object output)
        {
            // Both arguments are checked before any row is processed, so a null argument throws
            // before anything is written.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int s, d;
            s = 0;
            d = 0;

            // bTo sets the column roles. True reads column 1 and writes column 0; false reads
            // column 0 and writes column 1. The ToReqSdkIF and ToRptSdkIF callers pass false, and
            // the ToResMessage, ToMessage and ToReqMessage callers pass true.
            if (bTo == true)
            {
                s = 1;
            }
            else
            {
                d = 1;
            }


            // table.Length counts every cell of the n-by-2 array, so halving it gives the row
            // count. For example, three rows give a Length of 6 and three passes.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object tmp = GetTargetObject(table[i, s], input);
                object nexet = null;
                // A row is used only when the first segment of its destination path equals the
                // simple class name of output; rows for other classes are skipped.
                if (output.GetType().Name == table[i, d].Split('.')[0])
                {
                    nexet = GetTargetObject(table[i, d], output);
                    // The current destination value is passed in, but AToB replaces it whenever
                    // the source is non-null. A null or failed source leaves the destination
                    // property as it was.
                    if (AToB(tmp, ref nexet))
                    {
                        SetValue(output, table[i, d].Split('.'), nexet);
                    }
                }
            }

        }

        /// <summary>メッセージインスタンスとSDKインスタンス間の内容をコピーします。</summary>
        /// <param name="objA">インスタンスのクラスを指定します。</param>
        /// <param name="objB">コピーするインスタンスのクラスを指定します。</param>
        /// <returns>コピーの成功時には true、失敗時には false。</returns>
        public bool AToB(object objA, ref object objB)
        {

            // A null source returns false and leaves objB untouched, so the caller keeps the
            // destination's existing value.
            if (objA != null)
            {
                // Each element is converted on its own. A failed element is stored as null, so
                // positions still line up with the source. An empty source array gives an empty
                // list, which ToArrayObject turns into null, so the copy reports failure.
                if (objA.GetType().IsArray == true)
                {
                    object[] n;
                    ArrayList ar = new ArrayList();
                    object tmpObj;
                    n = SeparateObject(objA);

                    foreach (object o in n)
                    {
                        tmpObj = null;

                        if (AToB(o, ref tmpObj) == true)
                        {
                            ar.Add(tmpObj);
                        }
                        else
                        {
                            //中身無しを追加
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
                    // A new counterpart object is created from the source's full type name.
                    objB = InstanceObject(objA.GetType().FullName);

                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // When the simple names differ, nothing is copied, yet the method still
                    // returns true with the fresh instance in objB.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // System types such as strings are not rebuilt. The source object
                            // itself is handed over, so both sides hold the same reference.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }


                        PropertyInfo[] tmpA;
                        tmpA = objA.GetType().GetProperties();

                        // Properties are matched by name only, and a source property with no
                        // same-named property on objB is skipped. Each match is converted
                        // recursively, so nested classes and arrays are rebuilt at every depth.
                        foreach (PropertyInfo info in tmpA)
                        {
                            PropertyInfo infB = objB.GetType().GetProperty(info.Name);
                            if (infB != null)
                            {
                                object tmpObj = infB.GetValue(objB, null);

                                if (AToB(info.GetValue(objA, null), ref tmpObj))
                                {
                                    infB.SetValue(objB, tmpObj, null);
                                }
                            }
                        }
                    }
                }
                return true;
            }

            return false;
        }
        #endregion //公開メソッド


    }
}
