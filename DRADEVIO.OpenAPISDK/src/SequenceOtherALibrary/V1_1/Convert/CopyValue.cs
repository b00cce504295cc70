/*
 * Converts objects between message-library types and sequence-library types that share simple type
 * names, using reflection. CopyTo walks a two-column table of dotted property paths. For each row
 * it reads the source value with GetTargetObject, converts it with AToB and writes it back with
 * SetValue. AToB recurses through arrays and public properties and creates each counterpart
 * through InstanceObject, which maps the full type name with ConvertFullName and the prefix pair
 * chosen in the constructor. Arrays are split into elements by SeparateObject and rebuilt as typed
 * arrays by ToArrayObject.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageOtherA1_1Library;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;
using System.Reflection;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_1.Convert
{
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix on the message-library side, ending in a dot; ConvertFullName swaps it
        /// with strSdkIFHeader in either direction.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix on the sequence-library side, paired with strMessageHeader so that both
        /// always point at the same family, Define or IF.
        /// </summary>
        private string strSdkIFHeader;

        public bool bOutFlg;
        public bool bOutFlg2;

        /// <summary>
        /// True selects the Define namespaces and false the IF namespaces. The IF namespaces are
        /// also what the parameterless constructor uses.
        /// </summary>
        public CopyValue(bool bDefineItems)
        {
            if (bDefineItems)
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.Define.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.Define.";
            }
            else
            {
                strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.";
                strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            }
        }

        /// <summary>
        /// Uses the IF prefixes and clears both flags; every Convert class shown builds its
        /// CopyValue this way.
        /// </summary>
        public CopyValue()
        {
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            this.bOutFlg = false;
            this.bOutFlg2 = false;
        }

        /// <summary>
        /// Rewrites a full type name to its counterpart on the other side. Branches are tested in
        /// order, only the first match is applied, and Replace rewrites every occurrence of the
        /// matched text. Renamed segments such as AppResExtGetDeviceInfoNS must be tested before
        /// the bare header, which would keep the old segment. Example with the IF prefixes:
        /// ...MessageOtherA1_1Library.IF.StatusInfoNS.StatusErrorInfo misses every earlier test and
        /// becomes ...SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // The CheckData namespaces are fixed strings, so they map the same way whichever
            // prefix pair the constructor chose.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData");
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
                // Here the namespace segment itself is renamed while the type name after it stays,
                // so ...IF.AppResExtGetDeviceInfoNS.X becomes ...IF.DeviceInfoNS.X.
                return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS"))
            {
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
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))	// NSが付いている場合の処理
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))	// NSが付いている場合の処理
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader))
            {
                // Fallback for any other name under a header: only the prefix is swapped and the
                // rest of the name is kept.
                return s.Replace(strMessageHeader, strSdkIFHeader);
            }
            else if (0 <= s.IndexOf(strSdkIFHeader))
            {
                return s.Replace(strSdkIFHeader, strMessageHeader);
            }

            // Names outside both prefixes and the CheckData namespaces, such as System types, come
            // back unchanged.
            return s;
        }

        /// <summary>
        /// Builds a typed array from converted elements. The runtime type of the first non-null
        /// element picks the element type from the listed full names. Every other non-null element
        /// must be of that type or the cast throws InvalidCastException, and null entries stay null
        /// at their index. Example: [null, "a"] gives a string[2] holding null and "a". A null or
        /// empty list, a list of only nulls, or an unlisted element type gives null, which AToB
        /// reports as a failed conversion.
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                object h = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    // AToB stores null for elements it could not convert, so the scan skips them
                    // to find a type.
                    if (ar[i] != null)
                    {
                        h = ar[i];
                        break;
                    }
                }

                if (h == null)
                {
                    return null;
                }

                switch (h.GetType().FullName)
                {
                    case "System.String":
                        string[] s = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            s[i] = (string)ar[i];
                        }
                        return s;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[] a14 = new SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a14[i] = (SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return a14;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageOtherA1_1Library.IF.StatusInfoNS.StatusErrorInfo[] a24 = new MessageOtherA1_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a24[i] = (MessageOtherA1_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return a24;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a5 = new SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a5[i] = (SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return a5;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        MessageOtherA1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] a6 = new MessageOtherA1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a6[i] = (MessageOtherA1_1Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return a6;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a7 = new SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a7[i] = (SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return a7;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        MessageOtherA1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] a8 = new MessageOtherA1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            a8[i] = (MessageOtherA1_1Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return a8;

				case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a22 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a22[i] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return a22;

					case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] a32 = new MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a32[i] = (MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return a32;

					case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a23 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a23[i] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return a23;

					case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] a33 = new MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a33[i] = (MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return a33;

					case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue":
						SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[] a27 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a27[i] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return a27;

					case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Queue":
						MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Queue[] a34 = new MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a34[i] = (MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return a34;

					case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] a25 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a25[i] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return a25;

					case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] a35 = new MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a35[i] = (MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return a35;

					case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation":
						SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[] a26 = new SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a26[i] = (SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return a26;

					case "DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Operation":
						MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Operation[] a36 = new MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							a36[i] = (MessageOtherA1_1Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return a36;
				}
			}

			return null;
		}

        /// <summary>
        /// Follows a dotted path such as AppResExtGetDeviceInfo.HDD from obj. The first segment
        /// names the root type and is skipped, and each later segment is read by reflection as a
        /// public property of the previous value. A missing property or a null value along the way
        /// gives null; a path with one segment gives obj itself.
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList list = new ArrayList();
            string[] arTarget = target.Split(new char[] { '.' });

            list.Add(obj);

            for (int i = 1; i < arTarget.Length; i++)
            {
                PropertyInfo pi = list[i - 1].GetType().GetProperty(arTarget[i]);
                if (pi == null)
                {
                    return null;
                }

                object o = pi.GetValue(list[i - 1], null);
                if (o == null)
                {
                    return null;
                }

                list.Add(o);
            }

            return list[list.Count - 1];
        }

        /// <summary>
        /// Creates an empty counterpart for a source type's full name. Strings become an empty
        /// string and NetworkCredential a new instance, with no name mapping. Any other name goes
        /// through ConvertFullName and a factory Create call: names containing the message library
        /// use the unqualified Instance, all others the message library's Instance.
        /// </summary>
        private object InstanceObject(string typeName)
        {

            if (typeName == "System.String")
            {
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_1Library"))
            {
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.Instance();
                return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements for AToB. Arrays whose full type name starts with
        /// System., such as string[], are cast directly to object[]. Any other array is split by an
        /// Instance's Separate, chosen the same way as in InstanceObject. A null argument gives
        /// null.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring(0, 7) from being called on a name too short for it.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA1_1Library"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageOtherA1_1Library.Instance();
                return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Writes Value into the property at the end of the dotted path str, walking the path the
        /// same way as GetTargetObject: segment 0 is skipped and each middle segment is read from
        /// the previous object. Example: ["DeviceInfo", "HDD"] sets obj.HDD directly. Returns false
        /// when a property is missing; a path of one segment writes nothing and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList list = new ArrayList();
            list.Add(obj);

            PropertyInfo pi = null;
            for (int i = 1; i < str.Length; i++)
            {
                pi = list[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                if (i + 1 == str.Length)
                {
                    // On the last segment list holds i entries, so list[list.Count - 1] is the
                    // parent object, the same as list[i - 1].
                    pi.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    // An intermediate value that is null gives false, so nothing is written.
                    object o = pi.GetValue(list[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    list.Add(o);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each row of table from input to output. A row pairs a message-side path in column
        /// 0 with an SDK-side path in column 1. With bTo true, column 1 is read and column 0
        /// written; with false, column 0 is read and column 1 written. Rows whose paths do not
        /// resolve or whose values do not convert leave the output untouched, and nothing is
        /// returned to report them.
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
            // from and to are column indexes, and exactly one of them becomes 1.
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

            // The table has two columns, so Length / 2 is its row count: a 13-row table has Length
            // 26 and gives 13 passes.
            for (int i = 0; i < table.Length / 2; i++)
            {
                object objA = GetTargetObject(table[i, from], input);
                object objB = null;
                // A row applies only when the first segment of the destination path equals the
                // output's simple type name, such as DeviceInfo for DeviceInfo.HDD. Other rows are
                // skipped silently.
                if (output.GetType().Name == table[i, to].Split(new char[] { '.' })[0])
                {
                    objB = GetTargetObject(table[i, to], output);
                    // The converted value is written only when AToB succeeds, so a null source
                    // value leaves the destination property as it was.
                    if (AToB(objA, ref objB))
                    {
                        SetValue(output, table[i, to].Split(new char[] { '.' }), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Converts objA into a counterpart placed in objB and returns whether objB was set. A null
        /// objA gives false and leaves objB alone. Arrays are split, each element is converted
        /// recursively with failures stored as null, and the result is rebuilt by ToArrayObject.
        /// Other objects get a new instance from InstanceObject. When its simple type name equals
        /// objA's, System types are passed by reference and other types have each public property
        /// copied recursively into the property of the same name.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    ArrayList arObj = new ArrayList();
                    // Failed elements are added as null so that each converted element keeps the
                    // index of its source element.
                    foreach (object objElement in SeparateObject(objA))
                    {
                        object obj = null;
                        if (AToB(objElement, ref obj))
                        {
                            arObj.Add(obj);
                        }
                        else
                        {
                            arObj.Add(null);
                        }
                    }
                    // The array type comes from the first non-null converted element, so a source
                    // array whose elements all fail gives false.
                    objB = ToArrayObject(arObj);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The counterpart is created from objA's full type name as mapped by
                    // ConvertFullName; a factory that returns null makes the conversion fail.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // When the simple names differ, the new instance is returned unfilled and the
                    // result is still true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // System types such as strings are not rebuilt: objB takes the same
                            // reference as objA. For a string, InstanceObject returned "" whose
                            // Name, String, matches, so this branch replaces it.
                            objB = objA;
                            return true;
                        }

                        // Properties missing on objB's type are skipped, and a property whose
                        // value fails to convert keeps what the new instance set.
                        foreach (PropertyInfo piA in objA.GetType().GetProperties())
                        {
                            PropertyInfo piB = objB.GetType().GetProperty(piA.Name);
                            if (piB != null)
                            {
                                // The current value only seeds o; AToB has replaced it whenever
                                // the result is written.
                                object o = piB.GetValue(objB, null);
                                if (AToB(piA.GetValue(objA, null), ref o))
                                {
                                    piB.SetValue(objB, o, null);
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
