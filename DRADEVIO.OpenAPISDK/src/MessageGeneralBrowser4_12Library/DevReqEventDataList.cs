/*
 * Keeps a list of registered device notifications, each pairing a message root element name, a
 * sync or async message type, and the object that holds the handler to call when that message
 * arrives. Add wraps the three values in a DevReqEventData struct and stores it in the
 * CollectionBase list. ToArray later turns the entries into MessageInfo objects that carry only
 * the name and type.
 */
using System.Collections;
using System.Xml.Serialization;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
	/// <summary>
	/// 登録されたデバイス通知情報
	/// </summary>
	internal struct DevReqEventData
	{
		/// <summary>
		/// デバイス通知メッセージのルート要素名
		/// </summary>
		public string MessageName;
		/// <summary>
		/// デバイス通知メッセージ。イベント(Async) or メソッド(Sync)
		/// </summary>
		public MessageInfo.enumMessageType MessageType;
		/// <summary>
		/// 該当のデバイス通知メッセージを受信した時にコールされる関数を持つオブジェクトを設定する。
		/// </summary>
		public object EventHandlerObject;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageName">デバイス通知メッセージのルート要素名</param>
        /// <param name="messageType">デバイス通知メッセージ。イベント(Async)/メソッド(Sync)</param>
        /// <param name="eventHandlerObject">該当のデバイス通知メッセージを受信した時にコールされる関数を持つオブジェクト。</param>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
		{
			MessageName = messageName;
			MessageType = messageType;
			EventHandlerObject = eventHandlerObject;
		}
	}
	/// <summary>
	/// 登録されたデバイス通知を管理するクラス
	/// </summary>
	internal class DevReqEventDataList : System.Collections.CollectionBase
	{
		/// <summary>
		/// 登録されたデバイス通知情報を管理リストに追加するメソッド。
		/// </summary>
		/// <param name="messageName">デバイス通知メッセージのルート要素名</param>
		/// <param name="messageType">デバイス通知メッセージ。イベント(Async)/メソッド(Sync)</param>
		/// <param name="eventHandlerObject">該当のデバイス通知メッセージを受信した時にコールされる関数を持つオブジェクト。</param>
		/// <returns>追加された位置</returns>
		public int Add(string messageName, MessageInfo.enumMessageType messageType,
			object eventHandlerObject)
		{
			// List.Add returns the index of the new entry, and nothing here checks for duplicates,
			// so the same name can be registered more than once.
			return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
		}

		/// <summary>
		///	登録されたデバイス通知情報の配列を作成するメソッド。
		/// </summary>
		/// <returns>登録されたデバイス通知情報</returns>
		public MessageInfo[] ToArray()
		{
			// The array is sized to the current count, so an empty list gives an empty array
			// rather than null.
			MessageInfo[] result = new MessageInfo[InnerList.Count];
			int i=0;
			MessageInfo minfo;
			foreach(DevReqEventData devevt in InnerList)
			{
				// A new MessageInfo is made for each entry, and the handler object is not copied
				// into it.
				minfo = new MessageInfo();
				minfo.MessageName = devevt.MessageName;
				minfo.MessageType = devevt.MessageType;
				result[i++] = minfo;
			}
			return result;
		}
	}
}
