using System;
using System.Security.Cryptography.X509Certificates;

// 共通共有ライブラリを使用
using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.SubProcessReceiveFromOtherThreadNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunication;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Configuration;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.SupportFunction;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.SkipProcessNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.DataKeeperNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.DeviceStatusConvertNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.ReceiveSupportNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.ReceiveSupportNS.ReceiveSupportMember;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.DimFunctionNS.DimFunctionBase;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.DimFunctionNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.CoreOperationTable;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.Support.CoreOperationTable;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.ElseDeviceAccessNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.SubProcessReceiveFromOtherThreadNS.ProcessNotFromDevice;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.SubProcessReceiveFromOtherThreadNS.ProcessReceivedDataFromTheOtherSystem;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.EssentialData;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.JobObject;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.ResultCode;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Support.WorkspaceNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library
{
    /// <summary>
    /// 引数を持つイベント接続デリゲートです。
    /// </summary>
    /// <param name="sender">このイベントを呼び出すオブジェクト</param>
    /// <param name="e">このイベントで扱う引数</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// log-senderメッセージ通知のステータスが通知された時に呼び出されるイベントのデリゲートです。
    /// </summary>
    /// <param name="sender">このイベントを呼び出すオブジェクト</param>
    /// <param name="e">このイベントで扱う引数</param>
    public delegate void NotifyJobLogStatusEventHandler(Object sender, DevExtNotifyJobLogStatusEventArgs e);

}
