/*
 * Builds a confirm request from a Session, an ApplicationRegistration holding only No, and an Item
 * string, and converts it to and from XML through DataModelsBase. Clone deep-copies the two nested
 * objects through their own Clone and copies the Item reference. Equals walks Session,
 * ApplicationRegistration and then Item, requiring matching presence for each before comparing
 * contents, and returns false at the first mismatch.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS
{
    /// <summary>
    /// ReqConfirm
    /// </summary>
    public class ReqConfirm : CommonLibrary.IF.DataModelsBase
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
        /// Item
        /// </summary>
        private string m_Item;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReqConfirm()
        {
            // Only the nested references are set here. m_Item is left at its default of null, so
            // all three members start empty.
            m_Session = null;
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Serialization
        /// </summary>
        /// <returns></returns>
        public string XmlSerialize()
        {
            // Serialization comes from the base class. The cast throws InvalidCastException at run
            // time if the object returned is not a string.
            return (string)base.XmlSerialize();
        }

        /// <summary>
        /// Deserialization
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public ReqConfirm XmlDeserialize(string s)
        {
            // The returned object comes from the base call, cast to ReqConfirm, and the cast
            // throws InvalidCastException if it is of another type.
            return (ReqConfirm)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public ReqConfirm Clone()
        {
            ReqConfirm reqconfirm = new ReqConfirm();
            // Nested parts that are null are left null in the copy, while present ones are
            // replaced by their own Clone result rather than being shared.
            if (this.m_Session != null)
            {
                reqconfirm.Session = this.m_Session.Clone();
            }
            if (this.m_ApplicationRegistration != null)
            {
                reqconfirm.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            // Item is a string, so copying its reference is enough and needs no null check.
            reqconfirm.Item = this.m_Item;
            return reqconfirm;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ReqConfirm obj)
        {
            if (obj != null)
            {
                // Session must be present on both sides or absent on both. Both absent passes this
                // check.
                if (((this.m_Session == null) && (obj.Session != null)) || ((this.m_Session != null) && (obj.Session == null)))
                {
                    return false;
                }
                else if ((this.m_Session != null) && (obj.Session != null))
                {
                    // Content equality of the Session depends on Session.Equals(Session), called
                    // on the argument's Session with this one.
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

                // Item null on one side only fails. For example, null against "" returns false.
                if (((this.m_Item == null) && (obj.Item != null)) || ((this.m_Item != null) && (obj.Item == null)))
                {
                    return false;
                }
                else if ((this.m_Item != null) && (obj.Item != null))
                {
                    // Ordinal, case-sensitive match, so "Yes" and "yes" count as different Items.
                    if (!obj.Item.Equals(this.m_Item))
                    {
                        return false;
                    }
                }

                // All three members matched in presence and content.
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
        /// Item
        /// </summary>
        public string Item
        {
            get { return m_Item; }
            // The setter takes the string as given. Null and empty are both accepted, and Equals
            // keeps them distinct.
            set { m_Item = value; }
        }

    }
}
