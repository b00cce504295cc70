/*
 * Holds the response to a job start, carrying only a result object. The class derives from
 * DataModelsBase; its XML methods just forward to the base and cast the deserialized object to
 * this type. Clone and Equals handle the single Result field with the same null rules as the other
 * responses.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartJobNS
{
    
    //*****class ResStartJob*****
    public class ResStartJob : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        

        // constructor
        public ResStartJob()
        {
            //instance fields

            m_Result = null;
        }


        //method declaration
        /**********************************
         * overridden class method XmlSerialize *
        ***********************************/
        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /**********************************
         * overridden class method XmlDeserialize *
        ***********************************/
        public new ResStartJob XmlDeserialize(string s)
        {
            // An object of another type from the base makes this cast throw; null comes back as
            // null.
            return (ResStartJob)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ResStartJob Clone()
        {
            ResStartJob aResStartJob = new ResStartJob();
            
            if(m_Result != null)
            {
                // The copy gets its own Result through that type's Clone, or stays null when there
                // is none.
                aResStartJob.Result = m_Result.Clone();
            }
            
            return (aResStartJob);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ResStartJob obj)
        {
            // Typed overload: null is unequal, matching null results are equal, and a lone null is
            // unequal; otherwise the argument's Result.Equals is called with this instance's
            // Result.
            if (obj != null)
            {
                if (m_Result == null && obj.Result != null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (m_Result != null && obj.Result != null)
                {
                    if(!obj.Result.Equals(m_Result))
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
        public Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

    }


}
