/*
 * Builds a close-application request from a Session and an ApplicationRegistration and converts it
 * to and from XML through the DataModelsBase base class. Clone makes a deep copy by asking each
 * nested object for its own Clone. Equals first checks that each nested object is present on both
 * sides or absent on both sides, then hands the content comparison to that object's Equals. Both
 * nested members are null after construction until they are assigned through the properties.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS
{
    /// <summary>
    /// ReqCloseApplication
    /// </summary>
    public class ReqCloseApplication : CommonLibrary.IF.DataModelsBase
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
        /// Constructor
        /// </summary>
        public ReqCloseApplication()
        {
            // Reference fields already default to null. These assignments only make the empty
            // starting state explicit.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            // The base class does the serialization. At run time the cast throws
            // InvalidCastException if the returned object is not a string, and lets a null
            // through.
            return (string)base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqCloseApplication XmlDeserialize(string s)
        {
            // Returns whatever object the base call builds, cast to this type. The cast throws
            // InvalidCastException if that object is not a ReqCloseApplication. Being an instance
            // method, it needs an existing instance to be called.
            return (ReqCloseApplication)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqCloseApplication Clone()
        {
            ReqCloseApplication reqcloseapplication = new ReqCloseApplication();
            // A null part is skipped and stays null in the copy. A present part is replaced by the
            // result of its own Clone, not by this reference.
            if (this.m_Session != null)
            {
                reqcloseapplication.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                reqcloseapplication.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            return reqcloseapplication;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqCloseApplication obj)
        {
            if (obj != null)
            {
                // Presence must match before contents are compared. When both Sessions are null
                // the check passes and the comparison moves on to the registration.
                if (((this.m_Session == null) && (obj.Session != null)) || ((this.m_Session != null) && (obj.Session == null)))
                {
                    return false;
                }
                else if ((this.m_Session != null) && (obj.Session != null))
                {
                    // The argument's Session compares itself against this one, so the outcome
                    // depends on Session.Equals(Session) from the common session namespace.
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
                    // Content comparison for the registration is the ordinal, null-aware
                    // No-then-ID check of ApplicationRegistration.Equals.
                    if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                    {
                        return false;
                    }
                }

                // Both nested members matched in presence and in content.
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
            // The setter stores the given reference without copying it, so later changes to that
            // Session show up in this request. Use Clone when an independent copy is needed.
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

    }
}
