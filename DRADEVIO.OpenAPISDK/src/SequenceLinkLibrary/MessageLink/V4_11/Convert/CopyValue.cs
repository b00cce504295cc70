/*
 * Copies values by reflection between objects of the SDK side (SequenceLinkLibrary) and the
 * message side (MessageLink4_11Library), driven by a two-column table of dotted property paths.
 * CopyTo chooses which column to read and which to write from bTo. GetTargetObject reads each
 * source value, AToB converts it, and SetValue writes the result into the output object. AToB
 * creates a counterpart object whose type name is ConvertFullName's rewrite of the source type
 * name, then copies same-named properties recursively. Arrays are split into elements, converted
 * one by one and rebuilt by ToArrayObject. Each instance keeps its own list of namespace pairs,
 * which the constructor fills and ConvertFullName reads.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Text;
using System.Net;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ContinuationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.NumberInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RouteInformationNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.JobInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.JobInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.NotificationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.WorkflowInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResListWorkflowDetailsNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResListJobsNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqRemoteScanPullScanNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetJobInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyJobInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyWorkflowInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyJobStateNS;

using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.ContinuationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.NumberInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.RouteInformationNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StaffInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtRemoteScanPullScanNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.FolderInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StoredFileInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StaffAuthenticationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    #region コピー用クラス

    // *****************************************************************
    // id:        SDK-20.1
    // class:     CopyValue
    // purpose:   値コピー用
    // jp:        値コピー用
    // note:      [コピー用クラス]
    // change:    [2013/09/13]新規作成
    // remarks:   なし
    // *****************************************************************
    /// <summary>
    /// 値コピー用
    /// </summary>
    internal class CopyValue
    {
        #region メンバー変数

        /// <summary>
        /// This segment is swapped with SEQUENCE_HEADER at position 2 of a dotted type name. An
        /// example is DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF..., where the segment at index 2
        /// is SequenceLinkLibrary.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageLink4_11Library";
        /// <summary>
        /// Partner of MESSAGE_HEADER: ConvertFullName turns either value into the other at segment
        /// index 2.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>
        /// Holds KeyPair entries that link an SDK namespace segment (Key1) with its message-side
        /// segment (Key2). Only the constructor adds to it, and ConvertFullName searches it in
        /// insertion order.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();
        #endregion

        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-20.2
        // method:    CopyValue
        // purpose:   コンストラクター
        // jp:        使用メソッド登録
        // return:    なし
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// コンストラクター
        /// </summary>
        public CopyValue()
        {
            // Each Dev registration adds two pairs. For example, "GetApplicationInfo" links
            // ReqGetApplicationInfoNS with DevReqExtGetApplicationInfoNS and
            // ResGetApplicationInfoNS with DevResExtGetApplicationInfoNS. A namespace not
            // registered here keeps its segment 4 unchanged, so its counterpart type must use the
            // same namespace name.
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            // The App registration uses AppReqExt/AppResExt segments instead, so
            // ReqSetApplicationInfoNS pairs with AppReqExtSetApplicationInfoNS.
            AddAppReqNameSpaceKey("SetApplicationInfo");

            // The Rpt registration adds a single pair, RptNotifyCompleteSetApplicationInfoNS with
            // DevRptExtNotifyCompleteSetApplicationInfoNS, and has no response pair.
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }
        #endregion

        #region 内部処理

        // *****************************************************************
        // id:        SDK-20.3
        // method:    ConvertFullName
        // purpose:   文字列置換処理
        // jp:        文字列置換処理
        // return:    文字列置換が終わった文字列
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// 文字列置換処理
        /// </summary>
        /// <param name="s">置換する文字列</param>
        /// <returns>置換が終わった文字列</returns>
        private string ConvertFullName(string s)
        {
            // Only the namespace segments are rewritten, never the class name. For example,
            // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.X becomes
            // DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevReqExtGetApplicationInfoNS.X.
            string str = s;
            string[] texts = str.Split(new char[] { '.' });
            // Segment 2 is treated as a library name only when there are at least four segments.
            // For example, "System.String" has two segments and passes through unchanged.
            if (texts.Length > 3)
            {
                // The swap works in both directions, so one method serves both conversion
                // directions. A segment 2 that matches neither header is left as it is.
                if (texts[2].Equals(MESSAGE_HEADER))
                {
                    texts[2] = SEQUENCE_HEADER;
                }
                else if (texts[2].Equals(SEQUENCE_HEADER))
                {
                    texts[2] = MESSAGE_HEADER;
                }
            }
            // Six or more segments make sure that segment 4 is a namespace and not the class name.
            // An unregistered segment 4 such as StatusInfoNS stays as it is, so
            // DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo changes only
            // its library segment.
            if (texts.Length > 5)
            {
                foreach (KeyPair pair in m_NameSpaceKeyList)
                {
                    // Both keys are checked so that either direction is rewritten. The first
                    // matching pair wins.
                    if (pair.Key1.Equals(texts[4]))
                    {
                        texts[4] = pair.Key2;
                        break;
                    }
                    else if (pair.Key2.Equals(texts[4]))
                    {
                        texts[4] = pair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots. Because splitting used only '.', any other
            // characters inside a segment are kept.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < texts.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(texts[i]);
            }
            return (sb.ToString());
        }

        // *****************************************************************
        // id:        SDK-20.4
        // method:    AddAppReqNameSpaceKey
        // purpose:   App用ネームスペース登録
        // jp:        App用ネームスペース登録
        // return:    なし
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// App用ネームスペース登録
        /// </summary>
        /// <param name="name">登録するネームスペース</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        // *****************************************************************
        // id:        SDK-20.5
        // method:    AddDevReqNameSpaceKey
        // purpose:   Dev用ネームスペース登録
        // jp:        Dev用ネームスペース登録
        // return:    なし
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// Dev用ネームスペース登録
        /// </summary>
        /// <param name="name">登録するネームスペース</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        // *****************************************************************
        // id:        SDK-20.6
        // method:    AddDevRptNameSpaceKey
        // purpose:   Dev用ネームスペース登録
        // jp:        Dev用ネームスペース登録
        // return:    なし
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// Dev用ネームスペース登録
        /// </summary>
        /// <param name="name">登録するネームスペース</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        // *****************************************************************
        // id:        SDK-20.7
        // method:    ToArrayObject
        // purpose:   ArrayListを型付き配列に変換する
        // jp:        ArrayListを型付き配列に変換する
        // return:    型付き配列にして返す
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// ArrayListを型付き配列に変換する
        /// </summary>
        /// <param name="ar">変換元</param>
        /// <returns>型付き配列にして返す</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            //配列が無いとき
            if (ar == null)
            {
                return null;

            }

            //配列数が0より大きいとき
            if (ar.Count > 0)
            {
                //オブジェクトの宣言
                object obj = null;

                //配列の数だけ繰り返す
                for (int i = 0; i < ar.Count; i++)
                {
                    //配列の種類を先頭から調べる
                    if (ar[i] != null)
                    {
                        // The first non-null element decides the array type. For example, {null,
                        // "a"} picks "a" and yields a string[2] holding {null, "a"}.
                        obj = ar[i];
                        break;
                    }
                }

                //要素がすべてnullのとき
                if (obj == null)
                {
                    return null;
                }

                //配列のタイプ比較
                switch (obj.GetType().FullName)
                {
                    //配列のタイプがstringだったら
                    case "System.String":
                        //stringの配列を作り返す。
                        string[] s = new string[ar.Count];
                        // Every element is cast to the chosen type and null elements stay null. An
                        // element of a different type would throw InvalidCastException.
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;
                    //配列のタイプが
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        //StatusErrorInfo配列だったら
                        SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] s2 = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s2[i] = (SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        //StatusErrorInfo配列を返す
                        return s2;
                    //配列のタイプが
                    case "DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.StatusInfoNS.StatusErrorInfo":
                        //SE_StatusInfoNS_StatusErrorInfo配列だったら
                        MessageLink4_11Library.IF.StatusInfoNS.StatusErrorInfo[] s3 = new MessageLink4_11Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s3[i] = (MessageLink4_11Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        //SE_StatusInfoNS_StatusErrorInfo配列を返す
                        return s3;
                }
            }
            // Reached for an empty list or for an element type other than the three listed. The
            // null result makes AToB return false, so the target property is not written.
            return null;
        }

        // *****************************************************************
        // id:        SDK-20.8
        // method:    GetTargetObject
        // purpose:   SePi値変換処理
        // jp:        変換対象の要素を取得する
        // return:    変換対象要素を返す
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// 変換対象の要素を取得する
        /// </summary>
        /// <param name="target">取得する対象の名前</param>
        /// <param name="obj">取得もと</param>
        /// <returns>取得対象要素</returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList al = new ArrayList();
            // Segment 0 is the class name and is skipped, so the walk starts at index 1. "X.A.B"
            // returns obj.A.B, and a path of just "X" returns obj itself.
            string[] s = target.Split(new char[] { '.' });
            al.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                PropertyInfo propInfo = al[i - 1].GetType().GetProperty(s[i]);
                if (propInfo == null)
                {
                    return null;
                }
                object o = propInfo.GetValue(al[i - 1], null);
                if (o == null)
                {
                    //値がnullのとき、nullで終了する
                    return null;
                }
                al.Add(o);
            }
            return al[al.Count - 1];
        }

        // *****************************************************************
        // id:        SDK-20.9
        // method:    InstanceObject
        // purpose:   Object初期化
        // jp:        Object初期化
        // return:    初期化結果
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// Object初期化
        /// </summary>
        /// <param name="typeName">変換元の型名</param>
        /// <returns>生成したインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The value only needs to be non-null here. AToB then replaces it with the source
                // string itself because both are System types.
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                // As with strings, AToB discards this new credential and uses the source object
                // itself.
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_11Library") >= 0)
            {
                Instance mlInstance = new Instance();
                return mlInstance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageLink4_11Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageLink4_11Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        // *****************************************************************
        // id:        SDK-20.10
        // method:    SeparateObject
        // purpose:   配列分割
        // jp:        配列分割
        // return:    分割結果
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// 配列分割
        /// </summary>
        /// <param name="obj">配列</param>
        /// <returns>分割結果</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // Any full name that does not start with "System.", including names of seven
            // characters or fewer, is treated as a library array and passed to Separate.
            if (obj.GetType().FullName.Length <= 7 || obj.GetType().FullName.Substring(0, 7) != "System.")
            {
                // Both branches pass obj to Separate on a new Instance; the namespace test only
                // chooses the branch.
                if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary") >= 0)
                {
                    Instance slInstance = new Instance();
                    return slInstance.Separate(obj);
                }
                else
                {
                    Instance mlInstance = new Instance();
                    return mlInstance.Separate(obj);
                }
            }
            else
            {
                // This cast relies on array covariance, so it works for reference-type arrays such
                // as string[]. A value-type array such as int[] would throw InvalidCastException.
                return (object[])obj;
            }
        }

        // *****************************************************************
        // id:        SDK-20.11
        // method:    SetValue
        // purpose:   値設定
        // jp:        値設定
        // return:    設定結果
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="obj">値設定先</param>
        /// <param name="str">値のインスタンス</param>
        /// <param name="Value">設定値</param>
        /// <returns>設定結果</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList al = new ArrayList();
            al.Add(obj);
            // A null intermediate object gives false. The shown callers use one-level paths, so
            // the loop sets the property straight on obj.
            PropertyInfo propInfo = null;
            // str[0] is the class name, and each later segment is looked up on the current object.
            // A one-segment path sets nothing and returns true.
            for (int i = 1; i < str.Length; i++)
            {
                propInfo = al[i - 1].GetType().GetProperty(str[i]);
                if (propInfo == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // PropertyInfo.SetValue throws ArgumentException when Value does not fit the
                    // property type.
                    propInfo.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    object o = propInfo.GetValue(al[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    al.Add(o);
                }
            }

            return true;
        }
        #endregion

        #region パブリック

        // *****************************************************************
        // id:        SDK-20.12
        // method:    CopyTo
        // purpose:   値の入れ替え
        // jp:        用途に適した値を出力
        // return:    なし
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// シーケンスメッセージ及びシーケンスメッセージまたは、外部で設定するメッセージ名を内部用に変更処理
        /// または、内部シーケンス値を外部I/Fで設定するメッセージに格納するメッセージへ変更して
        /// 指定オブジェクトへ処理する
        /// </summary>
        /// <param name="bTo">入力変更フラグ</param>
        /// <param name="table">入力値変更用テーブル</param>
        /// <param name="input">入力オブジェクト</param>
        /// <param name="output">出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Check arguments
            if (input == null)
                throw new ArgumentNullException("input");
            if (output == null)
                throw new ArgumentNullException("output");
            int iIn = 0;
            int iOut = 0;

            // With bTo true, column 1 is read and column 0 is written; with false it is the
            // reverse. For example, ToReqSdkIF passes false, so "DevReqExtGetApplicationInfo.User"
            // is read from input and "ReqGetApplicationInfo.User" is written. table.Length counts
            // both columns, so dividing it by two gives the row count.
            if (bTo)
            {
                iIn = 1;
            }
            else
            {
                iOut = 1;
            }

            // テーブル文繰り返し処理
            for (int i = 0; i < table.Length / 2; i++)
            {
                // Returns null when any property on the path is missing or null, and AToB then
                // skips the row.
                object objIn = GetTargetObject(table[i, iIn], input);
                // A row whose write path begins with a name other than output's short type name is
                // skipped without error. objOut's current value does not matter, because AToB
                // assigns it before reading it whenever objIn is non-null. CopyTo ignores
                // SetValue's result.
                object objOut = null;

                //変更先クラス名とと設定フールドのクラス名が同じならば
                if (output.GetType().Name == table[i, iOut].Split(new char[] { '.' })[0])
                {

                    //設定フィールドのインスタンスを取得
                    objOut = GetTargetObject(table[i, iOut], output);

                    //値の変更
                    if (AToB(objIn, ref objOut))
                    {
                        //取得したインスタンスに値を書き込む
                        SetValue(output, table[i, iOut].Split(new char[] { '.' }), objOut);
                    }
                }
            }
        }

        // *****************************************************************
        // id:        SDK-20.13
        // method:    AToB
        // purpose:   変換
        // jp:        変換
        // return:    変換結果
        // note:      なし
        // change:    [2013/09/13]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="objA">入力</param>
        /// <param name="objB">出力</param>
        /// <returns>変換結果</returns>
        public bool AToB(Object objA, ref Object objB)
        {
            //オブジェクトAが無いときはfalseで返す
            if (objA == null)
            {
                // With nothing to copy, CopyTo leaves the output property unchanged.
                return false;
            }
            //配列のとき
            if (objA.GetType().IsArray)
            {
                //配列メンバー初期化
                System.Collections.ArrayList wkArray = new System.Collections.ArrayList();
                //配列値をObject値に分解
                Object[] objArrayTmpIn = SeparateObject(objA);
                //変換先インスタンスの作成
                foreach (Object objA_ in objArrayTmpIn)
                {
                    //変換
                    Object objB_ = null;
                    // A failed element conversion becomes null so positions are kept. For example,
                    // three elements with a failing middle one give {x, null, z}.
                    if (AToB(objA_, ref objB_))
                    {
                        //1行文複製
                        wkArray.Add(objB_);
                    }
                    else
                    {
                        //エラー
                        wkArray.Add(null);
                    }
                }
                //複製
                objB = ToArrayObject(wkArray);
                if (objB == null)
                {
                    //値がnullのとき、falseで返す
                    return false;
                }

                return true;
            }
            //通常時
            else
            {
                // The counterpart type comes from ConvertFullName applied to A's full name. For
                // example, SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo becomes the same
                // path under MessageLink4_11Library.
                objB = InstanceObject(objA.GetType().FullName);
                // 変換先インスタンスが無いとき
                if (objB == null)
                {
                    //値がnullのとき、falseで返す
                    return false;
                }

                #region コピー　(名前空間、クラス名を無視して、クラス名以下プロパティが同じ場合のみコピー)
                if (objA.GetType() != null && objB.GetType() != null)
                {
                    //文字列比較値の指定
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //フレームワークのクラス名が７文字より長い時
                        if (objA.GetType().FullName.Length > 7)
                        {
                            //フレームワークのクラスのとき
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // For System types such as string or NetworkCredential the source
                                // object itself is returned, so source and target share the
                                // reference.
                                objB = objA;
                                return true;
                            }
                        }
                        //プロパティの取得
                        PropertyInfo[] propInfos = objA.GetType().GetProperties();
                        // Ａのテーブルを開始、繰り返す
                        foreach (PropertyInfo propInfo in propInfos)
                        {
                            // 変数の取得
                            PropertyInfo B = objB.GetType().GetProperty(propInfo.Name);
                            // A property of A that has no same-named property on B is skipped.
                            if (B != null)
                            {
                                //値の取得
                                Object wkB = B.GetValue(objB, null);
                                // The value read into wkB does not affect the result, because AToB
                                // reassigns it. When the source property is null, AToB returns
                                // false and B keeps the value it got at creation.
                                if (AToB(propInfo.GetValue(objA, null), ref wkB))
                                {
                                    //値の設定
                                    B.SetValue(objB, wkB, null);
                                }
                            }
                        }
                    }
                } // end if (objA.GetType() != null && objB.GetType() != null)

                #endregion

                // Also reached when the short names of A and B differ; in that case the new
                // instance is returned with no properties copied.
                return true;

            }
        }
        #endregion
    }

    #endregion
}
