/*
 * Copies data by reflection between SequenceLinkLibrary interface objects and their
 * MessageLink4_7Library counterparts. CopyTo walks a two-column table of dotted property paths.
 * For each row it reads the source value with GetTargetObject, converts it with AToB and writes
 * the result with SetValue. AToB recurses through arrays and public properties. It builds each
 * destination object from the source's full type name through ConvertFullName, which swaps the
 * library segment and, for registered message namespaces, the namespace segment. The only state is
 * the namespace pair list, which the constructor fills and every name conversion reads.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Convert
{
    /// <summary>
    /// プロパティコピークラス
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Namespace segment index 2 is swapped between these two names. For example,
        /// "DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.X" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.X".
        /// </summary>
        private const string MESSAGE_HEADER = "MessageLink4_7Library";
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";
        /// <summary>
        /// Holds KeyPair entries of namespace segment names that ConvertFullName swaps in either
        /// direction; only the constructor adds to it.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            //変更した引数の型をAddNameSpaceKey()で追加
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            // SetApplicationInfo is registered with the application-side prefixes
            // (AppReqExt/AppResExt), while the other messages use the device-side ones.
            AddAppReqNameSpaceKey("SetApplicationInfo");
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");

        }
        /// <summary>
        /// Maps a type full name to its counterpart in the other library, working on the name split
        /// at dots. Segment 2 swaps between the two headers when there are at least four segments.
        /// Segment 4 swaps through the first matching KeyPair when there are at least six. The last
        /// segment is never changed, so
        /// "...MessageLink4_7Library.IF.DevReqExtGetApplicationInfoNS.X" becomes
        /// "...SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.X". "System.String" has only two
        /// segments and comes back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            string sFullName = s;

            string[] sSplitName = sFullName.Split('.');

            //バージョンのライブラリの場合
            if (sSplitName.Length>3)
            {
                if (sSplitName[2].Equals(MESSAGE_HEADER))
                {
                    sSplitName[2] = SEQUENCE_HEADER;
                }
                else if(sSplitName[2].Equals(SEQUENCE_HEADER))
                {
                    sSplitName[2] =  MESSAGE_HEADER;
                }
            }
            //バージョンライブラリの階層があるか
            if (sSplitName.Length > 5)
            {

                // Only the first pair whose key matches is applied, so a segment is swapped once
                // at most; unregistered namespaces such as StatusInfoNS keep their name.
                foreach (KeyPair KP in m_NameSpaceKeyList)
                {
                    if (KP.Key1.Equals(sSplitName[4]))
                    {
                        sSplitName[4] = KP.Key2;
                        break;
                    }
                    else if (KP.Key2.Equals(sSplitName[4]))
                    {
                        sSplitName[4] = KP.Key1;
                        break;
                    }
                }
            }

            //スプリットした文字列を結合
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < sSplitName.Length; i++)
            {
                if (i != 0)
                    sb.Append(".");

                sb.Append(sSplitName[i]);
            }

            return sb.ToString();
        }


        /// <summary>
        /// For "SetApplicationInfo" this adds ReqSetApplicationInfoNS to
        /// AppReqExtSetApplicationInfoNS and ResSetApplicationInfoNS to
        /// AppResExtSetApplicationInfoNS.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(
                new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(
                new KeyPair("Res" + name + "NS","AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Same as the application variant but with DevReqExt/DevResExt names, giving a request
        /// pair and a response pair per message.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(
                new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(
                new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Reports get a single pair, e.g. RptNotifyCompleteSetApplicationInfoNS to
        /// DevRptExtNotifyCompleteSetApplicationInfoNS, because they have no response namespace.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(
                new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }


        /// <summary>
        /// Turns a list of converted elements into a typed array, taking the element type from the
        /// first non-null entry and casting every entry to it. Null entries stay null in the array.
        /// Returns null for a null or empty list, for a list holding only nulls, or when the first
        /// type is not string or one of the two StatusErrorInfo types.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
                return null;


            if (0 < ar.Count)
            {
                //配列が長未規定のため、初めのinstanceが取得できない場合は処理をぬける
                //変換失敗はデータが破損しているため
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                if (obj == null)
                    return null;

                switch (obj.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] s = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (string)ar[i];
                            }
                            return s;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] s = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return s;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo[] s = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                s[i] = (DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return s;
                        }
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Follows a dotted path from obj, skipping segment 0 (the owning type name) and reading
        /// each later segment as a public property. For "ReqGetApplicationInfo.User" it returns
        /// obj.User. A one-segment path returns obj itself, and a missing property or a null
        /// anywhere along the path returns null.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList al = new ArrayList();

            string[] s = target.Split('.');

            al.Add(obj);
            for (int i = 1; i < s.Length; i++)
            {
                PropertyInfo p = al[i - 1].GetType().GetProperty(s[i]);
                if (p == null)
                    return null;

                object o = p.GetValue(al[i - 1], null);

                if (o == null)
                    return null;

                al.Add(o);
            }
            return al[al.Count - 1];
        }

        /// <summary>
        /// Creates an empty destination object for a source type's full name. Strings and
        /// NetworkCredential are made directly. A name containing MessageLink4_7Library is
        /// converted and created by the Instance class resolved from this namespace; any other name
        /// is converted and created by the MessageLink4_7Library Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_7Library"))
            {
                Instance cInstance = new Instance();
                return cInstance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageLink4_7Library.Instance cInstance = new DRADEVIO.OpenAPISDK.MessageLink4_7Library.Instance();
                return cInstance.Create(ConvertFullName(typeName));
            }

        }

        /// <summary>
        /// Splits an array into its elements. Arrays whose full name starts with "System.", such as
        /// string[], are cast straight to object[], which array covariance allows only for
        /// reference-type elements. All other arrays go to Instance.Separate. A null input gives
        /// null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
                return null;

            // The length test keeps Substring(0, 7) in range.
            if(7 < obj.GetType().FullName.Length)
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            if (0 > obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                Instance cInstance = new Instance();
                return cInstance.Separate(obj);
            }
            else
            {
                Instance cInstance = new Instance();
                return cInstance.Separate(obj);
            }
        }

        /// <summary>
        /// Assigns Value at the last path segment. Intermediate objects are read, not created, so a
        /// null along the path gives false.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
                ArrayList al = new ArrayList();
            al.Add(obj);

            PropertyInfo p = null;
            // al[k] is the object reached after k segments, so at the last segment al[al.Count -
            // 1] is the object that owns property p. A one-segment path sets nothing and still
            // returns true.
            for (int i = 1; i < str.Length; i++)
            {
                p = al[i - 1].GetType().GetProperty(str[i]);

                if (p == null)
                    return false;

                if (i + 1 == str.Length)
                {
                    p.SetValue(al[al.Count - 1], Value, null);
                }
                else
                {
                    //最終的にCopyToで終端まで移動できるものかチェックして
                    //終端でない場合はSetValueへの移動処理を飛ばす
                    //元データが正常かどうかはチェックしない。
                    object o = p.GetValue(al[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    al.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// オブジェクトコピー
        /// </summary>
        /// <param name="bTo">方向(true:非シーケンス→シーケンス)</param>
        /// <param name="table">オブジェクト変換対応表</param>
        /// <param name="input">変換元</param>
        /// <param name="output">変換先</param>
        public void CopyTo(bool bTo,string[,] table, object input, object output)
        {
            int row,srcNum;

            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            row = 0;
            srcNum =0;
            // With bTo true the input is read along column 1 and the output written along column
            // 0; false reverses this. In the converters, column 0 names the MessageLink4_7Library
            // type and column 1 the SequenceLinkLibrary type.
            if (bTo)
            {
                row = 1;
            }
            else
            {
                srcNum = 1;
            }

            // table.Length counts every cell of the n-by-2 table, so halving gives the row count;
            // a 3-row table has Length 6 and runs rows 0 to 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object inputValue = GetTargetObject(table[i,row], input);
                object outputValue = null;

                // A row applies only when the output's simple type name equals the destination
                // path's first segment, so rows naming another type are skipped without error; the
                // source path's first segment is never checked.
                if (output.GetType().Name == table[i, srcNum].Split('.')[0])
                {
                    outputValue = GetTargetObject(table[i, srcNum], output);
                    // AToB replaces the passed destination value before filling it. The result is
                    // written back only when AToB returns true, so a null or unconvertible source
                    // leaves the destination property untouched; SetValue's return value is
                    // ignored.
                    if (AToB(inputValue,ref outputValue))
                    {
                        SetValue(output,table[i,srcNum].Split('.'),outputValue);
                    }
                }
            }

            return;
        }

        /// <summary>
        /// オブジェクトコピー
        /// </summary>
        /// <param name="objA">変換元</param>
        /// <param name="objB">変換先</param>
        public bool AToB(object objA,ref object objB)
        {
            // A null source returns false and leaves objB as passed.
            if (objA != null)
            {
                // Each element is converted on its own, and a failed element becomes null in its
                // slot so indexes still line up with the source. The whole call fails only when
                // ToArrayObject cannot build a typed array.
                if (objA.GetType().IsArray)
                {
                    ArrayList alRet = new ArrayList();
                    var objArray = SeparateObject(objA);

                    foreach (var objElement in objArray)
                    {
                        object obj = null;
                        if (AToB(objElement, ref obj))
                        {
                            alRet.Add(obj);
                        }
                        else
                        {
                            alRet.Add(null);
                        }
                    }

                    objB = ToArrayObject(alRet);

                    if (objB == null)
                    {
                        return false;
                    }

                    return true;
                }
                else
                {
                    // Non-array values start from a fresh object of the counterpart type, so
                    // anything objB held before is discarded.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    // Only simple names are compared, so the two StatusErrorInfo types match
                    // across libraries. When the names differ, the fresh unfilled object is still
                    // returned with true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // System types such as string are shared by reference rather than copied.
                        if(7 < objA.GetType().FullName.Length)
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }

                        PropertyInfo[] properties =
                                      objA.GetType().GetProperties();

                        // Each public source property that has a same-named destination property
                        // is converted recursively. Properties missing on the destination are
                        // skipped, and those whose conversion fails keep the fresh object's value.
                        foreach (PropertyInfo property in properties)
                        {
                            PropertyInfo pro = objB.GetType().GetProperty(property.Name);
                            if (pro != null)
                            {
                                object o = pro.GetValue(objB, null);

                                if (AToB(property.GetValue(objA,null),ref o))
                                {
                                    pro.SetValue(objB, o, null);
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
