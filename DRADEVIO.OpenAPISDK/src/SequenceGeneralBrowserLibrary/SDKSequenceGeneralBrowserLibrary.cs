/*
 * Declares an abstract base for objects that raise one event per device request or report type,
 * and a collection that spreads event subscriptions and start/stop calls across every manager it
 * holds. Subclasses implement the receive start/stop methods and call the protected raisers to
 * hand each request or report to subscribers. The collection keeps one MFPLogInfo and copies it
 * into each manager as it enters the list through Add, Insert or the indexer setter. Collection
 * event subscriptions reach only managers already in the list at that moment, so managers should
 * be added before handlers are attached. The static CreateCache round-trips one instance of each
 * message type through XML.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{

	/// <summary>
	/// Base for request managers; it only stores the log info and raises events, while receiving is
	/// left to the abstract members that subclasses implement.
	/// </summary>
	abstract class DevReqManager
	{
		#region イベント
		/// <summary>
		/// Authenticate要求のイベントハンドラ
		/// </summary>
		public event AuthenticateEventHandler EventAuthenticate;
		/// <summary>
		/// CloseScreen要求のイベントハンドラ
		/// </summary>
		public event CloseScreenEventHandler EventCloseScreen;
		/// <summary>
		/// ConfirmStartJob要求のイベントハンドラ
		/// </summary>
		public event ConfirmStartJobEventHandler EventConfirmStartJob;
		/// <summary>
		/// Connect要求のイベントハンドラ
		/// </summary>
		public event ConnectEventHandler EventConnect;
		/// <summary>
		/// GetData要求のイベントハンドラ
		/// </summary>
		public event GetDataEventHandler EventGetData;
		/// <summary>
		/// GetScreen要求のイベントハンドラ
		/// </summary>
		public event GetScreenEventHandler EventGetScreen;
		/// <summary>
		/// NotifyFunctionLimitation要求のイベントハンドラ
		/// </summary>
		public event NotifyFunctionLimitationEventHandler EventNotifyFunctionLimitation;
		/// <summary>
		/// StartPrintJob要求のイベントハンドラ
		/// </summary>
		public event StartPrintJobEventHandler EventStartPrintJob;
		/// <summary>
		/// Disconnect要求のイベントハンドラ
		/// </summary>
		public event DisconnectEventHandler EventDisconnect;
		/// <summary>
		/// JobStatus要求のイベントハンドラ
		/// </summary>
		public event JobStatusEventHandler EventJobStatus;
		/// <summary>
		/// NotifyCloseScreen要求のイベントハンドラ
		/// </summary>
		public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
		#endregion

		#region メンバ変数
		/// <summary>
		/// Filled only through the write-only MFPLogInfo property, which the collection calls on
		/// Add, Insert and indexer set; protected so subclasses can read it, since this class never
		/// does.
		/// </summary>
		protected MFPLogInfo m_MFPLogInfo;
		#endregion

		#region メソッド
		/// <summary>
		/// Overload without the cache flag; the collection in this file only calls the bool
		/// overload.
		/// </summary>
		public abstract void StartReceiveEventControl();
		/// <summary>
		/// Called by DevReqManagerCollection.StartReceiveEventControl with the same flag for every
		/// manager in the list.
		/// </summary>
		public abstract void StartReceiveEventControl(bool isCreateCache);
		/// <summary>
		/// Counterpart to StartReceiveEventControl, called for each listed manager by the
		/// collection's StopReceiveEventControl.
		/// </summary>
		public abstract void StopReceiveEventControl();
		#endregion

		#region プロパティ
		/// <summary>
		/// バージョン機能を取得する
		/// </summary>
		public abstract FunctionVersion FunctionVersion { get; }
		#endregion

		/// <summary>
		/// Builds one object for each request, response and report type, serializes it to XML and
		/// deserializes the text back into the same object. Every object is discarded when the
		/// method returns, so its only effect is whatever XmlSerialize and XmlDeserialize do on the
		/// way; it takes no arguments and returns nothing.
		/// </summary>
		public static void CreateCache()
		{
			ReqAuthenticate reqAuthenticate = new ReqAuthenticate();
			// A nested object is assigned before serializing so that part of the message is
			// present in the XML rather than left null; each block below follows the same pattern
			// with its own nested type.
			reqAuthenticate.DeviceInformation = new IF.ReqAuthenticateNS.DeviceInformation();
			reqAuthenticate.XmlDeserialize(reqAuthenticate.XmlSerialize());

			// Responses get a fresh shared Result object instead of a DeviceInformation or User,
			// so each request and its response are round-tripped separately.
			ResAuthenticate resAuthenticate = new ResAuthenticate();
			resAuthenticate.Result = new IF.Common.ResultNS.Result();
			resAuthenticate.XmlDeserialize(resAuthenticate.XmlSerialize());


			ReqCloseScreen reqCloseScreen = new ReqCloseScreen();
			reqCloseScreen.DeviceInformation = new IF.ReqCloseScreenNS.DeviceInformation();
			reqCloseScreen.XmlDeserialize(reqCloseScreen.XmlSerialize());

			ResCloseScreen resCloseScreen = new ResCloseScreen();
			resCloseScreen.Result = new IF.Common.ResultNS.Result();
			resCloseScreen.XmlDeserialize(resCloseScreen.XmlSerialize());


			ReqConfirmStartJob reqConfirmStartJob = new ReqConfirmStartJob();
			reqConfirmStartJob.User = new IF.ReqConfirmStartJobNS.User();
			reqConfirmStartJob.XmlDeserialize(reqConfirmStartJob.XmlSerialize());

			ResConfirmStartJob resConfirmStartJob = new ResConfirmStartJob();
			resConfirmStartJob.Result = new IF.Common.ResultNS.Result();
			resConfirmStartJob.XmlDeserialize(resConfirmStartJob.XmlSerialize());


			ReqConnect reqConnect = new ReqConnect();
			// ReqConnect gets a string Langcode instead of a nested object; the value is only
			// there so the field is not null during the round trip.
			reqConnect.Langcode = "1";
			reqConnect.XmlDeserialize(reqConnect.XmlSerialize());

			ResConnect resConnect = new ResConnect();
			resConnect.Result = new IF.Common.ResultNS.Result();
			resConnect.XmlDeserialize(resConnect.XmlSerialize());


			ReqNotifyFunctionLimitation reqNotifyFunctionLimitation = new ReqNotifyFunctionLimitation();
			reqNotifyFunctionLimitation.DeviceInformation = new IF.ReqNotifyFunctionLimitationNS.DeviceInformation();
			reqNotifyFunctionLimitation.XmlDeserialize(
				reqNotifyFunctionLimitation.XmlSerialize());

			ResNotifyFunctionLimitation resNotifyFunctionLimitation = new ResNotifyFunctionLimitation();
			resNotifyFunctionLimitation.Result = new IF.Common.ResultNS.Result();
			resNotifyFunctionLimitation.XmlDeserialize(
				resNotifyFunctionLimitation.XmlSerialize());


			ReqGetData reqGetData = new ReqGetData();
			reqGetData.DeviceInformation = new IF.ReqGetDataNS.DeviceInformation();
			reqGetData.XmlDeserialize(reqGetData.XmlSerialize());

			ResGetData resGetData = new ResGetData();
			resGetData.Result = new IF.Common.ResultNS.Result();
			resGetData.XmlDeserialize(resGetData.XmlSerialize());


			ReqGetScreen reqGetScreen = new ReqGetScreen();
			reqGetScreen.DeviceInformation = new IF.ReqGetScreenNS.DeviceInformation();
			reqGetScreen.XmlDeserialize(reqGetScreen.XmlSerialize());

			ResGetScreen resGetScreen = new ResGetScreen();
			resGetScreen.Result = new IF.Common.ResultNS.Result();
			resGetScreen.XmlDeserialize(resGetScreen.XmlSerialize());


			ReqStartPrintJob reqStartPrintJob = new ReqStartPrintJob();
			reqStartPrintJob.User = new IF.ReqStartPrintJobNS.User();
			reqStartPrintJob.XmlDeserialize(reqStartPrintJob.XmlSerialize());

			ResStartPrintJob resStartPrintJob = new ResStartPrintJob();
			resStartPrintJob.Result = new IF.Common.ResultNS.Result();
			resStartPrintJob.XmlDeserialize(resStartPrintJob.XmlSerialize());


			// Report types have no matching response class here, so each is round-tripped alone.
			RptDisconnect rptDisconnect = new RptDisconnect();
			rptDisconnect.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
			rptDisconnect.XmlDeserialize(rptDisconnect.XmlSerialize());


			RptJobStatus rptJobStatus = new RptJobStatus();
			rptJobStatus.DeviceInformation = new IF.RptJobStatusNS.DeviceInformation();
			rptJobStatus.XmlDeserialize(rptJobStatus.XmlSerialize());


			RptNotifyCloseScreen rptNotifyCloseScreen = new RptNotifyCloseScreen();
			rptNotifyCloseScreen.User = new IF.RptNotifyCloseScreenNS.User();
			rptNotifyCloseScreen.XmlDeserialize(rptNotifyCloseScreen.XmlSerialize());
		}

		#region Event発行

		/// <summary>
		/// Passes this as the sender and ignores the sender argument, unlike the other raisers,
		/// which forward it unchanged. Every raiser invokes its event directly, so at least one
		/// handler must be attached first; with none the event is null and the call throws
		/// NullReferenceException.
		/// </summary>
		protected void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
		{
			EventAuthenticate(this, e);
		}

		/// <summary>
		/// Forwards sender as received; same subscriber precondition as OnEventAuthenticate.
		/// </summary>
		protected void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
		{
			EventCloseScreen(sender, e);
		}

		protected void OnEventConfirmStartJob(object sender, ConfirmStartJobEventArgs e)
		{
			EventConfirmStartJob(sender, e);
		}

		protected void OnEventConnect(object sender, ConnectEventArgs e)
		{
			EventConnect(sender, e);
		}

		protected void OnEventGetData(object sender, GetDataEventArgs e)
		{
			EventGetData(sender, e);
		}

		protected void OnEventGetScreen(object sender, GetScreenEventArgs e)
		{
			EventGetScreen(sender, e);
		}

		protected void OnEventNotifyFunctionLimitation(object sender, NotifyFunctionLimitationEventArgs e)
		{
			EventNotifyFunctionLimitation(sender, e);
		}

		protected void OnEventStartPrintJob(object sender, StartPrintJobEventArgs e)
		{
			EventStartPrintJob(sender, e);
		}

		protected void OnEventDisconnect(object sender, DisconnectEventArgs e)
		{
			// Disconnect, JobStatus and NotifyCloseScreen carry report arguments rather than
			// requests, but are raised the same way.
			EventDisconnect(sender, e);
		}

		protected void OnEventJobStatus(object sender, JobStatusEventArgs e)
		{
			EventJobStatus(sender, e);
		}

		protected void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
		{
			EventNotifyCloseScreen(sender, e);
		}
		#endregion

		#region プロパティ


		/// <summary>
		/// Write-only; there is no getter, so code outside subclasses cannot read back the value
		/// set here.
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			set
			{
				this.m_MFPLogInfo = value;
			}
		}
		#endregion
	}

	/// <summary>
	/// DevReqManagerのコレクションクラス.
	/// </summary>
	class DevReqManagerCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Copied into each manager when it is added, inserted or set; assigning a new value later
		/// does not update managers already in the list.
		/// </summary>
		private MFPLogInfo m_MFPLogInfo;

		#region イベント

		#region 汎用ブラウザ
		#region Authenticate
		/// <summary>
		/// Authenticate要求のイベントハンドラ
		/// </summary>
		public event AuthenticateEventHandler EventAuthenticate
		{
			// Adds the handler to each manager currently in the list. Example: with two managers
			// listed, subscribing then adding a third leaves the third without this handler, so
			// its raiser finds no subscriber.
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventAuthenticate += value;
				}
			}
			// Removes only from managers still in the list; a manager taken out with Remove before
			// this runs keeps the handler.
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventAuthenticate -= value;
				}
			}
		}
		#endregion
		#region GetScreen
		/// <summary>
		/// GetScreen要求のイベントハンドラ
		/// </summary>
		public event GetScreenEventHandler EventGetScreen
		{
			// Same fan-out as EventAuthenticate: only managers listed at subscription time receive
			// the handler.
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventGetScreen += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventGetScreen -= value;
				}
			}
		}
		#endregion
		#region GetData
		/// <summary>
		/// GetData要求のイベントハンドラ
		/// </summary>
		public event GetDataEventHandler EventGetData
		{
			// Same per-manager fan-out; list membership at call time decides which managers are
			// affected.
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventGetData += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventGetData -= value;
				}
			}
		}
		#endregion
		#region Connect
		/// <summary>
		/// Connect要求のイベントハンドラ
		/// </summary>
		public event ConnectEventHandler EventConnect
		{
			// Same fan-out rule; add and remove must see the same list contents to stay balanced.
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventConnect += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventConnect -= value;
				}
			}
		}
		#endregion
		#region Disconnect
		/// <summary>
		/// Disconnect要求のイベントハンドラ
		/// </summary>
		public event DisconnectEventHandler EventDisconnect
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventDisconnect += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventDisconnect -= value;
				}
			}
		}
		#endregion
		#region JobStatus
		/// <summary>
		/// JobStatus要求のイベントハンドラ
		/// </summary>
		public event JobStatusEventHandler EventJobStatus
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventJobStatus += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventJobStatus -= value;
				}
			}
		}
		#endregion
		#region StartPrintJob
		/// <summary>
		/// StartPrintJob要求のイベントハンドラ
		/// </summary>
		public event StartPrintJobEventHandler EventStartPrintJob
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventStartPrintJob += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventStartPrintJob -= value;
				}
			}
		}
		#endregion
		#region NotifyFunctionLimitation
		/// <summary>
		/// NotifyFunctionLimitation要求のイベントハンドラ
		/// </summary>
		public event NotifyFunctionLimitationEventHandler EventNotifyFunctionLimitation
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventNotifyFunctionLimitation += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventNotifyFunctionLimitation -= value;
				}
			}
		}
		#endregion
		#region NotifyCloseScreen
		/// <summary>
		/// NotifyCloseScreen要求のイベントハンドラ
		/// </summary>
		public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventNotifyCloseScreen += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventNotifyCloseScreen -= value;
				}
			}
		}
		#endregion
		#region CloseScreen
		/// <summary>
		/// CloseScreen要求のイベントハンドラ
		/// </summary>
		public event CloseScreenEventHandler EventCloseScreen
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventCloseScreen += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventCloseScreen -= value;
				}
			}
		}
		#endregion
		#region ConfirmStartJob
		/// <summary>
		/// ConfirmStartJob要求のイベントハンドラ
		/// </summary>
		public event ConfirmStartJobEventHandler EventConfirmStartJob
		{
			add
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventConfirmStartJob += value;
				}
			}
			remove
			{
				foreach (DevReqManager value1 in this.List)
				{
					(value1).EventConfirmStartJob -= value;
				}
			}
		}
		#endregion
		#endregion
		#endregion

		#region メソッド
		/// <summary>
		/// Calls each manager in list order with the same flag; if one throws, the loop stops and
		/// managers after it are not started.
		/// </summary>
		public void StartReceiveEventControl(bool isCreateCache)
		{
			foreach (DevReqManager devReqManager in this.List)
			{
				devReqManager.StartReceiveEventControl(isCreateCache);
			}
		}

		/// <summary>
		/// Stops managers in list order; an exception from one leaves the later ones still running.
		/// </summary>
		public void StopReceiveEventControl()
		{
			foreach (DevReqManager devReqManager in this.List)
			{
				devReqManager.StopReceiveEventControl();
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// Backed by CollectionBase.List, so an index outside 0 to Count-1 throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public DevReqManager this[Int32 index]
		{
			get
			{
				// Cast back to DevReqManager, since CollectionBase stores items as object.
				return (DevReqManager)this.List[index];
			}
			set
			{
				// A null manager is stored without log info; non-null ones get the collection's
				// current MFPLogInfo before replacing the slot.
				if (value != null)
				{
					// インスタンス化したらメンバにMFPLogInfoを設定する
					value.MFPLogInfo = this.m_MFPLogInfo;
				}
				this.List[index] = value;
			}
		}

		/// <summary>
		/// DevReqManagerをコレクションの末尾に追加
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public Int32 Add(DevReqManager value)
		{
			// インスタンス化したらメンバにMFPLogInfoを設定する
			if (value != null)
			{ value.MFPLogInfo = this.m_MFPLogInfo; }
			// Returns the new item's index, which equals the previous Count because it is appended
			// at the end.
			return this.List.Add(value);
		}

		/// <summary>
		/// 指定の項目のインデックスを取得する
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public Int32 IndexOf(DevReqManager value)
		{
			// Returns -1 when the manager is not in the list.
			return this.List.IndexOf(value);
		}

		/// <summary>
		/// 指定したインデックスのコレクションの位置にDevReqManagerを挿入する.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="value"></param>
		public void Insert(Int32 index, DevReqManager value)
		{
			// インスタンス化したらメンバにMFPLogInfoを設定する
			if (value != null)
			{ value.MFPLogInfo = this.m_MFPLogInfo; }
			// Index may range from 0 to Count; inserting at Count appends. Handlers attached
			// earlier through collection events are not given to the new manager.
			this.List.Insert(index, value);
		}

		/// <summary>
		/// DevReqManagerを削除する
		/// </summary>
		/// <param name="value"></param>
		public void Remove(DevReqManager value)
		{
			// Takes the manager out of the list only; handlers added through collection events
			// stay attached to it, and a value not in the list raises ArgumentException from
			// CollectionBase.
			this.List.Remove(value);
		}

		/// <summary>
		/// DevReqManagerがコレクション内に存在するかを確認する
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public Boolean Contains(DevReqManager value)
		{
			// Checks membership in the underlying list; collection-level events and start/stop
			// affect exactly the managers for which this returns true.
			return this.List.Contains(value);
		}
		/// <summary>
		/// Set this before adding managers, because only Add, Insert and the indexer setter copy
		/// the value into them.
		/// </summary>
		public MFPLogInfo MFPLogInfo
		{
			set
			{
				this.m_MFPLogInfo = value;
			}
		}
		#endregion
	}
}
