/*
 * Holds a connect response: a result object, a session object, and a Hashtable of session
 * information that is kept out of XML. The class derives from DataModelsBase, whose XML methods
 * are forwarded to here with the deserialized type narrowed. Clone and Equals cover only Result
 * and Session, so a copy has a null SessionInfoData and two responses that differ only in that
 * table compare equal.
 */
using System.Collections;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS
{
    
    //*****class ResConnect*****
    public class ResConnect : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private Common.ResultNS.Result m_Result;
        private Common.SessionNS.Session m_Session;
        /// <summary>
        /// Not set by the constructor, so it starts as null; nothing in this class fills it.
        /// </summary>
        private Hashtable m_SessionInfoData;
        
        // constructor
        public ResConnect()
        {
            
            //instance fields
            m_Result = null;
            m_Session = null;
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
        public new ResConnect XmlDeserialize(string s)
        {
            // Throws InvalidCastException if the base result is not a ResConnect, and passes null
            // through.
            return (ResConnect)base.XmlDeserialize(s);
        }
        
        /*********************************
         * overridden class method Clone *
        **********************************/
        public ResConnect Clone()
        {
            ResConnect aResConnect = new ResConnect();

            if(m_Result != null)
            {
                aResConnect.Result = m_Result.Clone();
            }

            if(m_Session != null)
            {
                // Session is copied through its own Clone, so the copy does not share the session
                // object with this instance.
                aResConnect.Session = m_Session.Clone();
            }
            
            return aResConnect;
        }
        
        /******************************************
         *  overridden class method Equals        *
        *******************************************/
        public bool Equals(ResConnect obj)
        {
            // Typed overload; a null argument gives false. Result is compared before Session, and
            // for each one two nulls match while a single null differs.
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
                if (m_Session == null && obj.Session != null)
                {
                    return false;
                }
                else if (m_Session != null && obj.Session == null)
                {
                    return false;
                }
                else if (m_Session != null && obj.Session != null)
                {
                    // Calls Session's Equals with the argument's value as receiver.
                    if(!obj.Session.Equals(m_Session))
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

        public Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this property in both directions. XmlSerializer
        /// cannot handle types that implement IDictionary, such as Hashtable, so the property could
        /// not take part in that serialization anyway.
        /// </summary>
        [XmlIgnore]
        public Hashtable SessionInfoData
        {
            get { return m_SessionInfoData; }
            // The table is stored by reference, so entries added later through either holder are
            // seen by both.
            set { m_SessionInfoData = value; }
        }
    }
}
