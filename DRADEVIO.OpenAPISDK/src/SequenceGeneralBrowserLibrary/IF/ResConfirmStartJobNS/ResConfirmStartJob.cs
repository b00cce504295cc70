/*
 * Holds the response to a job-start confirmation: a result object and a DisplayError string. The
 * class derives from DataModelsBase so that conversion to and from XML goes through the base.
 * Clone gives the copy its own Result through that type's Clone and shares the immutable
 * DisplayError string. Equals checks Result and then DisplayError, returning false on the first
 * difference.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS
{
    
    //*****class ResConfirmStartJob*****
    public class ResConfirmStartJob : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        /// <summary>
        /// The constructor leaves this field out, so it begins as null.
        /// </summary>
        private string m_DisplayError;
        

        // constructor
        public ResConfirmStartJob()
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
        public new ResConfirmStartJob XmlDeserialize(string s)
        {
            // The result is narrowed with an explicit cast, which throws if the base returns a
            // different type and yields null when the base returns null.
            return (ResConfirmStartJob)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ResConfirmStartJob Clone()
        {
            ResConfirmStartJob aResConfirmStartJob = new ResConfirmStartJob();
            
            if(m_Result != null)
            {
                aResConfirmStartJob.Result = m_Result.Clone();
            }
            
            // Copying the string reference is enough, because neither instance can change the
            // string's characters.
            aResConfirmStartJob.DisplayError = m_DisplayError;
            
            return (aResConfirmStartJob);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ResConfirmStartJob obj)
        {
            // Only a typed ResConfirmStartJob argument selects this overload. Null is unequal, two
            // null fields are equal, and one null field is unequal.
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

                if (m_DisplayError == null && obj.DisplayError != null)
                {
                    return false;
                }
                else if (m_DisplayError != null && obj.DisplayError == null)
                {
                    return false;
                }
                else if (m_DisplayError != null && obj.DisplayError != null)
                {
                    // Uses ordinal string equality: exact characters, case sensitive.
                    if(!obj.DisplayError.Equals(m_DisplayError))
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

        public string DisplayError
        {
            get { return m_DisplayError; }
            set { m_DisplayError = value; }
        }
    }


}
