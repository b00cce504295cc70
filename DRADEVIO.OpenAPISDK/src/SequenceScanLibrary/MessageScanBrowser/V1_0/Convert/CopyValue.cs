/*
 * Copies values by reflection between matching object trees of two protocol libraries: the
 * sequence-side libraries and MessageScanBrowser1_0Library. CopyTo walks a table of dotted
 * property paths and reads each source value. It hands that value to AToB, which builds the
 * counterpart object on the other side through InstanceObject and fills it property by property,
 * recursing into nested objects and arrays. ConvertFullName supplies the counterpart type names by
 * swapping the library segment and, through the namespace pairs registered in the constructor, the
 * namespace segment. SeparateObject splits arrays into elements, and ToArrayObject rebuilds them
 * as typed arrays so reflection can assign them to array-typed properties.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
	using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
	using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS;
	using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS;
	using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS;
	using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;


	/// <summary>
	/// CopyValueクラスです。
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// KeyPair entries that pair a sequence-side namespace segment (Key1) with its message-side
		/// segment (Key2); only the constructor adds to it, and ConvertFullName searches it in
		/// insertion order.
		/// </summary>
		ArrayList          m_NameSpaceKeyList;

		/// <summary>
		/// The third dotted segment of a message-side full type name; ConvertFullName swaps it with
		/// SEQUENCE_HEADER.
		/// </summary>
		const string MESSAGE_HEADER    = "MessageScanBrowser1_0Library";
		const string SEQUENCE_HEADER   = "SequenceScanLibrary";
		/// <summary>
		/// Prefix used with IndexOf to tell message-side types apart; a full name containing it
		/// anywhere counts as message-side.
		/// </summary>
		const string NAME_SPACE        = "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library";

		/// <summary>
		/// このクラスのインスタンスを初期化します。
		/// </summary>
		public CopyValue()
		{
			// The order of these calls matters, because ConvertFullName stops at the first pair
			// that matches.
			m_NameSpaceKeyList = new System.Collections.ArrayList();

			AddAppReqNameSpaceKey("UserLogout");
			AddAppReqNameSpaceKey("Confirm");
			AddAppReqNameSpaceKey("NotifyAuthenticate");
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
			AddAppReqNameSpaceKey("ClearUserProperties");
			AddAppReqNameSpaceKey("SetDeviceSetting");
			AddAppReqNameSpaceKey("GetDeviceSetting");
			AddAppReqNameSpaceKey("Reboot");
			AddAppReqNameSpaceKey("SetAccountMapConfiguration");
			AddAppReqNameSpaceKey("GetAccountMapConfiguration");
			AddAppReqNameSpaceKey("SetAccountMap");
			AddAppReqNameSpaceKey("GetAccountMap");
			// Repeats the ChangeScreen pairs added above; since the first match wins, the repeat
			// changes no mapping.
			AddAppReqNameSpaceKey("ChangeScreen");
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartJob");
			AddAppReqNameSpaceKey("StartPrintJob");
			AddDevReqNameSpaceKey("Authenticate");
			AddDevReqNameSpaceKey("GetControlData");
			AddDevReqNameSpaceKey("GetApplicationConfiguration");
			AddDevReqNameSpaceKey("GetData");
			AddDevReqNameSpaceKey("GetScreen");
			AddDevReqNameSpaceKey("ConfirmSetting");
			// StartJob is also registered above as an application request, so ReqStartJobNS maps
			// forward to AppReqExtStartJobNS, the earlier entry; DevReqExtStartJobNS and
			// DevResExtStartJobNS still map back to ReqStartJobNS and ResStartJobNS through Key2.
			AddDevReqNameSpaceKey("StartJob");
			AddDevReqNameSpaceKey("SetPrintLimitation");
			AddDevReqNameSpaceKey("DeleteObject");
			AddDevReqNameSpaceKey("ConfirmConnect");
			AddDevReqNameSpaceKey("GetFunctionLimitation");
			AddDevReqNameSpaceKey("GetCounterTicket");
			AddDevReqNameSpaceKey("ReturnCounterTicket");
			AddDevReqNameSpaceKey("NotifyCounter");
			AddDevReqNameSpaceKey("Connect");
			AddDevReqNameSpaceKey("SetDefaultApplication");
			AddDevReqNameSpaceKey("GetUserConfiguration");
			AddDevReqNameSpaceKey("SetMyPanelInfo");
			AddDevReqNameSpaceKey("NotifyLogout");
			// As with StartJob, ReqGetAccountMapNS maps forward to the AppReqExt form registered
			// earlier, while the DevReqExt and DevResExt forms map back.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");

			// Reports get a single Rpt pair with no Res counterpart, e.g. RptJobStatusNS with
			// DevRptExtJobStatusNS.
			AddDevRptNameSpaceKey("Disconnect");
			AddDevRptNameSpaceKey("JobStatus");
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			// An irregular pair added by hand: the plain DeviceInfoNS segment corresponds to
			// AppResExtGetDeviceInfoNS.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// バージョンが違う場合に、新規バージョンのFullNameに対応するように書き換えます
		/// </summary>
		/// <param name="s">
		/// バージョンが違う場合に、新規バージョンのFullNameに対応するように書き換えます
		/// </param>
		/// <returns></returns>
		private string ConvertFullName(string s)
		{
			// Rewrites a full type name into the matching name of the other protocol version. For
			// example, "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.X" becomes
			// "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DevReqExtGetDataNS.X". Names
			// with three or fewer segments come back unchanged.
			String[] keys = s.Split(new char[]{'.'});
			// Segment 2 is the library name and exists only past "DRADEVIO.OpenAPISDK", so short
			// names such as "System.String" skip the swap.
			if(keys.Length > 3)
			{
				// Message-side names always map to SequenceScanLibrary, while all three
				// sequence-side library names map to the one message library, so a round trip from
				// SequenceJobLibrary or SequenceGeneralBrowserLibrary comes back as
				// SequenceScanLibrary.
				if(keys[2].Equals(MESSAGE_HEADER))
				{
					keys[2]  = SEQUENCE_HEADER;
				}
				else if(keys[2].Equals(SEQUENCE_HEADER) || keys[2].Equals("SequenceGeneralBrowserLibrary") || keys[2].Equals("SequenceJobLibrary"))
				{
					keys[2]  = MESSAGE_HEADER;
				}
			}
			// Segment 4 is the namespace below IF only when a type name follows it; e.g.
			// "…IF.Common.ControlNS.Control" has "Common" there, matches no pair, and keeps only
			// the library swap.
			if(keys.Length > 5)
			{
				// Each entry is tested on both sides, so the same list converts in either
				// direction.
				foreach(KeyPair k in m_NameSpaceKeyList)
				{
					if(k.Key1.Equals(keys[4]))
					{
						keys[4]= k.Key2;
						break;
					}
					else if(k.Key2.Equals(keys[4]))
					{
						keys[4]= k.Key1;
						break;
					}

				}
			}
			// Rejoins the segments with '.'; the result has the same number of segments as the
			// input.
			StringBuilder  buf = new StringBuilder();
			for(int i=0; i<keys.Length; i++)
			{
				if(i!=0)
				{
					buf.Append(".");
				}
				buf.Append(keys[i]);
			}
			return buf.ToString();
		}



		/// <summary>
		/// Registers application messages, e.g. "Confirm" gives ReqConfirmNS with
		/// AppReqExtConfirmNS and ResConfirmNS with AppResExtConfirmNS.
		/// </summary>
		private void AddAppReqNameSpaceKey(string name)
		{

			m_NameSpaceKeyList.Add(new KeyPair("Req"+ name + "NS", "AppReqExt"+ name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+ name + "NS", "AppResExt"+ name + "NS"));
		}

		/// <summary>
		/// Same as the application form but with DevReqExt and DevResExt, e.g. "GetData" gives
		/// ReqGetDataNS with DevReqExtGetDataNS.
		/// </summary>
		private void AddDevReqNameSpaceKey(string name)
		{

			m_NameSpaceKeyList.Add(new KeyPair("Req"+ name + "NS", "DevReqExt"+ name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+ name + "NS", "DevResExt"+ name + "NS"));
		}

		private void AddDevRptNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Rpt"+ name + "NS", "DevRptExt"+ name + "NS"));
		}

		/// <summary>
		/// ArrayListに含まれている先頭のデータの型の配列に変換し返すのを行います
		/// </summary>
		/// <param name="ar">
		/// ArrayListに含まれている先頭のデータの型の配列に変換し返すのを行います
		/// </param>
		/// <returns></returns>
		private object ToArrayObject(ArrayList  ar)
		{
			// A null list, an empty list, a list of only nulls and an element type not listed
			// below all yield null, which AToB treats as a failed conversion.
			if(ar == null)
			{
				return null;
			}
			if(0 < ar.Count)
			{
				Object  obj       = null;
				// The element type is taken from the first non-null element, so leading null
				// entries (failed element conversions) do not decide the array type.
				for(int i=0;i<ar.Count; i++)
				{
					if(ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}
				if(obj == null)
				{
					return null;
				}
				// Every non-null element must be of this same type or the cast below throws; null
				// entries stay null at their positions, and the array keeps the list's length.
				switch(obj.GetType().FullName)
				{
					case "System.String":
						{
							string   [] ar2       = new string[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (string)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.ValueListListNS.ValueList":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.ValueListListNS.ValueList  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
						{
							DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[]  ar2       = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
						{
							DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.JobTicketNS.JobTicket":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.JobTicketNS.JobTicket  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.JobTicketNS.JobTicket)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri  [] ar2       = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri  [] ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						{
							DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] ar2 = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[]  ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton":
						{
							DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[]  ar2       = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
							}
							return ar2;
						}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
						{
							DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[]  ar2       = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
							for(int i=0;i<ar.Count; i++)
							{
								ar2[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
							}
							return ar2;
						}
				}
			}
			return null;
		}


		/// <summary>
		/// target で渡されるような文字列よって惜しされるオブジェクトを返します
		/// </summary>
		/// <param name="target">
		/// target で渡されるような文字列よって惜しされるオブジェクトを返します
		/// </param>
		/// <param name="obj">
		/// target で渡されるような文字列よって惜しされるオブジェクトを返します
		/// </param>
		/// <returns></returns>
		private object GetTargetObject(string target, object obj)
		{
			// Resolves a dotted path against obj; segment 0 names the root object and is skipped,
			// so "Root.Body.Name" yields obj.Body.Name and a one-segment path yields obj itself.
			ArrayList   ar      = new System.Collections.ArrayList();
			string[]    str     = target.Split(new char[]{'.'});
			System.Reflection.PropertyInfo   pobj    = null;

			ar.Add(obj);
			for(int i=1; i<str.Length; i++)
			{
				// Properties are looked up by exact public name on each object's runtime type; a
				// missing name, or a null value partway along the path, ends the walk with null.
				pobj = ar[i-1].GetType().GetProperty(str[i]);
				if(pobj == null)
				{
					return null;
				}
				object   obj2 = pobj.GetValue(ar[i-1],null);
				if(obj2 == null)
				{
					return null;
				}
				ar.Add(obj2);
			}
			return ar[ar.Count-1];

		}


		/// <summary>
		/// Creates an empty counterpart object for a type name from the other side; AToB then fills
		/// it.
		/// </summary>
		private object  InstanceObject(string typeName)
		{
			// Strings get an empty string, which AToB replaces with the source reference because
			// both short names are "String".
			if(typeName == "System.String")
			{
				return "";
			}
			else if(typeName == "System.Net.NetworkCredential")
			{
				return new System.Net.NetworkCredential();
			}
			else if(-1 != typeName.IndexOf(NAME_SPACE))
			{
				Instance   ins = new Instance();
				return ins.Create(ConvertFullName(typeName));
			}
			else
			{
//				VersionUp -- 通信ライブラリもバージョンアップしているので相手のバージョンに合わせる
				DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.Instance ins1 = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.Instance();
				return ins1.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// Splits an array into its elements for AToB, choosing the splitter by the same namespace
		/// test as InstanceObject.
		/// </summary>
		private object[] SeparateObject(object obj)
		{
			if(obj == null)
			{
				return null;
			}
			// Arrays of framework types, such as "System.String[]", are reference arrays that
			// convert to object[] directly; the length check keeps Substring from throwing on
			// names shorter than seven characters.
			if(7 < obj.GetType().FullName.Length&& "System." == obj.GetType().FullName.Substring(0,7))
			{
				return (object[])obj;
			}
			else if(-1 != obj.GetType().FullName.IndexOf(NAME_SPACE))
			{
				Instance   ins = new Instance();
				return ins.Separate(obj);
			}
			else
			{
//				VersionUp -- 通信ライブラリもバージョンアップしているので相手のバージョンに合わせる
				DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.Instance ins1 = new DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.Instance();
				return ins1.Separate(obj);
			}
		}


		/// <summary>
		/// setするのを行います
		/// </summary>
		/// <param name="obj">
		/// setするのを行います
		/// </param>
		/// <param name="str">
		/// setするのを行います
		/// </param>
		/// <param name="Value">
		/// setするのを行います
		/// </param>
		/// <returns></returns>
		private bool   SetValue(object obj, string [] str, object Value)
		{
			// Walks the path like GetTargetObject but assigns Value on the last segment; segment 0
			// is skipped, and a one-segment path sets nothing and still returns true.
			ArrayList   ar = new System.Collections.ArrayList();
			ar.Add(obj);

			System.Reflection.PropertyInfo   target = null;
			for(int i=1; i<str.Length; i++)
			{
				// A missing property aborts with false; segments already walked are left as they
				// were.
				target = ar[i-1].GetType().GetProperty(str[i]);
				if(target == null)
				{
					return false;
				}
				if(i+1 == str.Length)
				{
					// ar[ar.Count-1] here is the same object as ar[i-1], the owner of the final
					// property.
					target.SetValue(ar[ar.Count-1], Value, null);
				}
				else
				{
					// Intermediate objects are fetched, not created, so a null link on the
					// destination path stops the write with false.
					object   obj2 = target.GetValue(ar[i-1],null);
					if(obj2 == null)
					{
						return false;
					}
					ar.Add(obj2);
				}
			}
			return true;
		}


		/// <summary>
		/// CopyToを行います
		/// </summary>
		/// <param name="bTo">
		/// CopyToを行います
		/// </param>
		/// <param name="table">
		/// CopyToを行います
		/// </param>
		/// <param name="input">
		/// CopyToを行います
		/// </param>
		/// <param name="output">
		/// CopyToを行います
		/// </param>
		public void CopyTo(bool bTo, string[,] table, object  input, object  output)
		{
			// Both objects are required up front because every row resolves paths against them.
			if(input == null)
			{
				throw new System.ArgumentNullException("input");
			}
			if(output == null)
			{
				throw new System.ArgumentNullException("output");
			}
			int   nInput   = 0;
			int   nOutput  =0;
			// table holds two columns of paths, one per side; bTo true reads column 1 and writes
			// column 0, and false reads column 0 and writes column 1.
			if(bTo)
			{
				nInput = 1;
			}
			else
			{
				nOutput = 1;
			}

			// table.Length counts all cells, so halving it gives the row count, e.g. a 5×2 table
			// gives 5 rows.
			for(int i=0; i<table.Length/2; i++)
			{
				// The source path's root segment is not compared with the input's type; only the
				// destination root is checked below.
				object    objA = GetTargetObject(table[i,nInput], input);
				object    objB = null;

				// Rows whose destination root differs from output's short type name are skipped,
				// so one table can serve several message types; e.g. a destination path "Res.Body"
				// is used only when output.GetType().Name is "Res".
				if(output.GetType().Name == table[i,nOutput].Split(new char[]{'.'})[0])
				{
					objB = GetTargetObject(table[i,nOutput], output);

					// objB is converted fresh from objA; on success the result is written through
					// the full destination path, and a failure leaves the destination untouched.
					if(AToB(objA, ref objB))
					{
						SetValue(output, table[i,nOutput].Split(new char[]{'.'}), objB);
					}
				}
			}


		}

		/// <summary>
		/// Converts objA into a new counterpart placed in objB and returns whether objB now holds a
		/// usable value; the value passed in through objB is not read, since success replaces it
		/// and failure leaves it unchanged.
		/// </summary>
		public bool AToB(object  objA, ref object  objB)
		{
			if(objA != null)
			{
				// Arrays are converted element by element, recursing for each one.
				if(objA.GetType().IsArray)
				{
					ArrayList  ar = new ArrayList();
					object     [] obj2 = SeparateObject(objA);
					foreach(object obj3 in obj2)
					{
						object obj4 = null;
						if(AToB(obj3, ref obj4))
						{
							ar.Add(obj4);
						}
						else
						{
							// A failed element becomes null rather than being dropped, so indices
							// match between the source and result arrays.
							ar.Add(null);
						}
					}
					// A null typed array (empty source, all elements failed, or an unlisted
					// element type) makes the whole array conversion fail.
					objB = ToArrayObject(ar);
					if(objB == null)
					{
						return false;
					}
					return true;
				}
				// Builds the empty counterpart of objA's type; a null from the factory means no
				// counterpart exists and the value is not copied.
				objB = InstanceObject(objA.GetType().FullName);
				if(objB == null)
				{
					return false;
				}

				if(  objA.GetType() == null || objB.GetType() == null)
				{
					return false;
				}
				// Counterparts keep the short type name while only the namespace changes; when the
				// short names differ, the fresh unfilled instance is still returned as a success.
				if(objA.GetType().Name == objB.GetType().Name)
				{
					// Framework values such as strings cannot be rebuilt property by property, so
					// the source object itself is handed over.
					if(7 < objA.GetType().FullName.Length&& "System." == objA.GetType().FullName.Substring(0,7))
					{
						objB = objA;
						return true;
					}
					else
					{
						// Copies every public property of objA that has a same-named property on
						// objB, recursing so nested objects and arrays are converted too;
						// properties with no match on the other side are ignored.
						foreach(System.Reflection.PropertyInfo prop in objA.GetType().GetProperties())
						{
							System.Reflection.PropertyInfo target = objB.GetType().GetProperty(prop.Name);
							if(target != null)
							{
								object  objC = target.GetValue(objB,null);
                                // A null source property or a failed nested conversion leaves the
                                // counterpart's freshly created default in place.
                                if(AToB(prop.GetValue(objA,null), ref objC))
								{
									target.SetValue(objB,objC,null);
								}
							}
						}
					}
				}
				// Reached both after a filled copy and when the short names differ.
				return true;
			}
			// Null input yields false, so callers skip the write and keep the destination's
			// existing value.
			return false;
		}
	}
}
