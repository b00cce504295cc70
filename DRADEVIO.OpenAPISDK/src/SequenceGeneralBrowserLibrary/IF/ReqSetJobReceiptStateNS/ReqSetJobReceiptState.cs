/*
 * Builds a request that sets job receipt state from a Session, an ApplicationRegistration with ID
 * and No, and two strings, StartKeyState and JobType, and converts it to and from XML through
 * DataModelsBase. Clone deep-copies the nested objects through their own Clone and copies the
 * string references. Equals compares in the order Session, ApplicationRegistration, StartKeyState,
 * JobType, and requires each member to be present on both sides or absent on both before its
 * contents are compared. For example, a request with StartKeyState "On" and JobType null differs
 * from one with StartKeyState "On" and JobType "", and the difference is found at JobType.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS
{
    /// <summary>
    /// ReqSetJobReceiptState
    /// </summary>
    public class ReqSetJobReceiptState : CommonLibrary.IF.DataModelsBase
    {
        /// <summary> 
        /// Session
        /// </summary>
        private Session m_Session;

        /// <summary> 
        /// ApplicationRegistration
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary> 
        /// StartKeyState
        /// </summary>
        private string m_StartKeyState;

        /// <summary> 
        /// JobType
        /// </summary>
        private string m_JobType;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqSetJobReceiptState()
        {
            // Only the nested references are set. StartKeyState and JobType keep their default
            // null, so every member starts empty.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            // The base class produces the XML. The cast throws InvalidCastException at run time if
            // the object returned is not a string.
            return (string)base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqSetJobReceiptState XmlDeserialize(string s)
        {
            // Returns the base call's result cast to ReqSetJobReceiptState, and throws
            // InvalidCastException if the base produced a different type.
            return (ReqSetJobReceiptState)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqSetJobReceiptState Clone()
        {
            ReqSetJobReceiptState reqsetjobreceiptstate = new ReqSetJobReceiptState();
            // A missing nested part stays null in the copy. A present one is replaced by its own
            // Clone result, so the copy does not hold this instance's reference.
            if (this.m_Session != null)
            {
                reqsetjobreceiptstate.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                reqsetjobreceiptstate.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // Both state strings are copied by reference, which is a full copy because strings are
            // immutable.
            reqsetjobreceiptstate.StartKeyState = this.m_StartKeyState;
            reqsetjobreceiptstate.JobType = this.m_JobType;
            return reqsetjobreceiptstate;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqSetJobReceiptState obj)
        {
            if (obj != null)
            {
                // Presence of Session must match first. Two nulls pass and the comparison
                // continues.
                if (((this.m_Session == null) && (obj.Session != null)) || ((this.m_Session != null) && (obj.Session == null)))
                {
                    return false;
                }
                else if ((this.m_Session != null) && (obj.Session != null))
                {
                    // The Session contents are judged by Session.Equals(Session), invoked on the
                    // argument's Session.
                    if (!obj.Session.Equals(this.m_Session))
                    {
                        return false;
                    }
                }

                if (((this.m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null)) || ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null)))
                {
                    return false;
                }
                else if ((this.m_ApplicationRegistration != null) && (obj.ApplicationRegistration != null))
                {
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }

                // StartKeyState null on just one side returns false. Null against "" counts as a
                // mismatch.
                if (((this.m_StartKeyState == null) && (obj.StartKeyState != null)) || ((this.m_StartKeyState != null) && (obj.StartKeyState == null)))
                {
                    return false;
                }
                else if ((this.m_StartKeyState != null) && (obj.StartKeyState != null))
                {
                    // Ordinal, case-sensitive comparison, so "ON" and "on" are not equal.
                    if (!obj.StartKeyState.Equals(this.m_StartKeyState))
                    {
                        return false;
                    }
                }

                // JobType gets the same presence check, and it is reached only after the three
                // earlier members have matched.
                if (((this.m_JobType == null) && (obj.JobType != null)) || ((this.m_JobType != null) && (obj.JobType == null)))
                {
                    return false;
                }
                else if ((this.m_JobType != null) && (obj.JobType != null))
                {
                    if (!obj.JobType.Equals(this.m_JobType))
                    {
                        return false;
                    }
                }

                // All four members matched, each either null on both sides or equal.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Session
        /// </summary>
        public Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }

        /// <summary>
        /// ApplicationRegistration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// StartKeyState
        /// </summary>
        public string StartKeyState
        {
            get { return m_StartKeyState; }
            // The setter accepts any string, including null and empty, with no validation. Equals
            // treats those two as different.
            set { m_StartKeyState = value; }
        }

        /// <summary>
        /// JobType
        /// </summary>
        public string JobType
        {
            get { return m_JobType; }
            set { m_JobType = value; }
        }

    }
}
