/*
 * Holds a single Node string for the start-job confirmation request, copied by Clone and compared
 * by Equals; ReqConfirmStartJob clones and compares it through these methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS
{
    public class ApplicationRegistration
    {
        #region Constructor
        public ApplicationRegistration()
        {
        }
        #endregion

        #region Clone Method
        /// <summary>
        /// Node is shared by reference, which is enough because strings are immutable.
        /// </summary>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration ret = new ApplicationRegistration();
            ret.m_Node = this.m_Node;
            return ret;
        }
        #endregion

        #region Equals Method
        /// <summary>
        /// A null argument returns false; Node null on both sides matches, null on one side fails,
        /// and otherwise the text must match exactly, including case.
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if ((m_Node == null && obj.Node != null)
                 || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                else
                {
                    if (m_Node != null && obj.Node != null)
                    {
                        if (!obj.Node.Equals(this.m_Node))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        private string m_Node;
        public string Node
        {
            set { this.m_Node = value; }
            get { return this.m_Node; }
        }
    }
}
