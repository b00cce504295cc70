/*
 * Base class for the per-version sequence implementations. Every operation here throws
 * SDKLibraryNotSupportedException. A subclass overrides just the operations its function version
 * offers, and any other call fails with that exception instead of returning a StatusInfo. Each
 * operation returns its status and hands back data through a ref parameter, which lets an override
 * leave the caller's value untouched when the call does not succeed.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary
{
    /// <summary>
    /// SequenceOtherALibrary.SequenceManager pure virtual class implementation.
    /// </summary>
    abstract class SequenceManager
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SequenceManager()
        {
        }

        /// <summary>
        /// GetDeviceInfo method
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        public virtual StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            // The exception is thrown before deviceInfo is touched, so the caller's reference is
            // unchanged.
            throw (new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version."));

        }


        /// <summary>
        /// Confirm method
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public virtual StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            // Every operation uses the same message, so the exception does not say which one was
            // called.
            throw (new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version."));
        }


        /// <summary>
        /// GetCounterData method
        /// </summary>
        /// <param name="reqGetCounterData"></param>
        /// <param name="resGetCounterData"></param>
        /// <returns></returns>
        public virtual StatusInfo GetCounterData(ReqGetCounterData reqGetCounterData, ref ResGetCounterData resGetCounterData)
        {
            throw (new SDKLibraryNotSupportedException("Specified method is not supported in the specified Function Version."));

        }


    }
}
