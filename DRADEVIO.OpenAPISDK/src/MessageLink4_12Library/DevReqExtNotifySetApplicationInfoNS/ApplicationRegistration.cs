/*
 * Holds a single optional string, Node, with a copy and a null-aware comparison;
 * DevReqExtNotifySetApplicationInfo in the same namespace uses both from its own Clone and Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevReqExtNotifySetApplicationInfoNS
{
    /// <summary>ApplicationRegistration</summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Starts null, and null is a valid state that Equals matches only against another null.
        /// </summary>
        private String m_Node;

        /// <summary>Default Contructor</summary>
        public ApplicationRegistration()
            : base()
        {
        }

        /// <summary>Creates a copy of ApplicationRegistration</summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration newClass = new ApplicationRegistration();
            // The copy is a new object holding the same immutable string, so later changes to
            // either object's Node leave the other untouched.
            newClass.Node = m_Node;
            return newClass;
        }
    
        /// <summary>Compares with another ApplicationRegistration</summary>
        /// <param name="obj">obj</param>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false. Otherwise, for example, Node "n1" against "N1" is
            // false, because string equality is ordinal and case-sensitive. This typed overload
            // leaves Equals(object) as reference equality.
            if (obj == null)
                return false;
            if ((this.m_Node == null) || ((obj.Node == null)))
            {
                if (!((this.m_Node == null) && (obj.Node == null)))
                    return false;
            }
            else if ((this.m_Node != null) && (obj.Node != null))
            {
                if (!obj.Node.Equals(this.m_Node))
                    return false;
            }
            return true;
        }

        /// <summary>Node Property</summary>
        public String Node {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }
}
