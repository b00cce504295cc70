/*
 * Defines event argument types that pair a device's IP address with either a request and response
 * or a single report message, plus an internal list that records, for each message name and type,
 * an untyped handler object. The list can be turned into MessageInfo entries in insertion order,
 * keeping the name and type and dropping the handler.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    using System;
    using System.Collections.Generic;
    using System.Net;

    using DRADEVIO.OpenAPISDK;
    using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;


    #region エベントクラス
    /// <summary>
    /// Request-style messages carry both a Request and a Response field, while the report-style
    /// classes below carry only a Report.
    /// </summary>
    public class DevExtNotifyFunctionLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation Request;
        public IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation Response;
    }
    public class DevExtStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }
    public class DevExtDisconnectEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtDisconnectNS.DevRptExtDisconnect Report;
    }
    public class DevExtJobStatusEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtJobStatusNS.DevRptExtJobStatus Report;
    }
    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }
    #endregion


    #region Deviceへのメッセージ受信時の内部イベントハンドラのデリゲートリスト定義
    internal struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// Typed as object so a single list can hold handlers of any delegate type.
        /// </summary>
        public object EventHandlerObject;

        public DevReqEventData(string messageName,
                               MessageInfo.enumMessageType messageType,
                               object eventHandlerObject)
        {
            this.MessageName        = messageName;
            this.MessageType        = messageType;
            this.EventHandlerObject = eventHandlerObject;
        }
    }

    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Returns the zero-based index where the entry was stored; duplicate message names are not
        /// rejected.
        /// </summary>
        public int Add(string   messageName,
                       MessageInfo.enumMessageType messageType,
                       object eventHandlerObject)
        {
            return (this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject)));
        }
        public MessageInfo[] ToArray()
        {
            // Sized from the current count, so an empty list yields an empty array rather than
            // null.
            MessageInfo[] retList = new MessageInfo[this.List.Count];

            int listIndex = 0;
            foreach (DevReqEventData listItem in this.List)
            {
                // Each entry copies only the name and type; EventHandlerObject is not carried
                // over.
                MessageInfo addItem = new MessageInfo();

                addItem.MessageName = listItem.MessageName;
                addItem.MessageType = listItem.MessageType;
                retList[listIndex++] = addItem;
            }

            return (retList);
        }
    }
    #endregion
}
