/*
 * Holds a single Node string for the job-status report, with a Clone that shares the string and a
 * typed Equals that matches two nulls or two strings equal by ordinal comparison. Although it has
 * the same name and shape as the disconnect report's ApplicationRegistration, it lives in another
 * namespace and is a separate type, so instances of the two types cannot be passed to each other's
 * Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS
{
    
    //*****class ApplicationRegistration*****
    public class ApplicationRegistration
    {
        //instance fields
        private string m_Node;
        
        // constructor
        public ApplicationRegistration()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration aApplicationRegistration = new ApplicationRegistration();
            
            // Sharing the immutable string is enough for an independent copy.
            aApplicationRegistration.Node = m_Node;
            
            return (aApplicationRegistration);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (m_Node == null && obj.Node != null)
                {
                    return false;
                }
                else if (m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else if (m_Node != null && obj.Node != null)
                {
                    // Ordinal, case-sensitive comparison; reached only when both Nodes are
                    // non-null.
                    if(!obj.Node.Equals(m_Node))
                    {
                        return false;  
                    }  
                }
                
                return true;
            }
            else
            {
                return false;
            }
        }


        
        // property declaration 
        public string Node
        {
            get { return m_Node; }
            set { m_Node = value; }
        }
    }


}
