/*
 * Holds a disconnect report built from three optional parts: an application registration carrying
 * a Node string, device information carrying a DeviceID string, and a session object.
 * RptDisconnect derives from DataModelsBase and forwards its XML methods to the base, narrowing
 * the deserialized type. Its Clone copies each present part through that part's Clone, and its
 * Equals checks the parts in order with the same null rules used by the two small string holders.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS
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
            
            // Node is a string, so sharing the reference gives the copy an independent value.
            aApplicationRegistration.Node = m_Node;
            
            return (aApplicationRegistration);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ApplicationRegistration obj)
        {
            // Typed overload: a null argument is false, two null Nodes are equal, and otherwise
            // the Nodes must match by ordinal, case-sensitive comparison.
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


    //*****class DeviceInformation*****
    public class DeviceInformation
    {
        //instance fields
        private string m_DeviceID;
        
        // constructor
        public DeviceInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public DeviceInformation Clone()
        {
            DeviceInformation aDeviceInformation = new DeviceInformation();

           // The copy shares the immutable DeviceID string; reassigning it on one instance leaves
           // the other unchanged.
           aDeviceInformation.DeviceID = m_DeviceID;
            
            return (aDeviceInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(DeviceInformation obj)
        {
            // Equal only when both DeviceID values are null or both are the same string by ordinal
            // comparison; a null argument gives false.
            if (obj != null)
            {
                if (m_DeviceID == null && obj.DeviceID != null)
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                else if (m_DeviceID != null && obj.DeviceID != null)
                {
                    if(!obj.DeviceID.Equals(m_DeviceID))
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
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }


    //*****class RptDisconnect*****
    public class RptDisconnect : CommonLibrary.IF.DataModelsBase
    {
        //instance fields
        private ApplicationRegistration m_ApplicationRegistration;
        private DeviceInformation m_DeviceInformation;
        private Common.SessionNS.Session m_Session;
        

        // constructor
        public RptDisconnect()
        {
            //instance fields

            m_ApplicationRegistration = null;
            // These assignments match the defaults for reference fields, so a new report has all
            // three parts absent.
            m_DeviceInformation = null;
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
        public new RptDisconnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns another type; a null result
            // stays null.
            return (RptDisconnect)base.XmlDeserialize(s);
        }

        /**********************************
         * overridden class method Clone *
        ***********************************/
        public RptDisconnect Clone()
        {
            RptDisconnect aRptDisconnect = new RptDisconnect();
            
            if(m_ApplicationRegistration != null)
            {
                // Each part present here is copied through its own Clone, and absent parts stay
                // null in the copy. ApplicationRegistration and DeviceInformation clone by copying
                // their single string.
                aRptDisconnect.ApplicationRegistration = m_ApplicationRegistration.Clone();
            }
            if(m_DeviceInformation != null)
            {
                aRptDisconnect.DeviceInformation = m_DeviceInformation.Clone();
            }
            if(m_Session != null)
            {
                aRptDisconnect.Session = m_Session.Clone();
            }
            
            return (aRptDisconnect);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(RptDisconnect obj)
        {
            // Typed overload; a null argument gives false. The parts are compared in the order
            // ApplicationRegistration, DeviceInformation, Session, each with the two-nulls-match
            // and single-null-differs rule, and the first difference returns at once.
            if (obj != null)
            {
                if (m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration == null)
                {
                    return false;
                }
                else if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
                {
                    // The argument's part is the receiver, so this uses ApplicationRegistration's
                    // typed Equals on Node.
                    if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;  
                    }  
                }
                if (m_DeviceInformation == null && obj.DeviceInformation != null)
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation == null)
                {
                    return false;
                }
                else if (m_DeviceInformation != null && obj.DeviceInformation != null)
                {
                    if(!obj.DeviceInformation.Equals(m_DeviceInformation))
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
                    // Session's own Equals decides this part, called on the argument's session.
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
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        public DeviceInformation DeviceInformation
        {
            get { return m_DeviceInformation; }
            set { m_DeviceInformation = value; }
        }

        public Common.SessionNS.Session Session
        {
            get { return m_Session; }
            set { m_Session = value; }
        }
    }


}
