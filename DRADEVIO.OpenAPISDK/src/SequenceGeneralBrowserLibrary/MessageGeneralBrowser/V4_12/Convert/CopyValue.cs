/*
 * Copies values by reflection between the sequence library's DTO types and the 4_12 message
 * library's DTO types, following a two-column table of dotted property paths. CopyTo walks the
 * table one row at a time. GetTargetObject reads the source value, AToB rebuilds it as the
 * counterpart type, and SetValue writes it to the output path. AToB recurses through arrays and
 * properties. For each object that is not a System type, it asks InstanceObject for a new
 * instance; that instance's type name comes from ConvertFullName, which swaps name segments using
 * the pairs the constructor loads into m_NameSpaceKeyList. ToArrayObject turns the rebuilt
 * elements back into a typed array.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    /// <summary>
    /// プロパティ移送するクラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// MessageGeneralBrowser名前空間のヘッダ
        /// </summary>
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_12Library";

        /// <summary>
        /// SequenceGeneralBrowser名前空間のヘッダ
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";

        /// <summary>
        /// 名前空間の対応リスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// 初期化
        /// </summary>
        public CopyValue()
        {
            //機器認証
            AddDevReqNameSpaceKey("Authenticate");
            //アプリケーション画面変更
            AddAppReqNameSpaceKey("ChangeScreen");
            //アプリケーション終了
            AddAppReqNameSpaceKey("CloseApplication");
            //画面終了
            AddDevReqNameSpaceKey("CloseScreen");
            //確認
            AddAppReqNameSpaceKey("Confirm");
            //ジョブ実行の確認
            AddDevReqNameSpaceKey("ConfirmStartJob");
            //複合会社レジスト
            AddDevReqNameSpaceKey("Connect");
            //画面情報取得
            AddDevReqNameSpaceKey("GetData");
            //アプリケーション画面取得
            AddDevReqNameSpaceKey("GetScreen");
            //機能規制通知
            AddDevReqNameSpaceKey("NotifyFunctionLimitation");
            //ジョブ受付
            AddAppReqNameSpaceKey("SetJobReceiptState");
            //ジョブ実行
            AddAppReqNameSpaceKey("StartJob");

            //複合会社切断
            AddDevRptNameSpaceKey("Disconnect");
            //ジョブステータス
            AddDevRptNameSpaceKey("JobStatus");
            //画面終了通知
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            //画面情報通知要求
            AddAppReqNameSpaceKey("StartStopPolling");

            //Asyncフォルダの名前空間キー
            //prefix以外が異なるので、追加でキーに加える
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            //プリント数取得イベント
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// 名前空間を変換する
        /// </summary>
        /// <param name="s">フルパス名称</param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Splits a full type name on dots. For
            // "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton",
            // index 2 is the library header and index 4 is the per-message namespace.
            String[] arr = s.Split('.');
            // The library segment is swapped in both directions, so this one method maps
            // message-library names to sequence-library names and back again. A name with four or
            // fewer segments is left alone at this step.
            if (arr.Length > 3)
            {
                if (arr[2].Equals(MESSAGE_HEADER))
                {
                    arr[2] = SEQUENCE_HEADER;
                }
                else if (arr[2].Equals(SEQUENCE_HEADER))
                {
                    arr[2] = MESSAGE_HEADER;
                }
            }

            // The per-message namespace at index 4 is swapped only when at least six segments
            // exist, that is, when a type name follows it. Pairs are searched in the order the
            // constructor added them, and a segment that matches no pair is kept. Example:
            // DevResExtGetDataNS matches Key2 of the GetData response pair and becomes
            // ResGetDataNS. That gives
            // DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton.
            if (arr.Length > 5)
            {
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(arr[4]))
                    {
                        arr[4] = key.Key2;
                        // Stopping after the first match keeps the new value from being compared
                        // against later pairs, where it could be matched and swapped again.
                        break;
                    }
                    else if (key.Key2.Equals(arr[4]))
                    {
                        arr[4] = key.Key1;
                        break;
                    }
                }
            }
            // Rejoins the segments with dots, so the result differs from the input only at indexes
            // 2 and 4.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < arr.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(arr[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// ApplicationRegistrationで使用するリクエストメッセージの
        /// Req/Resの対応リストを作る
        /// </summary>
        /// <param name="name">主キー値</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            //リクエストメッセージのKEY
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            //レスポンスメッセージのKEY
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// DeviceRegistrationで使用するリクエストメッセージの
        /// Req/Resの対応リストを作る
        /// </summary>
        /// <param name="name">主キー値</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            //リクエストメッセージのKEY
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            //レスポンスメッセージのKEY
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }


        /// <summary>
        /// DeviceRegistrationで使用するリプライメッセージの
        /// Req/Resの対応リストを作る
        /// </summary>
        /// <param name="name">主キー値</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            //リプライメッセージのKEY
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 引数をarrayで返します。
        /// </summary>
        /// <param name="ar">配列に格納するオブジェクト</param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            //引数がnullの場合
            if (ar == null)
            {
                return null;
            }

            // An empty list falls through to return null. So does a list holding only nulls, or
            // one whose first non-null element has a type the switch does not list. AToB treats
            // that null as a failed copy, so the output property is not written.
            if (0 < ar.Count)
            {
                //引数に要素が存在するか確認する
                Object typeCheck = null;
                // The first non-null element decides the array type, and leading nulls are
                // skipped. Example: [null, b1, b2] of MessageButton gives a MessageButton[3] whose
                // first slot is null.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        typeCheck = ar[i];
                        break;
                    }
                }
                if (typeCheck == null)
                {
                    return null;
                }

                // Every element is cast to the chosen type, so apart from nulls the list must hold
                // only that type, or the cast throws. Seven element types are handled: strings,
                // plus StatusErrorInfo, ValueList and MessageButton from each library.
                switch (typeCheck.GetType().FullName)
                {
                    //Sequence共通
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
                            SEQBASE.StatusInfoNS.StatusErrorInfo[] ret = new SEQBASE.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (SEQBASE.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SEQBASE.Common.ValueListListNS.ValueList[] ret = new SEQBASE.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (SEQBASE.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return ret;
                        }

                    //Message共通
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MSGBASE.Common.ValueListListNS.ValueList[] ret = new MSGBASE.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (MSGBASE.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return ret;
                        }

                    //Message用名前空間
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            MSGBASE.DevResExtGetDataNS.MessageButton[] ret = new MSGBASE.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (MSGBASE.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return ret;
                        }

                    //Sequence用名前空間
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            SEQBASE.ResGetDataNS.MessageButton[] ret = new SEQBASE.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (SEQBASE.ResGetDataNS.MessageButton)ar[i];
                            }
                            return ret;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MSGBASE.StatusInfoNS.StatusErrorInfo[] ret = new MSGBASE.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ret[i] = (MSGBASE.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return ret;
                        }
                }
            }
            return null;
        }

        /// <summary>
        /// プロパティのオブジェクトを取得する
        /// </summary>
        /// <param name="target">対象プロパティ名（「.」区切り）</param>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns>status==1(対象のプロパティを持たない場合は、nullを返却)</returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList list = new ArrayList();
            // Index 0 of the path is the class name and is skipped, so the walk starts on obj at
            // index 1. Example: "DevReqExtAuthenticate.Session" reads input.Session. A path with
            // no dot returns obj itself.
            string[] str = target.Split('.');
            list.Add(obj);

            for (int i = 1; i < str.Length; i++)
            {
                //対象のプロパティ情報を取得する
                PropertyInfo info = (list[i - 1]).GetType().GetProperty(str[i]);
                // The property is looked up on the runtime type of the current object, so a name
                // that type lacks gives null instead of throwing.
                if (info == null)
                {
                    return null;
                }
                //親階層のプロパティを取得する
                Object o = info.GetValue(list[i - 1], null);

                // A null value partway down ends the walk with null, so a path under an unset
                // parent yields nothing to copy.
                if (o == null)
                {
                    //nullの場合
                    return null;
                }
                list.Add(o);
            }
            //対象オブジェクトを返却する
            return list[list.Count - 1];
        }

        /// <summary>
        /// 型を指定して、インスタンスを取得する
        /// </summary>
        /// <param name="typeName">該当型</param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // For both String and NetworkCredential, AToB ends up returning the source object
            // itself, because their full names begin with "System.".
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library"))
            {
                Instance Instance = new Instance();
                return Instance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.Instance Instance = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.Instance();
                return Instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列を分けた複数のオブジェクトを返却する
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            //プリミティブな型の場合はそのまま配列として返す
            //7文字以下は処理しない
            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types, such as System.String[], are cast straight to object[].
                // The length test first keeps Substring from throwing on a full name shorter than
                // seven characters.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // Arrays of library types are handed to Instance.Separate, and AToB iterates its
            // result, copying each element in turn.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary"))
            {
                Instance Instance = new Instance();
                return Instance.Separate(obj);
            }
            else
            {
                Instance Instance = new Instance();
                return Instance.Separate(obj);
            }
        }

        /// <summary>
        /// オブジェクトに値を格納する
        /// </summary>
        /// <param name="obj">対象オブジェクト</param>
        /// <param name="str">配列階層名</param>
        /// <param name="Value">格納値</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList list = new ArrayList();

            // list holds the chain of objects from obj down to the parent of the final property.
            // As in GetTargetObject, str[0] is the class name and is skipped.
            list.Add(obj);

            PropertyInfo info = null;
            for (int i = 1; i < str.Length; i++)
            {
                //対象のプロパティ情報を取得する
                info = (list[i - 1]).GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                //対象が最終層の場合
                if ((i + 1) == str.Length)
                {
                    // One object is added to list per step, so the last object in list is list[i -
                    // 1], the parent of the final property. Example: ["DevResExtAuthenticate",
                    // "Result"] writes output.Result on the first pass.
                    info.SetValue(list[list.Count - 1], Value, null);
                }
                //対象が最終層出ない場合
                else
                {
                    //親階層のプロパティを取得する
                    Object o = info.GetValue(list[i - 1], null);
                    // A null intermediate value gives false, so nothing is written.
                    if (o == null)
                    {
                        return false;
                    }
                    list.Add(o);
                }
            }
            // true is also returned when str has a single segment and nothing was written. CopyTo
            // ignores the result either way.
            return true;
        }

        /// <summary>
        /// プロパティの値を設定する
        /// </summary>
        /// <param name="bTo">向き</param>
        /// <param name="table">各ドキュメントのプロパティ一覧</param>
        /// <param name="input">入力</param>
        /// <param name="output">出力</param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            if (null == input)
            {
                throw new ArgumentNullException("input");
            }
            if (null == output)
            {
                throw new ArgumentNullException("output");
            }
            //input向き
            int typeA = 0;
            //output向き
            int typeB = 0;
            // bTo chooses which column is the source. true reads column 1 and writes column 0;
            // false reads column 0 and writes column 1. Example:
            // EventAuthenticateParameter.ToReqSdkIF passes false, so
            // "DevReqExtAuthenticate.Session" is read from the message request and
            // "ReqAuthenticate.Session" is written. table.Length counts every cell, so halving it
            // gives the row count.
            if (bTo)
            {
                //SDK→各ドキュメント
                typeA = 1;
            }
            else
            {
                //各ドキュメント→SDK
                typeB = 1;
            }

            //ドキュメント分だけ回し
            for (int index = 0; index < (table.Length / 2); index++)
            {
                //移送元をセット
                object inputDto = GetTargetObject(table[index, typeA], input);
                // A row is handled only when the first segment of its output path equals the
                // output's short type name. The value currently at the output path goes to AToB,
                // which replaces it whenever the source is non-null. So the value at that path is
                // rebuilt rather than merged, and a null source leaves it as it was.
                object outputDto = null;

                //移送先に指定されているClass名と、本クラスのClass名が一致する場合のみ処理を行う
                if (output.GetType().Name == table[index, typeB].Split('.')[0])
                {
                    //本クラスのDtoをセットし
                    outputDto = GetTargetObject(table[index, typeB], output);
                    //格納する場合
                    if (AToB(inputDto, ref outputDto))
                    {
                        //格納
                        SetValue(output, table[index, typeB].Split('.'), outputDto);
                    }
                }
            }
        }

        /// <summary>
        /// 引数Aのデータを引数Bにコピーする
        /// </summary>
        /// <param name="objA">入力</param>
        /// <param name="objB">出力</param>
        /// <returns></returns>
        public bool AToB(Object objA, ref Object objB)
        {
            if (objA != null)
            {
                // Arrays are split into elements and each element is copied recursively. An
                // element that fails to copy is stored as null, so the result keeps the source
                // length and order. Example: [a, null, c] gives [a', null, c'].
                if (objA.GetType().IsArray)
                {
                    //配列の場合再帰的にデータを格納する
                    ArrayList ArrayList = new ArrayList();

                    object[] ObjList = SeparateObject(objA);
                    foreach (object Target in ObjList)
                    {
                        object ret = null;
                        if (AToB(Target, ref ret))
                        {
                            ArrayList.Add(ret);
                        }
                        else
                        {
                            ArrayList.Add(null);
                        }
                    }
                    objB = ToArrayObject(ArrayList);
                    // ToArrayObject gives null for an empty array or one whose elements all
                    // failed. That becomes false here, so CopyTo leaves the output property
                    // unchanged.
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // A value that is not an array gets a new counterpart instance, found by its
                    // converted type name.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    //プロパティの名前が一致しているかチェック
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //プリミティブな型の場合はプロパティをもっていないため、そのままingで返却する
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // System types such as strings are passed on by reference instead of
                            // being rebuilt property by property.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }

                        //すべてのプロパティの値をコピーする
                        foreach (PropertyInfo infoA in objA.GetType().GetProperties())
                        {
                            //objBのAのプロパティと同名のプロパティを取得する
                            PropertyInfo infoB = objB.GetType().GetProperty(infoA.Name);
                            // A source property with no same-named property on the counterpart is
                            // dropped. Counterpart properties the source lacks keep whatever
                            // Instance.Create gave them.
                            if (infoB != null)
                            {
                                //inはobjやobjBを指すが、対象のプロパティの型が必要なため
                                object input = infoB.GetValue(objB, null);
                                // Each property value goes through the same recursion. If that
                                // fails, for example because the source value is null, the target
                                // property is not set.
                                if (AToB(infoA.GetValue(objA, null), ref input))
                                {
                                    // An enum this library keeps in the common library's type (the SSL flags) takes the value by number.
                                    if (input is Enum && infoB.PropertyType.IsEnum && input.GetType() != infoB.PropertyType)
                                    {
                                        input = Enum.ToObject(infoB.PropertyType, System.Convert.ToInt64(input));
                                    }
                                    infoB.SetValue(objB, input, null);
                                }
                            }
                        }
                    }
                    // true is returned even when the short type names differ and no property was
                    // copied, so the caller then stores the new instance as created.
                    return true;
                }
            }
            // A null source returns false, which every caller reads as nothing to write.
            return false;
        }
    }

}
