/*
 * Copies values between the SDK's IF object trees and the message library's IF object trees by
 * reflection. CopyTo walks a two-column table of dotted property paths. For each row it reads the
 * source value with GetTargetObject, converts it into the other library's type with AToB, and
 * writes it with SetValue. AToB recurses through properties and arrays: for each class it makes a
 * fresh instance through InstanceObject, whose type name comes from ConvertFullName swapping one
 * library's namespace prefix for the other's. Arrays are rebuilt as typed arrays by ToArrayObject.
 * The two header fields set in the constructor decide which namespaces ConvertFullName swaps.
 */
using System;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// 値のコピー
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// MesaageLibraryのヘッダ
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// SDKLibraryのヘッダ
        /// </summary>
        private string strSdkIFHeader ;
        
        /// <summary>
        /// Flg
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// Flg
        /// </summary>
        public bool bOutFlg2;
        
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="bDefineItems"></param>
        public CopyValue(bool bDefineItems)
        {
            // Passing true makes ConvertFullName work on the Define namespaces instead of the IF
            // ones, so its specific branches look for names such as
            // "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.Define.AppReqExtConfirmNS". The
            // CheckData branches are unaffected because they use no header.
            if (bDefineItems == true)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.Define.";
            }
            else
            {
                strMessageHeader    = "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.";
                strSdkIFHeader      = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // These are the IF headers, the same as the bDefineItems false case; ConfirmParameter
            // and DeviceInfoParameter both create CopyValue through this constructor.
            strMessageHeader    = "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.";
            strSdkIFHeader      = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            bOutFlg = false;
            bOutFlg2 = false;
        }
        /// <summary>
        /// フルネームへの変換
        /// </summary>
        /// <param name="s">変換対象の文字列</param>
        /// <returns>変換結果</returns>
        private string ConvertFullName(string s)
        {
            // Branches are tried in order and the first match wins, each pair checking the
            // message-side prefix before the SDK-side one. Replace rewrites only the matched
            // prefix and keeps the rest of the name, such as the type name or a trailing "[]".
            // CheckData names are swapped without using either header.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData");
            }
            
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtConfirmNS", strSdkIFHeader + "ReqConfirmNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqConfirmNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqConfirmNS", strMessageHeader + "AppReqExtConfirmNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtConfirmNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtConfirmNS", strSdkIFHeader + "ResConfirmNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResConfirmNS"))
            {
                return s.Replace(strSdkIFHeader + "ResConfirmNS", strMessageHeader + "AppResExtConfirmNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCounterDataNS"))
            {
                return s.Replace(strMessageHeader + "AppReqExtGetCounterDataNS", strSdkIFHeader + "ReqGetCounterDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCounterDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ReqGetCounterDataNS", strMessageHeader + "AppReqExtGetCounterDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCounterDataNS"))
            {
                return s.Replace(strMessageHeader + "AppResExtGetCounterDataNS", strSdkIFHeader + "ResGetCounterDataNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCounterDataNS"))
            {
                return s.Replace(strSdkIFHeader + "ResGetCounterDataNS", strMessageHeader + "AppResExtGetCounterDataNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
            	// The device-info reply namespace maps to DeviceInfoNS on the SDK side, not to a
            	// Res-prefixed name.
            	return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
            	return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // From here on, the namespace name is the same on both sides, so these branches
                // give the same result as the header-only fallback below.
                return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
            }
            
            else if (0 <= s.IndexOf(strMessageHeader + "Common"))
            {
                return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "Common"))
            {
                return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
            }
            
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else
            {
            	// Any other name under either header has only the header swapped. A name under
            	// neither header, such as "System.Int32", is returned unchanged.
            	if (0 <= s.IndexOf(strMessageHeader))
                {
                    return s.Replace(strMessageHeader, strSdkIFHeader);
                }
                else if (0 <= s.IndexOf(strSdkIFHeader))
                {
                    return s.Replace(strSdkIFHeader, strMessageHeader);
                }
            }
            return s;
        }
        /// <summary>
        /// オブジェクト配列の型に変換
        /// </summary>
        /// <param name="ar"></param>
        /// <returns></returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from already converted elements. The runtime type of the first
            // non-null element picks the element type, and null entries keep their positions; for
            // example, [null, "a", "b"] yields a string[3] holding null, "a", "b". Every non-null
            // element must have that same type, or the cast throws InvalidCastException. A null or
            // empty list returns null.
            if (ar != null)
            {
                if (0 < ar.Count)
                {
                    object objTmp = null;
                    for (int i = 0; i < ar.Count; ++i)
                    {
                        if (ar[i] != null)
                        {
                            objTmp = ar[i];
                            break;
                        }
                    }
                    // A list holding only nulls gives no type to build from, so null is returned,
                    // and AToB treats that as failure.
                    if (objTmp == null)
                    {
                        return null;
                    }
                    // Only string and the listed SDK and message-library element types are
                    // handled; any other type falls out of the switch and gives null.
                    switch (objTmp.GetType().FullName)
                    {
                        case "System.String":
                            string[] strArray = new string[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                                strArray[i] = (string)ar[i];
                            }
                            return strArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo":
                            IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoArray = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	StatusErrorInfoArray[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return StatusErrorInfoArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusErrorInfo":
                            MessageOtherA1_0Library.IF.StatusInfoNS.StatusErrorInfo[] MStatusErrorInfoArray = new MessageOtherA1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MStatusErrorInfoArray[i] = (MessageOtherA1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return MStatusErrorInfoArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceArray = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	AuthenticationDeviceArray[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return AuthenticationDeviceArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                            MessageOtherA1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] MAuthenticationDeviceArray = new MessageOtherA1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MAuthenticationDeviceArray[i] = (MessageOtherA1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return MAuthenticationDeviceArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformationArray = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	AuthenticationServerInformationArray[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return AuthenticationServerInformationArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                            MessageOtherA1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] MAuthenticationServerInformationArray = new MessageOtherA1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MAuthenticationServerInformationArray[i] = (MessageOtherA1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return MAuthenticationServerInformationArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfoArray = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	InterpreterInfoArray[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return InterpreterInfoArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                            MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] MInterpreterInfoArray = new MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MInterpreterInfoArray[i] = (MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return MInterpreterInfoArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfoArray = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	RawPortInfoArray[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return RawPortInfoArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                            MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] MRawPortInfoArray = new MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MRawPortInfoArray[i] = (MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return MRawPortInfoArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue":
                            IF.Common.PrintFunctionInformationNS.Queue[] QueueArray = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	QueueArray[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return QueueArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                            MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Queue[] MQueueArray = new MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MQueueArray[i] = (MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return MQueueArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUriArray = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	PrinterUriArray[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return PrinterUriArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                            MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] MPrinterUriArray = new MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MPrinterUriArray[i] = (MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return MPrinterUriArray;
                        case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation":
                            IF.Common.PrintFunctionInformationNS.Operation[] OperationArray = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	OperationArray[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return OperationArray;
                        case "DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                            MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Operation[] MOperationArray = new MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; ++i)
                            {
                            	MOperationArray[i] = (MessageOtherA1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return MOperationArray;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// 該当のオブジェクトへの最後のオブジェクトを取り出す
        /// </summary>
        /// <param name="target"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object GetTargetObject(string target, object obj)
        {
            // The first path segment names the root and is never looked up, so
            // "ReqConfirm.Session" reads input.Session whatever the input's type, and a
            // one-segment path returns obj itself. Null comes back when a segment names no public
            // property on the current object, or when any value along the path, including the last
            // one, is null.
            ArrayList arObject = new ArrayList();
            string[] str = target.Split('.');
            
            arObject.Add(obj);
            for (int i = 1; i < str.Length; ++i)
            {
                PropertyInfo p = arObject[i-1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return null;
                }
                
                object oTmp = p.GetValue(arObject[i-1], null);
                if (oTmp == null)
                {
                    return null;
                }
                else
                {
                    arObject.Add(oTmp);
                }
            }
            return arObject[arObject.Count-1];
        }
        /// <summary>
        /// 型の名前からインスタンスを取得
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // String and NetworkCredential are created here directly. A message-library name is
            // rewritten by ConvertFullName and built with this library's Instance; any other name
            // is rewritten and built with the message library's Instance. A null result makes AToB
            // fail.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_0Library"))
            {
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
            else
            {
                MessageOtherA1_0Library.Instance i = new MessageOtherA1_0Library.Instance();
                return i.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// オブジェクトを分解
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // Arrays whose type name starts with "System.", such as string[], are cast straight to
            // object[]; the 7 < Length check keeps Substring in range. Other arrays are split by
            // the Instance helper of the library named in their type. Null input gives null.
            if (obj != null)
            {
                if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
                else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_0Library"))
                {
                    Instance i = new Instance();
                    return i.Separate(obj);
                }
                else
                {
                    MessageOtherA1_0Library.Instance i = new MessageOtherA1_0Library.Instance();
                    return i.Separate(obj);
                }
            }
            return null;
        }
        /// <summary>
        /// 指定した名前のプロパティに値を設定
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="str"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList arObject = new ArrayList();
            
            arObject.Add(obj);
            PropertyInfo p = null;
            
            // Walks the same path as GetTargetObject but sets the last segment instead of reading
            // it. Returns false when a segment names no property or a parent on the path is null.
            for (int i = 1; i < str.Length; ++i)
            {
                p = arObject[i-1].GetType().GetProperty(str[i]);
                if (p == null)
                {
                    return false;
                }
                // On the last segment the value is written into the object the walk has reached.
                // With a one-segment path the loop never runs and true is returned without writing
                // anything.
                if (i+1 == str.Length)
                {
                    p.SetValue(arObject[arObject.Count-1], Value, null);
                }
                else
                {
                    // A null parent on the path gives false, so nothing is written.
                    object oTmp = p.GetValue(arObject[i-1], null);
                    if (oTmp == null)
                    {
                        return false;
                    }
                    arObject.Add(oTmp);
                }
            }
            return true;
        }
        /// <summary>
        /// 値のコピー
        /// </summary>
        /// <param name="bTo">方向</param>
        /// <param name="table">コピーの対応表</param>
        /// <param name="input">コピー元の値</param>
        /// <param name="output">コピー先の値</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // A null input or output throws ArgumentNullException before any row is copied.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            
            int iBeforeI = 0;
            int iAfterI = 0;
            // bTo picks the columns: true reads column 1 from input and writes column 0 into
            // output, and false does the reverse. For example, with true, the row {
            // "AppReqExtConfirm.Session", "ReqConfirm.Session" } reads input.Session and writes
            // output.Session.
            if (bTo == true)
            {
                iBeforeI = 1;
            }
            else
            {
                iAfterI = 1;
            }
            
            // A two-column table has a Length equal to twice its row count, so this loop visits
            // each row once.
            for (int i = 0; i < table.Length / 2; ++i)
            {
                // コピー元のオブジェクトの取り出し
                object valueA = GetTargetObject(table[i, iBeforeI], input);
                object valueB = null;
                
                // コピー先のオブジェクトの当てはめる先の親を取得
                if (output.GetType().Name == table[i, iAfterI].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it whenever the
                    // source is non-null. A null or unreachable source makes AToB return false, so
                    // the destination keeps its existing value. The result of SetValue is not
                    // checked.
                    valueB = GetTargetObject(table[i, iAfterI], output);
                    if (AToB(valueA, ref valueB))
                    {
                        SetValue(output, table[i, iAfterI].Split('.'), valueB);
                    }
                }
            }
        }
        /// <summary>
        /// オブジェクトAの値を、オブジェクトBの型に合わせて、BにAの値をコピー
        /// </summary>
        /// <param name="objA">オブジェクトA</param>
        /// <param name="objB">オブジェクトB</param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as it was, so callers keep the
            // destination's existing value.
            if (objA != null)
            {
                // Arrays are split into elements, and each element is converted recursively. An
                // element that fails becomes null so positions stay aligned, and the typed array
                // is then rebuilt by ToArrayObject.
                if (objA.GetType().IsArray)
                {
                    ArrayList arList = new ArrayList();
                    object[] obj = SeparateObject(objA);
                    
                    foreach (object ob in obj)
                    {
                        object oTmp = null;
                        if (AToB(ob, ref oTmp))
                        {
                            arList.Add(oTmp);
                        }
                        else
                        {
                            arList.Add(null);
                        }
                    }
                    
                    objB = ToArrayObject(arList);
                    if (objB == null)
                    {
                        // A null here means an empty, all-null or unsupported array, and it is
                        // failure. objB is left null, but CopyTo and the property loop below only
                        // use objB after a true result.
                        return false;
                    }
                    return true;
                }
                
                // For a non-array value, a fresh instance of the other library's type is made from
                // the source's full name. For a string this is only a placeholder that is replaced
                // below.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    //見つからなかった場合は、失敗とする
                    return false;
                }
                
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                // Only short names are compared, so the message-library and SDK StatusErrorInfo
                // classes count as the same. When the names differ, the fresh instance is returned
                // with no properties copied.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // For a System type such as String or NetworkCredential, the source object
                    // itself is assigned, so the destination shares the same reference.
                    if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        //System型は変換不能
                        objB = objA;
                        return true;
                    }
                    else
                    {
                        // Each public property of the source is copied into the same-named
                        // property of the new instance by recursing through AToB. Properties
                        // missing on the destination are skipped. A property is set only when its
                        // conversion succeeds, so null source properties leave the new instance's
                        // own value.
                        foreach (PropertyInfo p in objA.GetType().GetProperties())
                        {
                            PropertyInfo infoB = objB.GetType().GetProperty(p.Name);
                            if (infoB != null)
                            {
                                object oTmp = infoB.GetValue(objB, null);
                                if (AToB(p.GetValue(objA, null), ref oTmp))
                                {
                                    infoB.SetValue(objB, oTmp, null);
                                }
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }
    }
}
