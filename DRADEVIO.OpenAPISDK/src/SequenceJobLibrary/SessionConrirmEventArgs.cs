/*
 * Carries the ID and application number of an idle session to the SessionConfirm handler, whose
 * bool result decides whether SessionManager keeps that session.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary
{
    internal class SessionConrirmEventArgs : EventArgs
    {
        public string SessionID;
        
        public string ApplicationNo;

        public SessionConrirmEventArgs(string sessionID, string applicationNo)
        {
            SessionID = sessionID;
            ApplicationNo = applicationNo;

        }
    }
    /// <?>
    /// Delegate used with the SessionConfirm event.
    /// </?>
    internal delegate bool SessionConfirmEventHandler(object sender, SessionConrirmEventArgs e);
}
