/*
 * Holds an authentication response: a result object, the user it refers to, and two strings,
 * RequestInfo and GUID. The class derives from DataModelsBase, so it can be converted to and from
 * XML through the base methods. The XML methods here only forward to the base and narrow the
 * deserialized type. Clone clones the result and user objects and shares the strings, and Equals
 * walks the four fields in order and stops at the first difference. User is a two-string value
 * that follows the same Clone and Equals pattern.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS
{
    //*****class ResAuthenticate*****
    public class ResAuthenticate : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        private User m_User;
		/// <summary>
		/// RequestInfo and GUID are not set by the constructor, so they start as null, the default
		/// for reference fields.
		/// </summary>
		private string m_RequestInfo;
		private string m_GUID;

        

        // constructor
        public ResAuthenticate()
        {
            //instance fields

            m_Result = null;
            m_User = null;
        }


        //method declaration
        /**********************************
         * overridden class method XmlSerialize *
        ***********************************/
        public new string XmlSerialize()
        {
            // Hides the base method with new instead of overriding it, so a call through a
            // DataModelsBase reference goes straight to the base; the output is the same either
            // way because this only forwards.
            return base.XmlSerialize();
        }

        /**********************************
         * overridden class method XmlDeserialize *
        ***********************************/
        public new ResAuthenticate XmlDeserialize(string s)
        {
            // The explicit cast throws InvalidCastException if the base returns an object of
            // another type, and passes a null result through as null.
            return (ResAuthenticate)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ResAuthenticate Clone()
        {
            ResAuthenticate aResAuthenticate = new ResAuthenticate();
            
            if(m_Result != null)
            {
                // Result and User are copied through their own Clone, while RequestInfo and GUID
                // below are shared, which is enough because strings cannot be changed in place.
                aResAuthenticate.Result = m_Result.Clone();
            }
            if(m_User != null)
            {
                aResAuthenticate.User = m_User.Clone();
            }
			
			aResAuthenticate.RequestInfo = m_RequestInfo;
			aResAuthenticate.GUID = m_GUID;
            
            return (aResAuthenticate);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ResAuthenticate obj)
        {
            // Typed overload; a null argument gives false. Fields are compared in the order
            // Result, User, RequestInfo, GUID, and for each one two nulls match while exactly one
            // null is a mismatch.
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
                    // Calls Result's Equals with the argument's value as receiver, so the outcome
                    // depends on how that type compares.
                    if(!obj.Result.Equals(m_Result))
                    {
                        return false;  
                    }  
                }
                if (m_User == null && obj.User != null)
                {
                    return false;
                }
                else if (m_User != null && obj.User == null)
                {
                    return false;
                }
                else if (m_User != null && obj.User != null)
                {
                    if(!obj.User.Equals(m_User))
                    {
                        return false;  
                    }
                }
                if (m_RequestInfo == null && obj.RequestInfo != null)
                {
                    return false;
                }
                else if (m_RequestInfo != null && obj.RequestInfo == null)
                {
                    return false;
                }
                else if (m_RequestInfo != null && obj.RequestInfo != null)
                {
                    // Ordinal, case-sensitive string comparison.
                    if(!obj.RequestInfo.Equals(m_RequestInfo))
                    {
                        return false;  
                    }
                }
				
				if (m_GUID == null && obj.GUID != null)
                {
                    return false;
                }
                else if (m_GUID != null && obj.GUID == null)
                {
                    return false;
                }
                else if (m_GUID != null && obj.GUID != null)
                {
                    // GUID is compared as text, so two strings for the same identifier in
                    // different letter case or format count as different.
                    if(!obj.GUID.Equals(m_GUID))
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

        public User User
        {
            get { return m_User; }
            set { m_User = value; }
        }

        public string RequestInfo
        {
            get { return m_RequestInfo; }
            set { m_RequestInfo = value; }
        }
		
		public string GUID
        {
            get { return m_GUID; }
            set { m_GUID = value; }
        }
    }


    //*****class User*****
    public class User
    {
        //instance fields
        private string m_ID;
        private string m_Name;
        
        // constructor
        public User()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public User Clone()
        {
            // The copy's ID and Name share the original string references; either field may be
            // null.
            User aUserInfo = new User();
            
            aUserInfo.ID = m_ID;
            aUserInfo.Name = m_Name;
            
            return (aUserInfo);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(User obj)
        {
            // Equal only when ID and Name both match, where a match is null on both sides or the
            // same string by ordinal comparison; a null argument gives false.
            if (obj != null)
            {
                if (m_ID == null && obj.ID != null)
                {
                    return false;
                }
                else if (m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (m_ID != null && obj.ID != null)
                {
                    if(!obj.ID.Equals(m_ID))
                    {
                        return false;  
                    }  
                }
                if (m_Name == null && obj.Name != null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (m_Name != null && obj.Name != null)
                {
                    if(!obj.Name.Equals(m_Name))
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
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
    }


}
