/*
 * A request model that groups an ApplicationRegistration, a DeviceInformation, a User and a
 * Session with Preview and JobType strings, and inherits its XML conversion from DataModelsBase.
 * XmlSerialize and XmlDeserialize pass straight to the base class, and the latter casts its result
 * back to this type. Clone copies the nested parts through their own Clone methods and shares the
 * two strings, and Equals walks all six members in a fixed order, stopping at the first
 * difference. Any member may be null, and the constructor starts the four object members as null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS
{
    public class ReqConfirmStartJob : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region Constructor
        /// <summary>
        /// These assignments match the default a reference field gets anyway; Clone and Equals both
        /// allow for every member being null.
        /// </summary>
        public ReqConfirmStartJob()
        {
            this.m_ApplicationRegistration = null;
            this.m_DeviceInformation = null;
            this.m_User = null;
            this.m_Session = null;
        }
        #endregion

        #region XmlSerialize Method
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        #endregion

        #region XmlDeserialize Method
        /// <summary>
        /// Returns the base result cast to ReqConfirmStartJob; if the base returns an object of
        /// another type the cast throws InvalidCastException, and a null result passes through as
        /// null.
        /// </summary>
        public ReqConfirmStartJob XmlDeserialize(string s)
        {
            return (ReqConfirmStartJob)base.XmlDeserialize(s);
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Each nested member is cloned only when present, so a null member stays null in the copy,
        /// as the constructor left it. ApplicationRegistration, DeviceInformation and User clone
        /// into new objects, so editing the copy's parts leaves the original's alone.
        /// </summary>
        public ReqConfirmStartJob Clone()
        {
            ReqConfirmStartJob ret = new ReqConfirmStartJob();
            if (m_ApplicationRegistration != null)
            {
                ret.m_ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                ret.m_DeviceInformation = this.m_DeviceInformation.Clone();
            }
            if (m_User != null)
            {
                ret.m_User = this.m_User.Clone();
            }
            if (m_Session != null)
            {
                // How deep this copy goes is decided by Session's own Clone.
                ret.m_Session = this.m_Session.Clone();
            }
            // Preview and JobType are immutable strings, so sharing the reference needs no deeper
            // copy.
            ret.m_Preview = this.m_Preview;
            ret.m_JobType = this.m_JobType;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// A null argument returns false. Otherwise members are compared in the order
        /// ApplicationRegistration, DeviceInformation, User, Session, Preview, JobType: null on one
        /// side only returns false, null on both sides is a match, and present members are compared
        /// with their own Equals, called on the argument's member. Example: two requests equal
        /// except JobType "A" against "a" pass the first five checks and return false at JobType.
        /// </summary>
        public bool Equals(ReqConfirmStartJob obj)
        {
            if (obj != null)
            {
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                 || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else
                {
                    if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                    {
                        // Uses this namespace's ApplicationRegistration.Equals, which compares
                        // only Node.
                        if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
                        {
                            return false;
                        }
                    }
                    if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                     || (m_DeviceInformation != null && obj.DeviceInformation == null))
                    {
                        return false;
                    }
                    else
                    {
                        if (m_DeviceInformation != null && obj.DeviceInformation != null)
                        {
                            if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
                            {
                                return false;
                            }
                        }
                        if ((m_User == null && obj.User != null)
                         || (m_User != null && obj.User == null))
                        {
                            return false;
                        }
                        else
                        {
                            if (m_User != null && obj.User != null)
                            {
                                // Uses this namespace's User.Equals, which checks ID and then
                                // Name.
                                if (!obj.User.Equals(this.m_User))
                                {
                                    return false;
                                }
                            }
                            if ((m_Session == null && obj.Session != null)
                             || (m_Session != null && obj.Session == null))
                            {
                                return false;
                            }
                            else
                            {
                                if (m_Session != null && obj.Session != null)
                                {
                                    if (!obj.Session.Equals(this.m_Session))
                                    {
                                        return false;
                                    }
                                }
                                // The Preview and JobType checks sit in the same block and are
                                // reached only after all four object members have matched.
                                if ((m_Preview == null && obj.Preview != null)
                                 || (m_Preview != null && obj.Preview == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_Preview != null && obj.Preview != null)
                                    {
                                        if (!obj.Preview.Equals(this.m_Preview))
                                        {
                                            return false;
                                        }
                                    }
                                }
                                if ((m_JobType == null && obj.JobType != null)
                                 || (m_JobType != null && obj.JobType == null))
                                {
                                    return false;
                                }
                                else
                                {
                                    if (m_JobType != null && obj.JobType != null)
                                    {
                                        if (!obj.JobType.Equals(this.m_JobType))
                                        {
                                            return false;
                                        }
                                    }
                                }
                                // Reached only when all six members matched.
                                return true;
                            }
                        }
                    }
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Properties are plain get/set with no validation; a null assignment is allowed and is
        /// handled by Clone and Equals.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
        public ApplicationRegistration ApplicationRegistration
        {
            set { this.m_ApplicationRegistration = value; }
            get { return this.m_ApplicationRegistration; }
        }
        private DeviceInformation m_DeviceInformation;
        public DeviceInformation DeviceInformation
        {
            set { this.m_DeviceInformation = value; }
            get { return this.m_DeviceInformation; }
        }
        private User m_User;
        public User User
        {
            set { this.m_User = value; }
            get { return this.m_User; }
        }
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session m_Session;
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session Session
        {
            set { this.m_Session = value; }
            get { return this.m_Session; }
        }
        private string m_Preview;
        public string Preview
        {
            set { this.m_Preview = value; }
            get { return this.m_Preview; }
        }
        private string m_JobType;
        public string JobType
        {
            set { this.m_JobType = value; }
            get { return this.m_JobType; }
        }
    }
}
