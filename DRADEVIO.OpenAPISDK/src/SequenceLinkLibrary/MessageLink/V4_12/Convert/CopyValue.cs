/*
 * Converts objects between the message library types and the sequence library types by reflection,
 * walking through arrays and public properties. ConvertFullName translates type names. It swaps
 * the third dotted segment between the two library names, and it swaps the fifth segment using the
 * namespace pairs the constructor registers. InstanceObject then builds a fresh object from the
 * translated name. AToB copies one value tree into such an object. CopyTo drives it from a
 * two-column table of dotted property paths: GetTargetObject reads each source value and SetValue
 * writes the result at the output path.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;

using SeqIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using MsgIF = DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Convert
{
    /// <summary>
    /// アセンブリクラスキーペアクラス
    /// </summary>
    struct KeyPair
    {
        /// <summary>
        /// キー１
        /// </summary>
        public string Key1;
        /// <summary>
        /// キー２
        /// </summary>
        public string Key2;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="key1">キー１</param>
        /// <param name="key2">キー２</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 is the namespace segment used on the sequence side (for example
            // ReqSetApplicationInfoNS) and Key2 its message-side counterpart; ConvertFullName maps
            // either one to the other.
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

    /// <summary>
    /// シーケンスとメッセージ引数間の値コピークラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// 参照するメッセージのライブラリクラス名
        /// </summary>
        private const string MESSAGE_HEADER = "MessageLink4_12Library";

        /// <summary>
        /// 参照するSequenceのライブラリクラス名
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>
        /// 名前空間クラスのキーリスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each call adds a request pair and a response pair. For example, "GetApplicationInfo"
            // yields ReqGetApplicationInfoNS with DevReqExtGetApplicationInfoNS, and
            // ResGetApplicationInfoNS with DevResExtGetApplicationInfoNS. A namespace segment not
            // registered here passes through ConvertFullName unchanged.
            this.AddDevReqNameSpaceKey("GetApplicationInfo");
            this.AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            this.AddDevReqNameSpaceKey("NotifySetApplicationInfo");

            // SetApplicationInfo is the only function registered with the AppReqExt/AppResExt
            // prefixes instead of DevReqExt/DevResExt.
            this.AddAppReqNameSpaceKey("SetApplicationInfo");

            // Reports get a single Rpt pair and no response pair.
            this.AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

        /// <summary>
        /// 完全修飾名を変換する
        /// </summary>
        /// <param name="s">完全修飾名</param>
        /// <returns>変換後の完全修飾名</returns>
        private string ConvertFullName(string s)
        {
            // Worked example:
            // "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo"
            // splits into six segments. Segment 2 becomes MessageLink4_12Library and segment 4
            // becomes AppReqExtSetApplicationInfoNS. The last segment, the class name, is never
            // changed.
            string[] classInfos = s.Split('.');

            // アセンブリクラス名を置換
            if (3 < classInfos.Length)
            {
                // The library swap needs at least four segments and the namespace swap at least
                // six. Shorter names such as "System.String" come back exactly as they went in,
                // and segment 2 changes only on an exact match with one of the two library names.
                if (classInfos[2].Equals(MESSAGE_HEADER))
                    classInfos[2] = SEQUENCE_HEADER;
                else if (classInfos[2].Equals(SEQUENCE_HEADER))
                    classInfos[2] = MESSAGE_HEADER;
            }
            // 名前空間クラス名を置換
            if (5 < classInfos.Length)
            {
                // Pairs are scanned in registration order and the first pair matching on either
                // key wins. The break stops the scan, so a segment is replaced at most once and
                // cannot be mapped back by a later pair.
                foreach (KeyPair key in this.m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(classInfos[4]))
                    {
                        classInfos[4] = key.Key2;
                        break;
                    }
                    if (key.Key2.Equals(classInfos[4]))
                    {
                        classInfos[4] = key.Key1;
                        break;
                    }
                }
            }

            // 置換後の完全修飾名作成
            StringBuilder sb = new StringBuilder();
            // Re-joins the segments with dots; a name without any dot comes back unchanged.
            for (int i = 0; i < classInfos.Length; i++)
            {
                if (i != 0)
                    sb.Append(".");

                sb.Append(classInfos[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// リクエスト・レコストの名前空間クラスをリストに登録する
        /// </summary>
        /// <param name="name">機能名</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // リクエストの登録
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// リクエスト・レコストの名前空間クラスをリストに登録する
        /// </summary>
        /// <param name="name">機能名</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // リクエストの登録
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// レポートの名前空間クラスをリストに登録する
        /// </summary>
        /// <param name="name">機能名</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // レポートの登録
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }        

        /// <summary>
        /// ArrayList配列情報の型に合わせて配列情報生成
        /// </summary>
        /// <param name="ar">ArrayList配列</param>
        /// <returns>生成後の配列。失敗時はnull</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list or an empty list both give null, which AToB reports as a failed
            // conversion.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                // The first non-null element decides the element type of the new array. If every
                // element is null, or that first element's type is not one of the three cases in
                // the switch, the result is null.
                object resultObject = null;
                for (int j = 0; j < ar.Count; j++)
                {
                    if (ar[j] != null)
                    {
                        resultObject = ar[j];
                        break;
                    }
                }

                if (resultObject == null)
                {
                    return null;
                }
                
                switch (resultObject.GetType().FullName)
                {
                    case "System.String":
                        // Null elements stay null in the typed array, so positions line up with
                        // the source array that AToB converted.
                        string[] str = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            str[i] = (string)ar[i];

                        return str;
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SeqIF.StatusInfoNS.StatusErrorInfo[] sseif = new SeqIF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            sseif[i] = (SeqIF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return sseif;
                    case "DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusErrorInfo":
                        MsgIF.StatusInfoNS.StatusErrorInfo[] msei = new MsgIF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                            msei[i] = (MsgIF.StatusInfoNS.StatusErrorInfo)ar[i];

                        return msei;
                }
            }
            return null;
        }
        
        /// <summary>
        /// インスタンスオブジェクトから目的の目オブジェクトを取得します
        /// </summary>
        /// <param name="target">目的のプロパティ名</param>
        /// <param name="obj">対象クラスのインスタンスオブジェクト</param>
        /// <returns>目的のプロパティにアクセスする】インスタンスオブジェクト。失敗はnull</returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList retObj = new ArrayList();

            // The first path segment stands for obj itself (CopyTo matches it against the output
            // type name) and is skipped. For "Outer.Status.TotalStatus" this reads obj.Status,
            // then that object's TotalStatus. A one-segment path returns obj.
            string[] str = target.Split('.');
            retObj.Add(obj);

            for (int i = 1; i < str.Length; i++)
            {
                PropertyInfo pObj = retObj[i - 1].GetType().GetProperty(str[i]);
                // A missing public property, or a null value part way along the path, gives null
                // instead of throwing.
                if (pObj == null)
                    return null;
                
                object p = pObj.GetValue(retObj[i - 1], null);
                if (p == null)
                    return null;

                retObj.Add(p);
            }

            return retObj[retObj.Count - 1];
        }
        /// <summary>
        /// クラス名に該当する名前空間を含むクラスをインスタンス化して返します
        /// </summary>
        /// <param name="typeName">クラスの型名</param>
        /// <returns>インスタンス化したオブジェクト。失敗時はnull</returns>
        private object InstanceObject(string typeName)
        {
            // Strings start as String.Empty; AToB then replaces this with the source string
            // itself, since both short type names are String.
            if (typeName == "System.String")
            {
                return String.Empty;
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_12Library"))
            {
                // A name containing the message library prefix is built with the unqualified
                // Instance, and any other name with the message library's Instance. Both receive
                // the name after ConvertFullName.
                Instance ins = new Instance();
                return ins.Create(this.ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageLink4_12Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageLink4_12Library.Instance();
                return ins.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 斎配列情報分解
        /// </summary>
        /// <param name="obj">インスタンスオブジェクト</param>
        /// <returns>分解後の配列。失敗はnull</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // A type whose full name starts with "System.", such as "System.Object[]" or
            // "System.String[]", is cast straight to object[] (string[] converts through array
            // covariance). Other arrays go to Instance.Separate.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
           }
        }

        /// <summary>
        /// インスタンスオブジェクトの目的のプロパティに状態を設定します
        /// </summary>
        /// <param name="obj">対象クラスのインスタンスオブジェクト</param>
        /// <param name="str">目的のプロパティ</param>
        /// <param name="Value">状態</param>
        /// <returns>true：成功　false：失敗</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList retObj = new ArrayList();
            retObj.Add(obj);

            PropertyInfo pObj = null;
            // Walks the same path as GetTargetObject, skipping segment 0. With a one-segment path
            // the loop never runs and true is returned without any assignment.
            for (int i = 1; i < str.Length; i++)
            {
                pObj = retObj[i - 1].GetType().GetProperty(str[i]);
                if (pObj == null)
                    return false;

                // Only the last segment is assigned; earlier segments are read, and a null
                // intermediate value gives false.
                if ((i + 1) == str.Length)
                {
                    // The last entry of retObj is the object that owns the final property, so only
                    // that property changes.
                    pObj.SetValue(retObj[retObj.Count - 1], Value, null);
                }
                else
                {
                    object p = pObj.GetValue(retObj[i - 1], null);
                    if (p == null)
                    {
                        return false;
                    }
                    retObj.Add(p);
                }
            }
            return true;
        }
        /// <summary>
        /// インスタンスオブジェクトから目的の値のインスタンスオブジェクトに設定します
        /// </summary>
        /// <param name="bTo">目的</param>
        /// <param name="table">設定対象のメンバ変数分の名称配列</param>
        /// <param name="input">入力値</param>
        /// <param name="output">出力値</param>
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

            int inIndex = 0;
            int outIndex = 0;

            // When bTo is true, input paths come from column 1 and output paths from column 0;
            // when false the columns swap, so one table serves both directions of conversion.
            if (bTo)
            {
                inIndex = 1;
            }
            else
            {
                outIndex = 1;
            }

            // table.Length / 2 is the row count of the two-column table. Rows whose output path
            // does not begin with output's short type name are skipped, so one table can hold rows
            // for several output types.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object aObj = this.GetTargetObject(table[i, inIndex], input);
                object bObj = null;
                if (output.GetType().Name == table[i, outIndex].Split('.')[0])
                {
                    // bObj starts as the value currently at the output path, but AToB replaces it
                    // with a new object. The path is written only when AToB returns true.
                    bObj = this.GetTargetObject(table[i, outIndex], output);
                    if (this.AToB(aObj, ref bObj))
                        this.SetValue(output, table[i, outIndex].Split('.'), bObj);
                }
            }
        }

        /// <summary>
        /// インスタンスオブジェクトのメンバ変数の値を用いて、型から取得したインスタンスオブジェクトに設定する
        /// </summary>
        /// <param name="objA">入力インスタンスオブジェクト</param>
        /// <param name="objB">出力オブジェクト</param>
        /// <returns>true：成功　false：失敗</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as passed in, so CopyTo leaves that
            // output property untouched.
            if (objA != null)
            {
                // Each array element is converted on its own. An element that fails, including a
                // null one, is stored as null in its slot. ToArrayObject then turns the list into
                // a typed array, and a null from it makes the whole conversion fail.
                if (objA.GetType().IsArray)
                {
                    ArrayList retObjB = new ArrayList();
                    object[] objAA = SeparateObject(objA);
                    foreach (object obj in objAA)
                    {
                        object data = null;
                        if (this.AToB(obj, ref data))
                        {
                            retObjB.Add(data);
                        }
                        else
                        {
                            retObjB.Add(null);
                        }
                    }
                    objB = ToArrayObject(retObjB);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // For a non-array the incoming objB is discarded and replaced with a new
                    // object of the translated type; false if none could be made.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // When the short type names differ, the new object is returned unfilled and
                    // the result is still true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types such as strings are handed over by reference rather than
                        // rebuilt.
                        if (7 < objA.GetType().FullName.Length
                            && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        // Each public property of the source that has a same-named property on the
                        // target is converted recursively. Target properties with no match, or
                        // whose conversion fails, keep their initial value. For example, a message
                        // StatusErrorInfo yields a sequence StatusErrorInfo with every matching
                        // property filled.
                        PropertyInfo[] pArray = objA.GetType().GetProperties();
                        foreach (PropertyInfo p in pArray)
                        {
                            PropertyInfo pB = objB.GetType().GetProperty(p.Name);
                            if (pB != null)
                            {
                                object data = pB.GetValue(objB, null);
                                if (this.AToB(p.GetValue(objA, null), ref data))
                                {
                                    pB.SetValue(objB, data, null);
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
