/*
 * Converts objects between the MessageLink4_9Library and SequenceLinkLibrary interface types by
 * reflection, matching them through their full type names. ConvertFullName maps a type name to the
 * other side by swapping the library segment and, through the namespace pairs registered in the
 * constructor, the namespace segment; InstanceObject then creates an instance of the mapped type.
 * AToB deep-copies recursively: arrays are split into elements, each copied and rebuilt into a
 * typed array by ToArrayObject, and other objects get every same-named property copied. CopyTo
 * drives this from a two-column table of dotted property paths, reading with GetTargetObject and
 * writing back with SetValue.
 */
using System.Collections;
using System.Net;
using System.Reflection;
using System.Text;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert
{
    /// <summary>
    /// Pairs a sequence-side namespace segment (Key1) with its message-side counterpart (Key2);
    /// ConvertFullName matches either key and substitutes the other.
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;
        public string Key2;
        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

    /// <summary>
    /// Message HAND1Library, SequenceLink HAND2Library
    /// オブジェクトの値をコピーする。【インタフェース変換用】
    /// </summary>
    internal class CopyValue
    {

        #region Private定数

        /// <summary>
        /// MessageLimkHandler名前空間
        /// </summary>
        private const string MESSAGE_HEADER = "MessageLink4_9Library";

        /// <summary>
        /// SequenceLinkHandler名前空間
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        #endregion
        /// <summary>
        /// Holds KeyPair values, filled only by the constructor and searched in insertion order, so
        /// the first match wins.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        /// <summary>
        /// Constracter
        /// </summary>
        public CopyValue()
        {
            // Each request call adds two pairs, for example ReqGetApplicationInfoNS with
            // DevReqExtGetApplicationInfoNS and ResGetApplicationInfoNS with
            // DevResExtGetApplicationInfoNS, while the report call adds one. A namespace missing
            // from this list keeps its name when converted.
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            AddAppReqNameSpaceKey("SetApplicationInfo");
              AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }
        /// <summary>
        /// フルネームの変換
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // 名称空間部分を取得
            string[] names = s.Split('.');

            // 名称空間の変換
            if (names.Length > 3)
            {
                // In "DRADEVIO.OpenAPISDK.<library>.IF.<ns>.<type>" the third segment is the
                // library, so swapping it moves the type name to the other side.
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }
            // Requires at least six segments so that names[4] is a namespace and not the type
            // name. For example
            // DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo
            // becomes
            // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.DevReqExtGetApplicationInfo;
            // the last segment is never changed.
            if (names.Length > 5)
            {
                foreach (KeyPair k in m_NameSpaceKeyList)
                {
                    if (k.Key1.Equals(names[4]))
                    {
                        names[4] = k.Key2;
                        break;
                    }
                    else if (k.Key2.Equals(names[4]))
                    {
                        names[4] = k.Key1;
                        break;
                    }
                }
            }

            // 名称空間部分を結合して元の文字列に戻す
            StringBuilder sb = new StringBuilder();
            // Joining with the same separator reverses the split, so a name with neither a known
            // library nor a known namespace comes back unchanged.
            for (int i = 0; i < names.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(names[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// AppReqNameSpaceKey
        /// </summary>
        /// <param name="name"></param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// DevReqNameSpaceKey
        /// </summary>
        /// <param name="name"></param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// DevRptNameSpaceKey
        /// </summary>
        /// <param name="name"></param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        /// <summary>
        /// Arrayの一時オブジェクトから配列型のオブジェクト作成
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {

            // Builds the typed array that AToB returns for an array source. Null, empty, all-null
            // or unlisted element types give null, which AToB reports as a failed copy.
            if (ar == null)
            {
                return null;
            }
            else if (ar.Count > 0)
            {
                // データの型を判別する為、値の入っている要素を探す。
                object obj = null;
                // The element type is taken from the first non-null entry, and null entries keep
                // their place in the result array.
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
                string type = obj.GetType().FullName;

                // Only string and the two StatusErrorInfo element types are rebuilt, and every
                // element is cast to the type of the first non-null one.
                switch (type)
                {
                    case "System.String":
                        string[] ret1 = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ret1[i] = (string)ar[i];
                        }
                        return ret1;

                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] ret2 = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ret2[i] = (SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return ret2;
                        
                    case "DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageLink4_9Library.IF.StatusInfoNS.StatusErrorInfo[] ret3 = new MessageLink4_9Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            ret3[i] = (MessageLink4_9Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return ret3;

                    default:
                        break;
                }
            }
            return null;
        }

        /// <summary>
        /// 文字列を「.」で分割した個数分インスタンスを作成し、目的の値まで辿る
        /// </summary>
        /// <param name="target">目的の値の名前</param>
        /// <param name="obj">入力値</param>
        /// <returns>取得した値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // 経路の値を保持する。
            ArrayList ar = new ArrayList();

            // .で項目分解
            string[] names = target.Split('.');

            // 分解した数だけリフレクションを行い
            // 各プロパティの値を取得する
            ar.Add(obj);
            // Starts at 1 because names[0] is the root class name, which obj itself stands for, so
            // a one-segment path returns obj. For DevReqExtGetApplicationInfo.User one reflection
            // step reads obj.User.
            for (int i = 1; i < names.Length; i++)
            {
                PropertyInfo info = ar[i - 1].GetType().GetProperty(names[i]);

                // A missing property or a null value anywhere on the path yields null, which AToB
                // treats as nothing to copy.
                if (info == null)
                {
                    return null;
                }
                object value = info.GetValue(ar[i - 1], null);
                if (value != null)
                {
                    ar.Add(value);
                }
                else
                {
                    return null;
                }
            }
            // 際終層の値を返す
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// 型名からインスタンスを作成
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Strings give an empty string and credentials a new NetworkCredential; AToB then
            // replaces both with the source object itself because their names start with System.
            if(typeName == "System.String")
            {
                return "";
            }else if(typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if (0 > typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_9Library"))
            {
                MessageLink4_9Library.Instance instance = new MessageLink4_9Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 入力オブジェクトから、配列型を文字列型に分解する
        /// </summary>
        /// <param name="obj">入力オブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else
            {
                // The length test guards the Substring. Array types from System, such as
                // System.String[], are cast straight to object[], while SDK arrays are split by
                // Instance.Separate.
                if (7 < obj.GetType().FullName.Length)
                {
                    if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        return (object[])obj;
                    }
                }
                // Both branches split the array with the same Instance.Separate call.
                if (0 > obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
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
        }

        /// <summary>
        /// リフレクションによる再帰で値を代入する
        /// </summary>
        /// <param name="obj">入力</param>
        /// <param name="str">名前</param>
        /// <param name="Value">値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList ar = new ArrayList();
            ar.Add(obj);
            PropertyInfo info = null;

            // Walks the path like GetTargetObject but assigns at the last segment. With
            // {"ResGetApplicationInfo","Result"} the loop runs once and sets obj.Result; a
            // one-segment path sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                info = ar[i - 1].GetType().GetProperty(str[i]);

                // A missing property or a null intermediate object returns false before anything
                // is assigned.
                if (info == null)
                {
                    return false;
                }
                if(i + 1 == str.Length)
                {
                    info.SetValue(ar[ar.Count - 1], Value, null);
                }else
                {
                    object child = info.GetValue(ar[i - 1], null);
                    if (child == null)
                    {
                        return false;
                    }
                    ar.Add(child);
                }

            }
            return true;
        }

        /// <summary>
        /// AからBへ値のコピーを行う。
        /// </summary>
        /// <param name="bTo">trueならAからBへ、falseならBからAへのコピーを行う</param>
        /// <param name="table">コピーする項目テーブル</param>
        /// <param name="input">コピー先スコープ</param>
        /// <param name="output">コピー元スコープ</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Whatever the parameter notes say, input is read and output is written. Both must be
            // non-null, and the table may hold any number of two-column rows.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int inputi = 0, outputi = 0;
            // With bTo true, column 1 is read and column 0 is written; with false, column 0 is
            // read and column 1 is written. So CopyTo(true, ...) in the Parameter converters
            // copies from the SDK-side paths to the message-side ones.
            if (bTo == true)
            {
                inputi = 1;
            }
            else
            {
                outputi = 1;
            }
            // Length counts every cell of the two-column table, so half of it is the row count:
            // three rows give Length 6 and three iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object inputObj = GetTargetObject(table[i, inputi], input);

                object outputObj = null;

                // A row applies only when its first path segment equals the output's runtime class
                // name; any other row is skipped without error.
                if (output.GetType().Name == table[i, outputi].Split('.')[0])
                {
                    // The current value is fetched only to fill the ref slot, and AToB replaces
                    // it. When the source value is null, AToB fails and the output property is
                    // left untouched.
                    outputObj = GetTargetObject(table[i, outputi], output);
                    if (this.AToB(inputObj, ref outputObj) == true)
                    {
                        SetValue(output, table[i, outputi].Split('.'), outputObj);
                    }
                }
            }
        }

        /// <summary>
        /// Aオブジェクト情報をBオブジェクトにディープコピーする。
        /// </summary>
        /// <param name="objA">Aオブジェクト</param>
        /// <param name="objB">Bオブジェクト</param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            ArrayList listAr;

            // A null source returns false, so callers keep whatever the target already holds.
            if (objA != null)
            {
                // Aオブジェクトが配列かどうか
                if (objA.GetType().IsArray == true)
                {
                    // 配列化
                    listAr = new ArrayList();
                    // 入力値Aオブジェクトを文字列型で分解する。
                    object[] obj = SeparateObject(objA);
                    // 全配列値分回して、値のAToBを繰り返す。
                    foreach (object ob in obj)
                    {
                        object outob = null;
                        // Failed elements are kept as null so the rebuilt array has the same
                        // length and order as the source.
                        if (this.AToB(ob, ref outob) == true)
                        {
                            listAr.Add(outob);
                        }
                        else
                        {
                            listAr.Add(null);
                        }
                    }
                    // 終了判定
                    objB = ToArrayObject(listAr);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // 型名からBオブジェクトのインスタンスを作成
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (objA.GetType() == null || objB.GetType() == null)
                        {
                            return false;
                        }
                        // 型名(クラス名)同士の比較
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // FullNameで判定する。
                            if (7 < objA.GetType().FullName.Length)
                            {
                                // System types are not copied: objB becomes objA itself, so
                                // strings and NetworkCredential objects end up shared between both
                                // sides.
                                if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                {
                                    objB = objA;
                                    return true;
                                }
                            }
                            // Aオブジェクトのプロパティを全て調査
                            foreach (PropertyInfo info in objA.GetType().GetProperties())
                            {
                                // AオブジェクトのPropertyInfoからBオブジェクトのPropertyInfoを取得
                                PropertyInfo infoB = objB.GetType().GetProperty(info.Name);

                                // 同じPropertyInfoを取得できたら、再帰で内部のプロパティを操作を開始する。
                                if (infoB != null)
                                {
                                    object obj = infoB.GetValue(objB, null);
                                    if (this.AToB(info.GetValue(objA, null), ref obj) == true)
                                    {
                                        infoB.SetValue(objB, obj, null);
                                    }
                                }
                            }
                        }
                        // Returns true even when no property was copied.
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
