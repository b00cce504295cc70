/*
 * Copies data between two parallel type families whose full names differ in the library segment
 * (MessageLink4_10Library or SequenceLinkLibrary) and in the namespace segment, using reflection.
 * CopyTo walks a table of dotted property paths, reads each source value with GetTargetObject,
 * converts it with AToB and stores the result with SetValue. AToB recurses through properties and
 * arrays. For each object it asks InstanceObject for a fresh counterpart, whose type name comes
 * from ConvertFullName and the namespace pairs the constructor loads into m_NameSpaceKeyList.
 * Arrays are split by SeparateObject and rebuilt by ToArrayObject. The pair list is filled once in
 * the constructor and only read afterwards, and each converter below creates a new CopyValue for
 * every call.
 */
using System;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    /// <summary>
    /// キーペアを保持する。
    /// </summary>
    struct KeyPair
    {
        /// <summary>キー</summary>
        public string Key1;
        /// <summary>キー</summary>
        public string Key2;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">名前1</param>
        /// <param name="key2">名前2</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 holds the plain namespace name such as ReqGetApplicationInfoNS and Key2 its Ext
            // form; ConvertFullName matches either side and swaps it for the other.
            Key1 = key1;
            Key2 = key2;
        }

    }

    /// <summary>
    /// 名前空間の変換を行う為に継承される。
    /// </summary>
    class CopyValue
    {
        /// <summary>MessageLinkのライブラリ名</summary>
        private const string MESSAGE_HEADER = "MessageLink4_10Library";
        /// <summary>SequenceLinkのライブラリ名</summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>名前空間文字列を保持している配列</summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Nine pairs are loaded: two for each of the three device request names, two for
            // SetApplicationInfo and one report pair. ConvertFullName takes the first pair that
            // matches, so a new name that duplicates an existing key would never be reached.
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            AddAppReqNameSpaceKey("SetApplicationInfo");
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

        /// <summary>
        /// フルネームから名前空間を変換して返却する
        /// </summary>
        /// <param name="s">変換するフルネーム</param>
        /// <returns>変換したフルネーム</returns>
        private string ConvertFullName(string s)
        {
            // Only the third and fifth dot-separated segments can change; every other segment,
            // including the final type name, is joined back unchanged.
            string fullName = s;

            // フルネームを分割
            string[] names = fullName.Split('.');

            // MessageLink:ライブラリ名の変換（フルネームが4要素以上の場合）
            // 文字列の3文字目にライブラリ名が存在する
            if (3 < names.Length)
            {
                // Example:
                // DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo
                // has six segments, so names[2] becomes SequenceLinkLibrary here and names[4]
                // becomes ReqGetApplicationInfoNS below. A name with three or fewer segments
                // passes through untouched.
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }

            // MessageLink:名前空間の変換（フルネームが6要素以上の場合）
            // 文字列の5文字目に名前空間が存在する
            if (5 < names.Length)
            {
                // The swap works both ways: a plain name turns into its Ext form and an Ext name
                // back into its plain form, so the same list serves both copy directions. A
                // segment found in no pair stays as it is.
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    if (pair.Key1.Equals(names[4]))
                    {
                        names[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(names[4]))
                    {
                        names[4] = pair.Key1;
                        break;
                    }
                }
            }

            // 文字列の作成
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // A name without dots gives a one-element array and comes back unchanged.
            for (int i = 0; i < names.Length; i++)
            {
                if (i != 0) strBuilder.Append(".");
                strBuilder.Append(names[i]);
            }

            return strBuilder.ToString();
        }

        /// <summary>
        /// リクエスト/レスポンスの名前空間の変換リストに名前を追加する
        /// </summary>
        /// <param name="name">変換する基準文字列</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For the name X this yields ReqXNS with AppReqExtXNS and ResXNS with AppResExtXNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// リクエスト/レスポンスの名前空間の変換リストに名前を追加する
        /// </summary>
        /// <param name="name">変換する基準文字列</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // For the name X this yields ReqXNS with DevReqExtXNS and ResXNS with DevResExtXNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// リクエストの名前空間の変換リストに名前を追加する
        /// </summary>
        /// <param name="name">変換する基準文字列</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only the pair RptXNS with DevRptExtXNS is added for the name X; no Res pair is made.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 配列オブジェクトを返却
        /// </summary>
        /// <param name="ar">変換するリスト</param>
        /// <returns>配列オブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null for a null list, an empty list, a list holding only nulls, or an
            // element type other than the three handled below; AToB treats that null as a failed
            // array copy.
            if (null == ar)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    // The first non-null element decides the array type, and null entries stay
                    // null in the typed array. Every non-null element must be of that same type,
                    // or its cast throws InvalidCastException.
                    if (null != ar[i])
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (null == obj)
                {
                    return null;
                }
                // A typed array is needed because PropertyInfo.SetValue rejects an object[] for a
                // property declared as string[] or StatusErrorInfo[].
                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] str = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                str[i] = (string)ar[i];
                            }
                            return str;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] er = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                er[i] = (SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return er;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageLink4_10Library.IF.StatusInfoNS.StatusErrorInfo[] er = new MessageLink4_10Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                er[i] = (MessageLink4_10Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return er;
                        }
                }
            }
            return null;
        }

        /// <summary>
        /// メンバオブジェクト取得メソッド
        /// </summary>
        /// <param name="target">取得するメンバのコマンド文字列</param>
        /// <param name="obj">メンバオブジェクト</param>
        /// <returns>結果オブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // al holds each object reached along the path, so index i-1 is always the parent of
            // segment i.
            ArrayList al = new ArrayList();
            string[] str = target.Split('.');

            //引数のオブジェクトを追加する
            al.Add(obj);

            // Segment 0 names the root type and is skipped; for example
            // DevReqExtGetApplicationInfo.User reads obj.User. A one-segment path returns obj
            // itself.
            for (int i = 1; i < str.Length; i++)
            {

                //目的のターゲットがない場合
                System.Reflection.PropertyInfo tempPropInfo = al[i - 1].GetType().GetProperty(str[i]);
                // A missing property or a null value anywhere along the path yields null, which
                // AToB then reports as nothing to copy.
                if (tempPropInfo == null)
                {
                    return null;
                }

                //オブジェクトの取得
                object tempObj = tempPropInfo.GetValue(al[i - 1], null);
                if (tempObj == null)
                {
                    return null;
                }

                //結果
                al.Add(tempObj);
            }

            return al[al.Count - 1];
        }

        /// <summary>
        /// インスタンスオブジェクトを返却
        /// </summary>
        /// <param name="typeName">タイプの名前</param>
        /// <returns>オブジェクト</returns>
        private object InstanceObject(string typeName)
        {
            // Strings need no counterpart type, so a placeholder is returned; AToB then sees equal
            // type names and the System. prefix, and replaces it with the source string itself.
            if ("System.String" == typeName)
            {
                // 文字列はプロパティがないため、空の文字列を返却する
                return "";
            }
            // As with strings, this instance only has to pass AToB's checks: the System. prefix
            // there makes AToB return the source credential object itself.
            if ("System.Net.NetworkCredential" == typeName)
            {
                // NetworkCredential型は独自クラスとして特別に生成する
                return new System.Net.NetworkCredential();
            }

            // The type name is converted to the other library before creation. A name containing
            // MessageLink4_10Library goes to Instance; any other name, including
            // SequenceLinkLibrary types, goes to MessageLink4_10Library.Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_10Library"))
            {
                Instance I_Instance = new Instance();
                return I_Instance.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageLink4_10Library.Instance I_Instance = new MessageLink4_10Library.Instance();
                return I_Instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// コピーするオブジェクトを取得する。
        /// </summary>
        /// <param name="obj">分ける対象となるオブジェクト。</param>
        /// <returns>対象のオブジェクトを分けてオブジェクトの配列として返却する。</returns>
        private object[] SeparateObject(object obj)
        {
            if (null == obj)
            {
                return null;
            }

            // The length test keeps Substring(0, 7) in range. System arrays such as string[]
            // (System.String[]) are cast straight to object[]; other arrays are split by
            // Instance.Separate.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                Instance I_Instance = new Instance();
                return I_Instance.Separate(obj);
            }
            else
            {
                Instance I_Instance = new Instance();
                return I_Instance.Separate(obj);
            }
        }

        /// <summary>
        /// 構造体を参照し、値の設定を行う
        /// </summary>
        /// <param name="obj">設定する構造体</param>
        /// <param name="str">変数名</param>
        /// <param name="Value">設定する値</param>
        /// <returns>状態</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks str the same way as GetTargetObject, with al holding the objects reached so
            // far, and sets only the last segment's property; str[0] is the root type name and is
            // skipped.
            ArrayList al = new ArrayList();
            al.Add(obj);
            System.Reflection.PropertyInfo pInfo = null;

            //各値を取り出し
            for (int i = 1; i < str.Length; i++)
            {
                //変数名が見当たらなかった場合
                pInfo = al[i - 1].GetType().GetProperty(str[i]);
                if (pInfo == null)
                {
                    return false;
                }

                //値を見つけた時の処理
                if (i + 1 == str.Length)
                {
                    // al grows by one at each step, so its last entry is the parent of the final
                    // property. Value must be assignable to that property's type, or
                    // PropertyInfo.SetValue throws.
                    pInfo.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    //内部的に参照する値の取り出し
                    object o = pInfo.GetValue(al[i - 1], null);

                    // A null intermediate object ends the walk with false and nothing is set;
                    // CopyTo ignores the result.
                    if (o == null)
                    {
                        return false;
                    }
                    al.Add(o);
                }
            }

            // A one-segment path also returns true without setting anything.
            return true;
        }

        /// <summary>
        /// Copyメソッド
        /// </summary>
        /// <param name="bTo">コピー先に合わせてコピーするか</param>
        /// <param name="table">コピールールの情報</param>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // 入力情報チェック
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }

            //Inputどうしのコピーでなければ、
            int from = 0;
            int to = 0;
            // With bTo true the source path is column 1 and the target column 0; with false it is
            // the reverse. For example ToResMessage passes true, so ResGetApplicationInfo.Result
            // is read and DevResExtGetApplicationInfo.Result is written.
            if (bTo)
            {
                from = 1; //見る場所
            }
            else
            {
                to = 1; //設定する場所
            }

            // table.Length counts every cell, so an N-by-2 table runs N rows: a 3-by-2 table has
            // Length 6 and gives three rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A null source value is passed on, and AToB's false then leaves that output
                // property untouched.
                object targetInput = GetTargetObject(table[i, from], input);
                object targetOutput = null;

                // A row is applied only if its target path starts with the simple type name of
                // output, so a table written for a different output type copies nothing and raises
                // no error.
                if (output.GetType().Name == table[i, to].Split('.')[0])
                {
                    targetOutput = GetTargetObject(table[i, to], output);

                    //targetオブジェクトの結果
                    if (AToB(targetInput, ref targetOutput))
                    {
                        // Writing back is required because AToB builds a new object rather than
                        // filling the existing one.
                        SetValue(output, table[i, to].Split('.'), targetOutput);
                    }
                }
            }
        }

        /// <summary>
        /// コピーメソッド
        /// </summary>
        /// <param name="objA">コピー元</param>
        /// <param name="objB">コピー先</param>
        public bool AToB(object objA, ref object objB)
        {
            //null参照でないか
            if (objA != null)
            {
                //配列
                if (objA.GetType().IsArray)
                {
                    // Each element is converted recursively; a failed element becomes null so
                    // positions are kept, and ToArrayObject types the array from the first
                    // non-null result.
                    ArrayList al = new ArrayList();
                    foreach (object obj in SeparateObject(objA))
                    {
                        object o = null;
                        if (AToB(obj, ref o))
                        {
                            al.Add(o);
                        }
                        else
                        {
                            al.Add(null);
                        }
                    }

                    // 配列に変換されたものを返却
                    objB = ToArrayObject(al);
                    // A list ToArrayObject cannot type, including one where every element failed,
                    // makes the whole array copy fail.
                    if (null == objB)
                    {
                        return false;
                    }

                    return true;
                }

                //インスタンスの作成
                objB = InstanceObject(objA.GetType().FullName);
                if (null == objB)
                {
                    return false;
                }

                // objA,objBのタイプないので再起的にコピーを行わず、処理を終える
                if (null == objA.GetType() || null == objB.GetType())
                {
                    return false;
                }

                // ConvertFullName leaves the last segment alone, so the counterpart keeps the
                // source's simple Name and only the namespace differs. If the names still differ,
                // the new empty instance is returned and the result is still true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    //System参照の場合、
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // System types are not rebuilt: the source reference itself becomes the
                        // result.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    //各プロパティの値比較
                    foreach (System.Reflection.PropertyInfo p in objA.GetType().GetProperties())
                    {
                        System.Reflection.PropertyInfo pInfo = objB.GetType().GetProperty(p.Name);
                        if (pInfo != null)
                        {
                            object o = pInfo.GetValue(objB, null);
                            if (AToB(p.GetValue(objA, null), ref o))
                            {
                                pInfo.SetValue(objB, o, null);
                            }
                        }
                    }
                }

                // true means objB holds an object, even if no property was copied.
                return true;
            }

            // A null source returns false and leaves objB as it was.
            return false;
        }
    }
}
