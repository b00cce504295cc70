/*
 * Declares the shared types for a device-extension messaging library: a combinable set of SSL/TLS
 * protocol choices, an enumeration of print file types, and one event-handler delegate per
 * device-extension event. The delegates differ only in the event-args type they carry, which
 * subscribers receive along with the sender.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DeviceCommunicationSettingNS;

// About SslProtocolType
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// The members are distinct powers of two, so they can be combined with bitwise OR; for
    /// example, Tls11 | Tls12 equals 12.
    /// </summary>
    [Flags]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS
{
    // The print file types defined by the device extensions
    public enum PrintFileTypes
    {
        /// <summary>
        /// NoOutput sits below zero, and Undefine is the zero value that an unassigned field of
        /// this type holds.
        /// </summary>
        NoOutput = -1,
        Undefine = 0,
        PCL = 1,
        POSTSCRIPT = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5,
        JPEG = 6,
        XPS = 7,
        /// <summary>
        /// Postscript (8) and Tiff (9) have values separate from POSTSCRIPT (2) and TIFF (5), so
        /// comparing by value treats them as different types.
        /// </summary>
        Postscript = 8,
        Tiff = 9,
        Unknown = 10
    }
}

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library
{
    /// <summary>
    /// Each delegate follows the (sender, args) event pattern, with its own DevExt event-args type.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
   
   public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
    
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
