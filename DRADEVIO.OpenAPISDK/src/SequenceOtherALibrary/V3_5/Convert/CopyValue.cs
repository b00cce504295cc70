/*
 * Copies values between objects of two parallel libraries, SequenceOtherALibrary and
 * MessageOtherA3_5Library, whose types AToB pairs up by matching type and property names across
 * different namespaces. CopyTo walks a two-column table of dotted property paths: it reads each
 * source path with GetTargetObject, converts the value with AToB and writes the result with
 * SetValue. AToB recurses through public properties and arrays, and gets each counterpart object
 * from InstanceObject, which rewrites type names with ConvertFullName and asks an Instance factory
 * to build them. SeparateObject splits arrays into elements and ToArrayObject rebuilds them as
 * typed arrays. The namespace headers chosen in the constructor decide which names ConvertFullName
 * rewrites.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
	internal class CopyValue
	{
		/// <summary>
		/// Namespace prefix on the MessageOtherA3_5Library side; ConvertFullName swaps it with
		/// strSdkIFHeader, and the constructors set both to either the Define or the IF namespaces.
		/// </summary>
		string strMessageHeader;
		string strSdkIFHeader;

		/// <summary>
		/// 流线格式标志
		/// </summary>
		public bool bOutFlg;

        /// <summary>
        /// 流線格式標志
        /// </summary>
        public bool bOutFlg2;

        /// <summary>
        /// True selects the Define namespaces and false the IF namespaces; both flags keep their
        /// default false either way.
        /// </summary>
        public CopyValue(bool bDefineItems)
		{
			if (bDefineItems)
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.Define.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.Define.";
			}
			else
			{
				strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.";
				strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
			}
        }

        /// <summary>
        /// コンストラ
        /// </summary>
        public CopyValue()
        {
            // Same prefixes as CopyValue(false), so both constructors convert IF types alike.
            strMessageHeader = "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.";
            strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.";
            bOutFlg = false;
            bOutFlg2 = false;
        }

        /// <summary>
        /// Rewrites a full type name to its counterpart in the other library by replacing the
        /// namespace prefix of the first branch that matches; only that one branch is applied, and
        /// a name that matches no branch comes back unchanged. With the IF headers,
        /// "...MessageOtherA3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo" becomes
        /// "...SequenceOtherALibrary.IF.DeviceInfoNS.AppResExtGetDeviceInfo": only the namespace
        /// part changes, and the class name after it is kept.
        /// </summary>
        private string ConvertFullName(string s)
		{
            // CheckData names are mapped with fixed prefixes that do not depend on the
            // constructor's headers, and they are tested first so they never reach the
            // header-based branches.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.CheckData");
            }
            else if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.CheckData"))
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.CheckData");
            }

			// Renamed namespaces are tested before the plain header swap at the end, because that
			// swap would keep the old namespace name, e.g. AppReqExtConfirmNS would stay
			// AppReqExtConfirmNS instead of becoming ReqConfirmNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtConfirmNS"))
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
            else if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
            }
            else if (0 <= s.IndexOf(strMessageHeader))
			{
				return s.Replace(strMessageHeader, strSdkIFHeader);
			}
			else if (0 <= s.IndexOf(strSdkIFHeader))
			{
				return s.Replace(strSdkIFHeader, strMessageHeader);
			}
			else
			{
				// Names outside both libraries, such as System types, are returned as given.
				return s;
			}
		}

		/// <summary>
		/// Builds a typed array from converted elements, taking the element type from the full name
		/// of the first non-null element. Returns null for a null or empty list, for a list of only
		/// nulls, or for an element type that is not in the switch; AToB treats that null as a
		/// failed conversion, so the target keeps its old value. Null entries stay null in the
		/// typed array, and every non-null element is cast to the first one's type.
		/// </summary>
		private object ToArrayObject(ArrayList ar)
		{
			if (ar == null)
			{
				return null;
			}

			// An empty list skips the whole block and reaches the null at the end.
			if (0 < ar.Count)
			{
				object objTest = null;
				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						objTest = ar[i];
						break;
					}
				}

				if (objTest == null)
				{
					return null;
				}

				// Each case names a type from one of the two libraries, so arrays convert in both
				// directions; an element type listed on neither side gives null.
				switch (objTest.GetType().FullName)
				{
					case "System.String":
						string[] StrArray = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							StrArray[i] = (string)ar[i];
						}
						return StrArray;

					case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							StatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusErrorInfoArray;

					case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							StatusErrorInfoMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return StatusErrorInfoMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationDeviceArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return AuthenticationDeviceArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDeviceMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationDeviceMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return AuthenticationDeviceMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformationArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationServerInformationArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationServerInformationArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] AuthenticationServerInformationMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            AuthenticationServerInformationMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return AuthenticationServerInformationMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfoArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InterpreterInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return InterpreterInfoArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] InterpreterInfoMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            InterpreterInfoMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return InterpreterInfoMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfoArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RawPortInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return RawPortInfoArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] RawPortInfoMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            RawPortInfoMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return RawPortInfoMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[] QueueArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            QueueArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return QueueArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Queue[] QueueMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            QueueMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return QueueMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUriArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUriArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUriArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] PrinterUriMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            PrinterUriMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return PrinterUriMessageArray;

                    case "DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[] OperationArray = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OperationArray[i] = (DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OperationArray;

                    case "DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Operation[] OperationMessageArray = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            OperationMessageArray[i] = (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return OperationMessageArray;
                }
			}
			return null;
		}

		/// <summary>
		/// Follows a dotted path from obj by reflection, skipping the first segment, which names
		/// the root type and is not checked against obj. Returns null if a property name is not
		/// found or if any value along the way is null. For "DeviceInfo.HDD" it returns obj.HDD,
		/// and a path with a single segment returns obj itself.
		/// </summary>
		private object GetTargetObject(string target, object obj)
		{
			// arObject keeps each object found on the path, so step i reads its property from the
			// object found at step i - 1.
			ArrayList arObject = new ArrayList();
			string[] strList = target.Split('.');
			arObject.Add(obj);
			for (int i = 1; i < strList.Length; i++)
			{
				System.Reflection.PropertyInfo info = arObject[i - 1].GetType().GetProperty(strList[i]);
				if (info == null)
				{
					return null;
				}
				object tmpobj = info.GetValue(arObject[i - 1], null);
				if (tmpobj == null)
				{
					return null;
				}
				arObject.Add(tmpobj);
			}
			return arObject[arObject.Count - 1];
		}

		/// <summary>
		/// Creates a new, empty object of the counterpart type for AToB. Strings get "" and
		/// NetworkCredential gets a new instance; every other name is converted with
		/// ConvertFullName and built by an Instance factory, chosen by whether the source name
		/// contains MessageOtherA3_5Library. Whatever the factory returns, including null, is
		/// passed back unchanged.
		/// </summary>
		private object InstanceObject(string typeName)
		{
			// The empty string only gives AToB an object whose type name matches; AToB then
			// replaces it with the source string itself.
			if (typeName == "System.String")
			{
				return "";
			}
			else if (typeName == "System.Net.NetworkCredential")
			{
				return new System.Net.NetworkCredential();
			}
			else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA3_5Library"))
			{
				Instance instance = new Instance();
				// Create receives the name after ConvertFullName, so under matching headers it
				// builds the other library's type rather than objA's own type.
				return instance.Create(ConvertFullName(typeName));
			}
			else 
			{
				// Every remaining name, including System types other than String and
				// NetworkCredential, goes to the MessageOtherA3_5Library factory.
				MessageOtherA3_5Library.Instance sdkinstance = new MessageOtherA3_5Library.Instance();
				return sdkinstance.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// Splits an array into its elements for AToB and returns null for null. Arrays whose type
		/// name starts with "System.", such as string[], are cast straight to object[]; arrays of
		/// library types go to the Instance of their own library.
		/// </summary>
		private object[] SeparateObject(object obj)
		{
			if (obj == null)
			{
				return null;
			}

			// The length test keeps Substring(0, 7) within the name.
			if (7 < obj.GetType().FullName.Length)
			{
				if (obj.GetType().FullName.Substring(0, 7) == "System.")
				{
					return (object[])obj;
				}
			}

			// The namespace of the array's type decides which Instance runs Separate on it.
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageOtherA3_5Library"))
			{
				Instance instance = new Instance();
				return instance.Separate(obj);
			}
			else
			{
				MessageOtherA3_5Library.Instance instance = new MessageOtherA3_5Library.Instance();
				return instance.Separate(obj);
			}
		}

		/// <summary>
		/// Sets the property at the end of a dotted path, skipping the root segment as
		/// GetTargetObject does; returns false when a property name is not found or an
		/// intermediate object on the path is null.
		/// </summary>
		private bool SetValue(object obj, string[] str, object Value)
		{
			ArrayList arObject = new ArrayList();
			arObject.Add(obj);
			System.Reflection.PropertyInfo info = null;
			// A path with only the root segment skips the loop and returns true without setting
			// anything.
			for (int i = 1; i < str.Length; i++)
			{
				info = arObject[i - 1].GetType().GetProperty(str[i]);
				if (info == null)
				{
					return false;
				}

				if (i + 1 == str.Length)
				{
					// The last entry of arObject is the object reached at step i - 1, since one
					// object is added per step; the setter runs only on the final segment.
					info.SetValue(arObject[arObject.Count - 1], Value, null);
				}
				else
				{
					object tmpObj = info.GetValue(arObject[i - 1], null);
					if (tmpObj == null)
					{
						return false;
					}
					arObject.Add(tmpObj);
				}
			}
			return true;
		}

		/// <summary>
		/// Copies each row of a two-column path table from input to output. With bTo true it reads
		/// column 1 and writes column 0; with false it reads column 0 and writes column 1. A row is
		/// used only if its output path starts with the short type name of output, and other rows
		/// are skipped. A row whose source value is null or fails to convert leaves the output
		/// property as it was.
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

			// iIn and iOut are the column indexes to read and write; exactly one of them is 1.
			int iIn = 0;
			int iOut = 0;
			if (bTo)
			{
				iIn = 1;
			}
			else
			{
				iOut = 1;
			}

			object objTmpIn;
			object objTmpOut;
			// table.Length counts every cell, so half of it is the row count: a [13, 2] table has
			// Length 26 and therefore 13 rows.
			for (int i = 0; i < table.Length / 2; i++)
			{
				objTmpIn = GetTargetObject(table[i, iIn], input);

				objTmpOut = null;
				// The first path segment is compared with output.GetType().Name, the short name
				// without the namespace.
				if (output.GetType().Name == table[i, iOut].Split('.')[0])
				{
					// The current target value is fetched and passed by ref, but AToB replaces it
					// with a new object built from the source rather than filling it in.
					objTmpOut = GetTargetObject(table[i, iOut], output);
					if (AToB(objTmpIn, ref objTmpOut))
					{
						// SetValue's result is ignored, so a missing property or a null
						// intermediate on the output path silently skips the row.
						SetValue(output, table[i, iOut].Split('.'), objTmpOut);
					}
				}
			}
		}

		/// <summary>
		/// Converts objA into its counterpart in objB and returns whether objB should be written. A
		/// null objA returns false and leaves objB untouched. Arrays are converted element by
		/// element, with failed elements stored as null, and then rebuilt by ToArrayObject, so an
		/// empty array gives false. Any other object gets a new counterpart from InstanceObject:
		/// System types are then shared as they are, and library types are filled property by
		/// property through recursion.
		/// </summary>
		public bool AToB(object objA, ref object objB)
		{
			if (objA != null)
			{
				// Arrays are handled first, so InstanceObject never receives an array type name.
				if (objA.GetType().IsArray)
				{
					// 配列型
					ArrayList ar = new ArrayList();
					// 各要素を変換
					object[] objArray = SeparateObject(objA);
					foreach (object obj in objArray)
					{
						object objTmp = null;
						if (AToB(obj, ref objTmp))
						{
							ar.Add(objTmp);
						}
						else
						{
							// Storing null keeps element positions aligned with the source array.
							ar.Add(null);
						}
					}
					// objB is null here when ToArrayObject rejects the list, and false tells the
					// caller not to store it.
					objB = ToArrayObject(ar);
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
					// 配列型以外
					objB = InstanceObject(objA.GetType().FullName);
				}

				// A null from the factory ends the conversion with false.
				if (objB == null)
				{
					return false;
				}

				if (objA.GetType() == null || objB.GetType() == null) { return false; }

				// Values are copied only between types with the same short name; if the names
				// differ, the new object is returned empty together with true.
				if (objA.GetType().Name == objB.GetType().Name)
				{
					// Example: for a string, InstanceObject gives "", both names are String, and
					// objB becomes objA itself.
					if (7 < objA.GetType().FullName.Length)
					{
						if (objA.GetType().FullName.Substring(0, 7) == "System.")
						{
							// Systemにある型はコピーで良い
							objB = objA;
							return true;
						}
					}

					// A property of objA with no property of the same name on objB is skipped, and
					// a property whose conversion returns false keeps objB's current value.
					foreach (System.Reflection.PropertyInfo infoA in objA.GetType().GetProperties())
					{
						System.Reflection.PropertyInfo infoB = objB.GetType().GetProperty(infoA.Name);
						if (infoB != null)
						{
							object objBWork = infoB.GetValue(objB, null);
							if (AToB(infoA.GetValue(objA, null), ref objBWork))
							{
								infoB.SetValue(objB, objBWork, null);
							}
						}
					}
				}
				// Returns true even when no property was copied.
				return true;
			}
			return false;
		}
	}
}
