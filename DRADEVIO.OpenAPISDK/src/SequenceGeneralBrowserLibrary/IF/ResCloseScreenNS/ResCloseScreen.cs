/*
 * Holds a close-screen response: a result object plus a DisplayError string. The class derives
 * from DataModelsBase so it can be converted to and from XML through the base. XmlSerialize and
 * XmlDeserialize only forward to the base, Clone copies the result through its own Clone and
 * shares the string, and Equals compares the result first and then the string.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS
{
    
    //*****class ResCloseScreen*****
    public class ResCloseScreen : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        /// <summary>
        /// Not set by the constructor, so it starts as null until assigned.
        /// </summary>
        private string m_DisplayError;
        

        // constructor
        public ResCloseScreen()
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
        public new ResCloseScreen XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base yields an object of another type; a
            // null result passes through as null.
            return (ResCloseScreen)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ResCloseScreen Clone()
        {
            ResCloseScreen aResCloseScreen = new ResCloseScreen();
            
            if(m_Result != null)
            {
                aResCloseScreen.Result = m_Result.Clone();
            }
            
            // Strings are immutable, so sharing the reference already gives an independent copy.
            aResCloseScreen.DisplayError = m_DisplayError;
            
            return (aResCloseScreen);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ResCloseScreen obj)
        {
            // Typed overload; a null argument gives false. For each field two nulls match and a
            // single null is a mismatch, and the first difference returns at once.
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
                    // The comparison is ordinal and case sensitive, so messages that differ only
                    // in letter case are unequal.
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
