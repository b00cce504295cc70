/*
 * Forms the top-level request object, with five optional parts under a class derived from
 * DataModelsBase. XmlSerialize and XmlDeserialize pass straight to the base class, which does all
 * the XML work. Clone and Equals are written out here part by part. Clone builds a new request
 * from each present part's own Clone, and Equals requires every part to be present on both sides
 * or on neither and then to compare equal, checked in declaration order.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// ReqNotifyFunctionLimitation
    /// </summary>
    public class ReqNotifyFunctionLimitation : DataModelsBase
    {
        /// <summary>
        /// A null field marks a part as absent. Clone and Equals both accept any mix of present and
        /// absent parts, so no part is required by the code in this class.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Session m_Session;
        private FunctionLimitation m_FunctionLimitation;
        private RequestEnableInformation m_RequestEnableInformation;

        /// <summary>
        /// Every part starts null, so a new request serializes and compares as an empty request
        /// until its properties are set.
        /// </summary>
        public ReqNotifyFunctionLimitation()
        {
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_Session = null;
            this.m_FunctionLimitation = null;
            this.m_RequestEnableInformation = null;
        }

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>xmlString</returns>
        public new string XmlSerialize()
        {
            // Declared with new, so it is reached only through a ReqNotifyFunctionLimitation-typed
            // reference. All the XML text comes from DataModelsBase.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">xmlString</param>
        /// <returns>ReqNotifyFunctionLimitation</returns>
        public ReqNotifyFunctionLimitation XmlDeserialize(string s)
        {
            // The base result is cast to this type, so if the base returns an object of any other
            // type the cast throws InvalidCastException, while a null result passes through as
            // null. Whether the returned object is this instance or a new one is decided by the
            // base.
            return (ReqNotifyFunctionLimitation)base.XmlDeserialize(s);
        }
        
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public new ReqNotifyFunctionLimitation Clone()
        {
            // Declared with new rather than override, so only callers holding a
            // ReqNotifyFunctionLimitation-typed reference get this part-by-part copy. Absent parts
            // are skipped and stay null in the copy.
            ReqNotifyFunctionLimitation objReqNotifyFunctionLimitation = new ReqNotifyFunctionLimitation();
            if (null != this.m_ApplicationRegistration) { objReqNotifyFunctionLimitation.ApplicationRegistration = this.m_ApplicationRegistration.Clone(); }
            // DeviceInformation.Clone makes a new object with the same DeviceID string, so the
            // copy's device part is a separate instance that can be changed without affecting this
            // one.
            if (null != this.m_DeviceInformation) { objReqNotifyFunctionLimitation.DeviceInformation = this.m_DeviceInformation.Clone(); }
            // For each part other than DeviceInformation, the copy holds whatever that type's
            // Clone returns; how deep it goes depends on that type.
            if (null != this.m_Session) { objReqNotifyFunctionLimitation.Session = this.m_Session.Clone(); }
            if (null != this.m_FunctionLimitation) { objReqNotifyFunctionLimitation.FunctionLimitation = this.m_FunctionLimitation.Clone(); }
            if (null != this.m_RequestEnableInformation) { objReqNotifyFunctionLimitation.RequestEnableInformation = this.m_RequestEnableInformation.Clone(); }
            return objReqNotifyFunctionLimitation;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="objReqNotifyFunctionLimitation"></param>
        /// <returns></returns>
        public bool Equals(ReqNotifyFunctionLimitation objReqNotifyFunctionLimitation)
        {
            // Casting to object makes this a plain reference check that cannot be routed through
            // any == operator the class hierarchy might declare. A null argument returns false.
            if (null != (object)objReqNotifyFunctionLimitation)
            {
                // Presence must match first. For example, this request with no
                // ApplicationRegistration compared against one that has it makes the first clause
                // true and returns false immediately, so the later parts are never compared.
                if (null == this.m_ApplicationRegistration && null != objReqNotifyFunctionLimitation.ApplicationRegistration || null != this.m_ApplicationRegistration && null == objReqNotifyFunctionLimitation.ApplicationRegistration) { return false; }
                else if (null != this.m_ApplicationRegistration && null != objReqNotifyFunctionLimitation.ApplicationRegistration)
                {
                    if (false == objReqNotifyFunctionLimitation.ApplicationRegistration.Equals(this.m_ApplicationRegistration)) { return false; }
                }
                if (null == this.m_DeviceInformation && null != objReqNotifyFunctionLimitation.DeviceInformation || null != this.m_DeviceInformation && null == objReqNotifyFunctionLimitation.DeviceInformation) { return false; }
                else if (null != this.m_DeviceInformation && null != objReqNotifyFunctionLimitation.DeviceInformation)
                {
                    // DeviceInformation.Equals compares the DeviceID strings ordinally, so device
                    // parts match only when both IDs are null or both are identical, including
                    // case.
                    if (false == objReqNotifyFunctionLimitation.DeviceInformation.Equals(this.m_DeviceInformation)) { return false; }
                }
                if (null == this.m_Session && null != objReqNotifyFunctionLimitation.Session || null != this.m_Session && null == objReqNotifyFunctionLimitation.Session) { return false; }
                else if (null != this.m_Session && null != objReqNotifyFunctionLimitation.Session)
                {
                    // Both Session parts are present, so equality is decided by the other side's
                    // Session.Equals with this side's Session as the argument.
                    if (false == objReqNotifyFunctionLimitation.Session.Equals(this.m_Session)) { return false; }
                }
                if (null == this.m_FunctionLimitation && null != objReqNotifyFunctionLimitation.FunctionLimitation || null != this.m_FunctionLimitation && null == objReqNotifyFunctionLimitation.FunctionLimitation) { return false; }
                else if (null != this.m_FunctionLimitation && null != objReqNotifyFunctionLimitation.FunctionLimitation)
                {
                    if (false == objReqNotifyFunctionLimitation.FunctionLimitation.Equals(this.m_FunctionLimitation)) { return false; }
                }
                if (null == this.m_RequestEnableInformation && null != objReqNotifyFunctionLimitation.RequestEnableInformation || null != this.m_RequestEnableInformation && null == objReqNotifyFunctionLimitation.RequestEnableInformation) { return false; }
                else if (null != this.m_RequestEnableInformation && null != objReqNotifyFunctionLimitation.RequestEnableInformation)
                {
                    if (false == objReqNotifyFunctionLimitation.RequestEnableInformation.Equals(this.m_RequestEnableInformation)) { return false; }
                }
                // Reached only when each of the five parts is either absent on both sides or
                // compares equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            // Returns the live reference, so edits made through the returned object change this
            // request directly.
            get { return this.m_ApplicationRegistration; }
            // Stores the caller's object without copying it; the caller and this request share it
            // afterwards, and assigning null makes Clone and Equals treat the part as absent.
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// DeviceInformation
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get { return this.m_DeviceInformation; }
            set { this.m_DeviceInformation = value; }
        }

        /// <summary>
        /// Session
        /// </summary>
        public Session Session
        {
            get { return this.m_Session; }
            set { this.m_Session = value; }
        }

        /// <summary>
        /// FunctionLimitation
        /// </summary>
        public FunctionLimitation FunctionLimitation
        {
            get { return this.m_FunctionLimitation; }
            set { this.m_FunctionLimitation = value; }
        }

        /// <summary>
        /// RequestEnableInformation
        /// </summary>
        public RequestEnableInformation RequestEnableInformation
        {
            get { return this.m_RequestEnableInformation; }
            set { this.m_RequestEnableInformation = value; }
        }
    }
}
