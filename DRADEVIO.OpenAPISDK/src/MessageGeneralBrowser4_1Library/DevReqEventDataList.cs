/*
 * Keeps an ordered list of device request entries, each holding a message name, message type and
 * handler object. Add wraps its arguments in one DevReqEventData and appends it. ToArray copies
 * just the name and type of each entry into new MessageInfo objects, leaving the handler out.
 */
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 装置要求イベントデータのリストを格納するクラスです。
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        #region コンストラクタ
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        public DevReqEventDataList()
            : base()
        {
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 要求メッセージデータを追加します。
        /// </summary>
        /// <param name="messageName">追加する要求メッセージデータの名前</param>
        /// <param name="messageType">追加する要求メッセージデータの種類</param>
        /// <param name="eventHandlerObject">追加する要求メッセージデータのイベントハンドラ</param>
        /// <returns>追加した場所のインデックス番号</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // No check for an existing name is made, so a message can be added twice; the result
            // is the new entry's position, e.g. 0 for the first add.
            return base.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// MessageInfo配列 コンバータ
        /// </summary>
        /// <returns>変換したMessageInfo配列</returns>
        public MessageInfo[] ToArray()
        {
            // Sized to the current count, so an empty list yields an empty array.
            MessageInfo[] rtnMessageInfo = new MessageInfo[this.List.Count];

            // ローカル変数の初期化
            int i = 0;
            MessageInfo eData;

            foreach (DevReqEventData data in this.List)
            {
                eData = new MessageInfo();
                eData.MessageName = data.MessageName;
                eData.MessageType = data.MessageType;
                // Post-increment keeps array slot i in step with list order.
                rtnMessageInfo[i++] = eData;
            }

            return rtnMessageInfo;
        }
        #endregion
    }
}
