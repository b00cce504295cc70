/*
 * Collects message entries, each built from a name, a type and a handler object, and turns them
 * into an array of MessageInfo for use elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library {
	class DevReqEventDataList : CollectionBase {
		#region 送受信データクラスの追加
		// 送受信データクラスの追加
		public int Add(String messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject) {
			// Returns the index at which the new entry was stored.
			return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
		}
		#endregion

		#region メッセージ情報配列化
		// メッセージ情報配列化
		public MessageInfo[] ToArray() {
			// The array is sized to the list count and filled in list order, so an empty list
			// yields an empty array. Only the name and type of each entry are copied.
			MessageInfo[] msginfo = new MessageInfo[this.List.Count];
			int count = 0;
			MessageInfo work;
			foreach (DevReqEventData data in this.List) {
				work = new MessageInfo();
				work.MessageName = data.MessageName;
				work.MessageType = data.MessageType;
				msginfo[count++] = work;
			}
			return msginfo;
		}
		#endregion
	}
}
