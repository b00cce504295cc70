using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS
{
    /// <summary>
    /// Application registration information.
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// Node is stored as given, with no check; null is a valid state.
        /// </summary>
        private string m_Node;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// ApplicationRegistrationlone object
        /// </summary>
        /// <returns>clon object</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration o = new ApplicationRegistration();
            // The only field is an immutable string, so this is a full copy.
            o.Node = m_Node;
            return o;
        }

        /// <summary>
        /// Comparing ApplicationRegistration object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument gives false. Two instances with null Node are equal; otherwise the
            // Node strings are compared ordinally and case-sensitively.
            if (obj != null)
            {
                if (m_Node == null && obj.Node != null || m_Node != null && obj.Node == null) { return false; }
                if (m_Node != null && obj.Node != null)
                {
                    if (!obj.Node.Equals(m_Node)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get Node
        /// </summary>
        public string Node
        {
            set { m_Node = value; }
            get { return m_Node; }
        }
    }
}
