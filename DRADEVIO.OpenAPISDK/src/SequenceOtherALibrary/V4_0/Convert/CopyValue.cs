/*
 * Copies values between two parallel object families, the MessageOtherA4_0Library types and the
 * SequenceOtherALibrary types, by reflection. CopyTo walks a two-column table of dotted property
 * paths, reads each source value with GetTargetObject, converts it with AToB and writes it with
 * SetValue. AToB asks InstanceObject for a counterpart, which maps the type name with
 * ConvertFullName and calls an Instance factory, then recurses into same-named properties. Arrays
 * are split by SeparateObject, converted element by element and rebuilt by ToArrayObject. The two
 * namespace prefixes set in the constructor are the only fields the conversion reads.
 */
namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert
{
    using System;
    using System.Reflection;

    internal class CopyValue
    {
        public bool bOutFlg;
        public bool bOutFlg2;
        /// <summary>
        /// Namespace prefix of the message-side types. ConvertFullName swaps it with
        /// strSdkIFHeader, so the two must name matching namespaces in the two libraries.
        /// </summary>
        private string strMessageHeader;
        private string strSdkIFHeader;

        /// <summary>
        /// With bDefineItems true, names under the Define namespaces of both libraries are mapped
        /// instead of those under IF. With false, the prefixes are the same as those the
        /// parameterless constructor sets.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            }
        }

        /// <summary>
        /// Sets the IF prefixes. ConfirmParameter and DeviceInfoParameter create one of these for
        /// each conversion call.
        /// </summary>
        public CopyValue()
        {
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            this.bOutFlg = false;
            this.bOutFlg2 = false;
        }

        /// <summary>
        /// Maps a full type name from one object family to the matching name in the other, in
        /// either direction. Example:
        /// "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo". Only the
        /// namespace part is rewritten; the class name after it is kept.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Checks run in order and the first match returns. Each renamed namespace must
            // therefore be tested before the generic header swap at the end, which would keep the
            // old namespace name. The CheckData names are mapped by their full namespace,
            // whichever headers were chosen.
            if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.CheckData");
            }
            if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData");
            }
            // Example:
            // "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm"
            // becomes
            // "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS.AppReqExtConfirm". The
            // class name after the namespace is left as it was.
            if (s.IndexOf(this.strMessageHeader + "AppReqExtConfirmNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtConfirmNS", this.strSdkIFHeader + "ReqConfirmNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqConfirmNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqConfirmNS", this.strMessageHeader + "AppReqExtConfirmNS");
            }
            if (s.IndexOf(this.strMessageHeader + "AppResExtConfirmNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtConfirmNS", this.strSdkIFHeader + "ResConfirmNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResConfirmNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResConfirmNS", this.strMessageHeader + "AppResExtConfirmNS");
            }
            if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCounterDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCounterDataNS", this.strSdkIFHeader + "ReqGetCounterDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ReqGetCounterDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCounterDataNS", this.strMessageHeader + "AppReqExtGetCounterDataNS");
            }
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetCounterDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCounterDataNS", this.strSdkIFHeader + "ResGetCounterDataNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "ResGetCounterDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCounterDataNS", this.strMessageHeader + "AppResExtGetCounterDataNS");
            }
            // The device-info response namespace maps to DeviceInfoNS on the SDK side, and a
            // DeviceInfoNS name maps back to AppResExtGetDeviceInfoNS.
            if (s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            if (s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }
            if (s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }
            // Names nested under Common, such as
            // Common.AuthenticationDeviceNS.AuthenticationDevice, are handled here. "Common" is
            // also a prefix of "CommonLibrarySettingNS", but that namespace is caught earlier, and
            // this replacement would give it the same result anyway.
            if (s.IndexOf(this.strMessageHeader + "Common") >= 0)
            {
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }
            if (s.IndexOf(this.strSdkIFHeader + "Common") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }
            if (s.IndexOf(this.strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            if (s.IndexOf(this.strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }
            // Any other name under one of the headers only has the header swapped. A name under
            // neither header, such as "System.String", comes back unchanged.
            if (s.IndexOf(this.strMessageHeader) >= 0)
            {
                return s.Replace(this.strMessageHeader, this.strSdkIFHeader);
            }
            if (s.IndexOf(this.strSdkIFHeader) >= 0)
            {
                return s.Replace(this.strSdkIFHeader, this.strMessageHeader);
            }
            return s;
        }

        /// <summary>
        /// Rebuilds a typed array from converted elements. The element type comes from the first
        /// non-null entry and every entry is cast to it, so the list [null, "a", "b"] becomes a
        /// string[3] holding null, "a" and "b". Returns null for a null or empty list, for a list
        /// of only nulls, and for an element type with no case below. AToB treats that null as
        /// failure.
        /// </summary>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object obj2 = null;
                for (int j = 0; j < ar.Count; j++)
                {
                    if (ar[j] != null)
                    {
                        obj2 = ar[j];
                        break;
                    }
                }
                if (obj2 == null)
                {
                    return null;
                }
                // Cases match on the full type name, so each library's version of an element class
                // needs its own case.
                switch (obj2.GetType().FullName)
                {
                    case "System.String":
                        {
                            string[] strArray = new string[ar.Count];
                            for (int k = 0; k < ar.Count; k++)
                            {
                                strArray[k] = (string) ar[k];
                            }
                            return strArray;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[] infoArray = new SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int m = 0; m < ar.Count; m++)
                            {
                                infoArray[m] = (SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo) ar[m];
                            }
                            return infoArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo[] infoArray2 = new MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int n = 0; n < ar.Count; n++)
                            {
                                infoArray2[n] = (MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo) ar[n];
                            }
                            return infoArray2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] deviceArray = new SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int num5 = 0; num5 < ar.Count; num5++)
                            {
                                deviceArray[num5] = (SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[num5];
                            }
                            return deviceArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageOtherA4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] deviceArray2 = new MessageOtherA4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int num6 = 0; num6 < ar.Count; num6++)
                            {
                                deviceArray2[num6] = (MessageOtherA4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice) ar[num6];
                            }
                            return deviceArray2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] informationArray = new SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int num7 = 0; num7 < ar.Count; num7++)
                            {
                                informationArray[num7] = (SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[num7];
                            }
                            return informationArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageOtherA4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] informationArray2 = new MessageOtherA4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int num8 = 0; num8 < ar.Count; num8++)
                            {
                                informationArray2[num8] = (MessageOtherA4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation) ar[num8];
                            }
                            return informationArray2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] infoArray3 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int num9 = 0; num9 < ar.Count; num9++)
                            {
                                infoArray3[num9] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[num9];
                            }
                            return infoArray3;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] infoArray4 = new MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int num10 = 0; num10 < ar.Count; num10++)
                            {
                                infoArray4[num10] = (MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo) ar[num10];
                            }
                            return infoArray4;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] infoArray5 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int num11 = 0; num11 < ar.Count; num11++)
                            {
                                infoArray5[num11] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[num11];
                            }
                            return infoArray5;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] infoArray6 = new MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int num12 = 0; num12 < ar.Count; num12++)
                            {
                                infoArray6[num12] = (MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo) ar[num12];
                            }
                            return infoArray6;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[] queueArray = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int num13 = 0; num13 < ar.Count; num13++)
                            {
                                queueArray[num13] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue) ar[num13];
                            }
                            return queueArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] queueArray2 = new MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int num14 = 0; num14 < ar.Count; num14++)
                            {
                                queueArray2[num14] = (MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Queue) ar[num14];
                            }
                            return queueArray2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] uriArray = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int num15 = 0; num15 < ar.Count; num15++)
                            {
                                uriArray[num15] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[num15];
                            }
                            return uriArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] uriArray2 = new MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int num16 = 0; num16 < ar.Count; num16++)
                            {
                                uriArray2[num16] = (MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri) ar[num16];
                            }
                            return uriArray2;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[] operationArray = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int num17 = 0; num17 < ar.Count; num17++)
                            {
                                operationArray[num17] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation) ar[num17];
                            }
                            return operationArray;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] operationArray2 = new MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int num18 = 0; num18 < ar.Count; num18++)
                            {
                                operationArray2[num18] = (MessageOtherA4_0Library.IF.Common.PrintFunctionInformationNS.Operation) ar[num18];
                            }
                            return operationArray2;
                        }
                }
            }
            return null;
        }

        /// <summary>
        /// Follows a dotted path down from obj, starting with the second segment; the first segment
        /// is not looked up. For "AppResExtConfirm.Result" it returns obj.Result. Returns null when
        /// a property is missing or any value along the path is null. A path of one segment returns
        /// obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            string[] strArray = target.Split(new char[] { '.' });
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.Add(obj);
            // The list holds each object reached so far, so list[i - 1] is the parent on which
            // segment i is looked up.
            for (int i = 1; i < strArray.Length; i++)
            {
                System.Reflection.PropertyInfo property = list[i - 1].GetType().GetProperty(strArray[i]);
                if (property == null)
                {
                    return null;
                }
                object obj3 = property.GetValue(list[i - 1], null);
                if (obj3 == null)
                {
                    return null;
                }
                list.Add(obj3);
            }
            return list[list.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a source type name. Returns "" for strings and a new
        /// NetworkCredential for credentials. Every other name is first mapped by ConvertFullName
        /// and then passed to a factory's Create.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                // The empty string only serves the type-name comparison in AToB, which then
                // returns the source string itself.
                return "";
            }
	        if (typeName == "System.Net.NetworkCredential")
	        {
		        return new System.Net.NetworkCredential();
	        }
            // The library of the source type picks the factory. A message-library name is mapped
            // and created through Instance, and any other name goes to
            // MessageOtherA4_0Library.Instance.
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA4_0Library") >= 0)
            {
                Instance temp = new Instance();
                return temp.Create(this.ConvertFullName(typeName));
            }
            MessageOtherA4_0Library.Instance instance2 = new MessageOtherA4_0Library.Instance();
            return instance2.Create(this.ConvertFullName(typeName));
        }

        /// <summary>
        /// Splits an array into its elements as object[]. Arrays whose type name starts with
        /// "System.", such as System.String[], are cast directly. Other arrays go to the Separate
        /// method of the factory matching the library their type name contains. A null input gives
        /// null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // The length test keeps Substring(0, 7) from throwing on a type name shorter than
            // seven characters.
            if ((7 < obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[]) obj;
            }
            if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA4_0Library") >= 0)
            {
                Instance temp = new Instance();
                return temp.Separate(obj);
            }
            MessageOtherA4_0Library.Instance instance2 = new MessageOtherA4_0Library.Instance();
            return instance2.Separate(obj);
        }

        /// <summary>
        /// Writes Value at a dotted path below obj, skipping the first segment as GetTargetObject
        /// does; for ["ResConfirm", "Result"] it sets obj.Result. Intermediate objects must already
        /// exist. A missing property or a null step returns false and writes nothing, and a path of
        /// one segment writes nothing but returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.Add(obj);
            PropertyInfo info = null;
            for (int i = 1; i < str.Length; i++)
            {
                info = list[i - 1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                // On the last segment the setter runs on the deepest object reached. The continue
                // then ends the loop, because i has reached the last index.
                if ((i + 1) == str.Length)
                {
                    info.SetValue(list[list.Count - 1], Value, null);
                    continue;
                }
                object obj2 = info.GetValue(list[i - 1], null);
                if (obj2 == null)
                {
                    return false;
                }
                list.Add(obj2);
            }
            return true;
        }

        /// <summary>
        /// Copies each table row from input to output. bTo picks the direction: true reads the path
        /// in column 1 and writes the path in column 0, and false reads column 0 and writes column
        /// 1. Both objects must be non-null or an ArgumentNullException is thrown. A row whose
        /// source is missing or null leaves the output's value as constructed.
        /// </summary>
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
            int num = 0;
            int num2 = 0;
            if (bTo)
            {
                num = 1;
            }
            else
            {
                num2 = 1;
            }
            // Length of a string[,] counts every element, so a table of three rows has Length 6
            // and the loop runs three times.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                object targetObject = this.GetTargetObject(table[i, num], input);
                object objB = null;
                // Only the destination path's first segment is compared, against the output's
                // simple type name, and a row naming another type is skipped. In
                // ConfirmParameter.ToResSdkIF the output is ResConfirm, so both "ResConfirm.*"
                // rows pass.
                if (output.GetType().Name == table[i, num2].Split(new char[] { '.' })[0])
                {
                    // The destination's current value is passed in, but AToB replaces it whenever
                    // it returns true, and SetValue then stores the new object.
                    objB = this.GetTargetObject(table[i, num2], output);
                    if (AToB(targetObject, ref objB))
                    {
                        this.SetValue(output, table[i, num2].Split(new char[] { '.' }), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a counterpart from the other library, stores it in objB and returns
        /// whether objB holds a usable value. A null objA returns false and leaves objB as passed.
        /// That is how CopyTo and the property loop below keep an existing destination value.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Elements are converted one by one. An element that fails becomes null so
                // positions stay aligned, so a three-element array with a null middle item yields
                // three entries with a null middle.
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList ar = new System.Collections.ArrayList();
                    foreach (object obj2 in this.SeparateObject(objA))
                    {
                        object obj3 = null;
                        if (this.AToB(obj2, ref obj3))
                        {
                            ar.Add(obj3);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    objB = this.ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                // Asks for an empty instance under the mapped type name. A null result ends the
                // conversion as a failure.
                objB = this.InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if ((objA.GetType() == null) || (objB.GetType() == null))
                {
                    return false;
                }
                // Properties are copied only when both simple type names agree. When they differ,
                // the fresh empty instance is still returned as a success.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // For System types the new instance only served the name check, and objA
                    // itself is handed back. Strings and boxed values therefore pass through as
                    // they are.
                    if ((7 < objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                    {
                        objB = objA;
                        return true;
                    }
                    // Each public property of objA is matched by name on objB, and one missing on
                    // objB is skipped. A null source value leaves objB's existing value in place,
                    // because the setter runs only when the recursive call returns true.
                    foreach (PropertyInfo info in objA.GetType().GetProperties())
                    {
                        PropertyInfo info2 = objB.GetType().GetProperty(info.Name);
                        if (info2 != null)
                        {
                            object obj4 = info2.GetValue(objB, null);
                            if (this.AToB(info.GetValue(objA, null), ref obj4))
                            {
                                info2.SetValue(objB, obj4, null);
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
