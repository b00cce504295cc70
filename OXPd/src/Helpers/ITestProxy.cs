/*
 * Declares device test hooks: echo calls, script execution, key and screen presses, screen
 * capture, and enabling, configuring and reading statistics from the test service. The sync echo
 * calls return the string or bytes. The async echo calls return nothing and take a
 * WebResourceWithTimeout callback instead.
 */
using OXPd.Service.Test;
using OXPd.Common;

namespace OXPd.Helpers
{
    public interface ITestProxy : IProxy
    {  
        /// <summary>
        /// millisecondsDelay is a uint, so it cannot be negative.
        /// </summary>
        string SyncEchoString(string message, uint millisecondsDelay);
        void AsyncEchoString(string message, uint millisecondsDelay, WebResourceWithTimeout callback);
        byte[] SyncEchoBinary(byte[] data, uint millisecondsDelay);
        void AsyncEchoBinary(byte[] data, uint millisecondsDelay, WebResourceWithTimeout callback);
        string ExecuteJavaScript(string uiContextId, string script);
        BrowserState GetBrowserState();
        byte[] GetScreenCapture();
        void PressKey(KeyCode keyCode, bool isAltPressed, bool isControlPressed, bool isShiftPressed);
        /// <summary>
        /// Each coordinate is a ushort, so it is limited to 0–65535.
        /// </summary>
        void PressScreen(ushort xCoordinate, ushort yCoordinate);
        void SetCaret(bool visible);
        bool IsServiceEnabled();
        void EnableService();
        void DisableService();
        XMLElementContainer GetTestStatistics(XMLElementContainer payload);
        XMLElementContainer GetTestConfiguration();
        void LaunchAppAccessPoint(string appAccessPointId);
        void SetTestConfiguration(XMLElementContainer payload);
        OXPd.Common.Binding[] GetSupportedCallbackBindings();
    }
}
