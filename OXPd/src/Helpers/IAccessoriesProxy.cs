/*
 * Declares the accessory operations a proxy offers on top of the members shared through IProxy.
 * These cover listing and registering accessories, reserving and releasing shared accessory
 * contexts, and reading and writing HID reports. Most HID members take a string
 * accessoryContextId, the same kind of value ReserveSharedAccessoryContext returns. The interface
 * itself fixes no call order.
 */
using OXPd.Common;
using OXPd.Service.Accessories;

namespace OXPd.Helpers
{
    public interface IAccessoriesProxy : IProxy
    {
        Accessory[] EnumerateAccessories();
        OwnedAccessoryRecord[] GetOwnedAccessoryRecords();
        SharedAccessoryRecord[] GetSharedAccessoryRecords();
        OXPd.Service.Accessories.AccessoryClass[] GetSupportedAccessoryClasses();
        void HidClose(string accessoryContextId);
        HidInfo HidGetInfo(string accessoryContextId);
        void HidOpen(string accessoryContextId);
        HidReport HidReadReport(string accessoryContextId, HidReportType reportType);
        /// <summary>
        /// Takes a serverContextId and a WebResourceWithTimeout callback alongside the accessory
        /// context, as HidStartRemoteReading does.
        /// </summary>
        void HidStartReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback);
        void HidStopReading(string accessoryContextId);
        void HidWriteReport(string accessoryContextId, HidReport hidReport);
        void RegisterOwnedAccessory(OwnedAccessoryRecord ownedAccessoryRecord);
        void RegisterSharedAccessory(SharedAccessoryRecord sharedAccessoryRecord);
        void ReleaseSharedAccessoryContext(string accessoryContextId);
        /// <summary>
        /// Accessories here are named by vendor id, product id and serial number, and ushort limits
        /// each id to 0–65535.
        /// </summary>
        void ResendOwnedAccessoryEvent(ushort vendorId, ushort productId, string serialNumber);
        string ReserveSharedAccessoryContext(string uiContextId, ushort vendorId, ushort productId, string serialNumber);
        void UnregisterAccessory(ushort vendorId, ushort productId, string serialNumber);
        OXPd.Common.Binding[] GetSupportedCallbackBindings();
        void HidStartRemoteReading(string accessoryContextId, string serverContextId, WebResourceWithTimeout callback);
    }
}
