/*
 * Copies property values by reflection between message objects of the
 * MessageGeneralBrowser4_9Library and the SequenceGeneralBrowserLibrary, driven by a table of
 * dotted property paths. CopyTo reads each source path with GetTargetObject and passes the value
 * to AToB, then writes the result with SetValue. AToB builds a counterpart object in the other
 * library through InstanceObject and recurses through properties and arrays. Counterpart type
 * names come from ConvertFullName, which swaps the library segment and, using the key pair list
 * filled in the constructor, the namespace segment. Arrays are split with SeparateObject and
 * rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    /// <summary>
    /// プロパティのコピー クラス
    /// </summary>
    internal class CopyValue
    {
        //MessageGeneralBrowser4_9Library namespace末尾の文字列
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_9Library";

        //SequenceGeneralBrowserLibrary namespace末尾の文字列
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";

        /// <summary>
        /// namespace切り替え対象名
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();//コンバート用配列

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each call registers the request and response namespaces of one operation as pairs.
            // The Dev and App variants differ only in the prefix of the second key, so Connect
            // adds ReqConnectNS with DevReqExtConnectNS and ResConnectNS with DevResExtConnectNS.
            this.AddDevReqNameSpaceKey("Authenticate");
            this.AddAppReqNameSpaceKey("ChangeScreen");
            this.AddAppReqNameSpaceKey("CloseApplication");
            this.AddDevReqNameSpaceKey("CloseScreen");
            this.AddAppReqNameSpaceKey("Confirm");
            this.AddDevReqNameSpaceKey("ConfirmStartJob");
            this.AddDevReqNameSpaceKey("Connect");
            this.AddDevReqNameSpaceKey("GetData");
            this.AddDevReqNameSpaceKey("GetScreen");
            this.AddDevReqNameSpaceKey("NotifyFunctionLimitation");
            this.AddAppReqNameSpaceKey("SetJobReceiptState");
            this.AddAppReqNameSpaceKey("StartJob");

            // Report operations have no response, so only one pair is added for each, for example
            // RptJobStatusNS with DevRptExtJobStatusNS.
            this.AddDevRptNameSpaceKey("Disconnect");
            this.AddDevRptNameSpaceKey("JobStatus");
            this.AddDevRptNameSpaceKey("NotifyCloseScreen");
            
            this.AddAppReqNameSpaceKey("StartStopPolling");

            // These two pairs do not follow the prefix pattern and are added directly.
            // ConvertFullName stops at the first pair that matches either key, so an earlier pair
            // holding the same name would take precedence over these.
            this.m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// フルネームを返す
        /// </summary>
        /// <param name="s">文字列</param>
        /// <returns>文字列</returns>
        private string ConvertFullName(string s)
        {
            // Example:
            // "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtConnectNS.DevReqExtConnect"
            // becomes
            // "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.DevReqExtConnect".
            // Only segments 2 and 4 change; the class name segment is kept as it is.
            string[] r = s.Split('.');
            // Segment 2 is the library name and is checked only when the name has at least four
            // segments. Either library name becomes the other, and any other value there is kept.
            if (3 < r.Length)
            {
                if (r[2].Equals(CopyValue.MESSAGE_HEADER))
                {
                    r[2] = CopyValue.SEQUENCE_HEADER;
                }
                else if (r[2].Equals(CopyValue.SEQUENCE_HEADER))
                {
                    r[2] = CopyValue.MESSAGE_HEADER;
                }
            }

            // Segment 4 is the per-message namespace, checked only when the name has at least six
            // segments. The pairs are searched in both directions, so one list serves both copy
            // directions: RptJobStatusNS becomes DevRptExtJobStatusNS and back again. Namespaces
            // with no pair, such as Common or StatusInfoNS, are kept as they are.
            if (5 < r.Length)
            {
                foreach (KeyPair o in this.m_NameSpaceKeyList)
                {
                    if (o.Key1.Equals(r[4]))
                    {
                        r[4] = o.Key2;
                        break;
                    }
                    else if (o.Key2.Equals(r[4]))
                    {
                        r[4] = o.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots, so a name with fewer than four segments, such as
            // System.String, comes back unchanged.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < r.Length; i++)
            {
                if (0 != i) sb.Append(".");
                sb.Append(r[i]);
            }
            return sb.ToString();
        }


        /// <summary>
        /// AppXXXX用Namespaceチェック項目追加
        /// </summary>
        /// <param name="name"></param>
        private void AddAppReqNameSpaceKey(string name)
        {
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }


        /// <summary>
        /// DevXXXX用Namespaceチェック項目追加
        /// </summary>
        /// <param name="name"></param>
        private void AddDevReqNameSpaceKey(string name)
        {
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// DevXXXX用Namespaceチェック項目追加
        /// </summary>
        /// <param name="name"></param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only a report pair is added here, with no response counterpart.
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListから配列に変換して返す
        /// </summary>
        /// <param name="ar">配列に変換する配列</param>
        /// <returns>変換後の配列</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            // The element type of the result comes from the first non-null entry. An empty list, a
            // list of only nulls, or a first entry of a type not listed below all yield null, and
            // AToB then reports failure. Null entries keep their positions in the typed array.
            if (null == ar) return null;

            if (0 < ar.Count)
            {
                object ob = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (null != ar[i])
                    {
                        ob = ar[i];
                        break;
                    }
                }
                if (null == ob) return null;

                // Each case builds an array of the exact element type, so it can be assigned by
                // reflection to a property of that array type. Every entry is cast to the type of
                // the first non-null entry.
                switch (ob.GetType().FullName)
                {
                    case "System.String":
                        string[] r = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            r[i] = (string)ar[i];
                        }
                        return r;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] si = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            si[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return si;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] vs = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            vs[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return vs;
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.ValueListListNS.ValueList":
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.ValueListListNS.ValueList[] vm = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            vm[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return vm;
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton[] bm = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            bm[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return bm;
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] bs = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            bs[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return bs;
                    case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo":
                        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo[] mi = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            mi[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return mi;
                }
            }
            return null;
        }

        /// <summary>
        /// オブジェクトとして値を取得する
        /// </summary>
        /// <param name="target">取得する値のプロパティ</param>
        /// <returns>取得値</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Segment 0 of the path is the type name and is skipped. Each later segment is read as
            // a public property of the previous value, so "ReqAuthenticate.User" returns obj.User.
            // A missing property or a null value along the way gives null, and a path with one
            // segment returns obj itself.
            System.Collections.ArrayList obAR = new System.Collections.ArrayList();
            string[] targetAr = target.Split('.');
            obAR.Add(obj);

            for (int i = 1; i < targetAr.Length; i++)
            {
                PropertyInfo p = obAR[i-1].GetType().GetProperty(targetAr[i]);
                if (p == null)
                {
                    return null;
                }
                object ret = p.GetValue(obAR[i-1], null);
                if (ret == null)
                {
                    return null;
                }
                obAR.Add(ret);
            }
            return obAR[obAR.Count - 1];
        }



        /// <summary>
        /// インスタンスを構築する
        /// </summary>
        /// <param name="typeName">型名</param>
        /// <returns>構築後インスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // A string gets an empty string and NetworkCredential gets a new instance. AToB then
            // replaces both with the source object, because their full names start with "System.".
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else if(0 <=  typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library"))
            {
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance sins 
                    = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance();
                return sins.Create(this.ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.Instance ins
                    = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.Instance();
                return ins.Create(this.ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 配列オブジェクトをオブジェクト配列に変換する
        /// </summary>
        /// <param name="obj">配列オブジェクト</param>
        /// <returns>オブジェクト配列</returns>
        private object[] SeparateObject(object obj)
        {
            // A null input gives null. Arrays whose full name starts with "System.", such as
            // string[], are cast straight to object[]. Arrays of library types are split by
            // Instance.Separate.
            if ( null == obj ) 
            {
                return null;
            } // if

            if (7 < obj.GetType().FullName.Length)
            {
                if ("System." == obj.GetType().FullName.Substring(0, 7))
                {
                    return (object[])obj;
                }
            }
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary"))
            {
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance sins
                    = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance(); 
                return sins.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance ins
                    = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance(); 
                return ins.Separate(obj);
            }   
        }
        /// <summary>
        /// オブジェクトへ指定したプロパティに値を設定し、擬似ポインタ状態じゃないときはfalseを返す
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">プロパティ確認用文字列配列</param>
        /// <param name="Value">設定する値</param>
        /// <returns>処理成否　false:プロパティが確定出来なかった</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path the same way as GetTargetObject, collecting each intermediate value,
            // then sets the property named by the last segment on the deepest object, so
            // "ReqAuthenticate.User" sets obj.User. It returns false without writing anything when
            // a property is missing or an intermediate value is null, and it never creates
            // intermediate objects.
            System.Collections.ArrayList SetArray = new System.Collections.ArrayList();
            SetArray.Add(obj);
            PropertyInfo p = null;
            for (int i = 1; i < str.Length; i++)
            {
                p = SetArray[i - 1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }
                if ((i + 1) == str.Length)
                {
                    p.SetValue(SetArray[SetArray.Count - 1], Value, null);
                }               
                else
                {
                    object o = p.GetValue(SetArray[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    SetArray.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        /// <param name="bTo">コピー方向 true:in->out false:out->in</param>
        /// <param name="table">コピー先コピー元項目名配列</param>
        /// <param name="input">コピー元インスタンス</param>
        /// <param name="output">コピー先インスタンス</param>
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

            // Column "from" holds the source path and column "to" the destination path. With bTo
            // true, column 1 is read from input and column 0 is written on output; with false, the
            // columns swap.
            int from = 0;
            int to = 0;
            if (bTo)
            {
                from = 1;
            }
            else
            {
                to = 1;
            }
            // Length of a two-column array is twice its row count, so each row is visited once.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not compared with input's type; only its
                // property segments are used. A missing source gives null, which AToB rejects, so
                // the destination keeps its value.
                object o = this.GetTargetObject(table[i, from], input);
                object t = null;
                // Rows whose destination path does not start with output's short type name are
                // skipped. The current destination value is fetched only to pass it by ref, and
                // AToB replaces it with a new object.
                if (output.GetType().Name == table[i, to].Split('.')[0])
                {
                    t = this.GetTargetObject(table[i, to], output);
                    if (this.AToB(o,ref t))
                    {
                        // The result of SetValue is ignored, so a row whose intermediate
                        // destination object is null stays unset without an error.
                        SetValue(output, table[i, to].Split('.'), t);
                    }
                } 
            }
        }

        /// <summary>
        /// プロパティ値のコピー
        /// </summary>
        /// <param name="objA">コピー元インスタンス</param>
        /// <param name="objB">コピー先インスタンス</param>
        public bool AToB(object objA, ref object objB)
        {            
            // A null source returns false, so callers keep their destination value.
            if (null != objA)
            {
                // Arrays are converted element by element, and an element that fails becomes null
                // at its position. The array as a whole fails only when ToArrayObject finds no
                // element type it can use.
                if (objA.GetType().IsArray)
                {
                    //コピー先アレイリスト生成
                    System.Collections.ArrayList obAR = new System.Collections.ArrayList();
                    object[] ret = this.SeparateObject(objA);

                    //コピー先アレイリストに値を格納
                    foreach (var o in ret)
                    {
                        object bb = null;
                        if(this.AToB(o, ref bb))
                        {
                            obAR.Add(bb);
                        }
                        else
                        {
                            obAR.Add(null);
                        }
                    }

                    objB = ToArrayObject(obAR);
                    if (objB == null) return false;

                    return true;
                }
                else
                {
                    // A non-array value gets a fresh counterpart instance, and whatever objB held
                    // on entry is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (null == objB) return false;

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    {
                        // Only the short type name is compared, because the full names differ
                        // between the libraries. When the short names differ, the new instance is
                        // returned unfilled and the result is still true.
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            // Types whose full name starts with "System." are not copied member by
                            // member. The source object itself is handed over, so both sides share
                            // that instance or value.
                            if (7 < objA.GetType().FullName.Length)
                            {
                                if ("System." == objA.GetType().FullName.Substring(0, 7))
                                {
                                    objB = objA;
                                    return true;
                                }
                            }
                            // For each public property of the source, a property with the same
                            // name on the counterpart receives the recursively converted value. A
                            // property missing on the counterpart is skipped, as is a null or
                            // unconvertible source value.
                            PropertyInfo[] pO = objA.GetType().GetProperties();
                            for (int i = 0; i < pO.Length; i++)
                            {
                                PropertyInfo pI = objB.GetType().GetProperty(pO[i].Name);
                                if (pI != null)
                                {
                                    // The counterpart's current value is read only to fill the ref
                                    // parameter; the recursive call replaces it or leaves it
                                    // unused.
                                    object obValue = pI.GetValue(objB, null);
                                    if (this.AToB(pO[i].GetValue(objA, null), ref obValue))
                                    {
                                        pI.SetValue(objB, obValue, null);
                                    }
                                }
                            }
                        }
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
