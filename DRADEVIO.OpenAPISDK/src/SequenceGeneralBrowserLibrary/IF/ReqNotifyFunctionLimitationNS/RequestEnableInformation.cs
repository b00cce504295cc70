/*
 * Defines data holders for enable information: a container with three optional sub-objects, and
 * five small classes that each carry a single Enable string. Every class follows the same pattern.
 * It has a parameterless constructor, a Clone that builds a new instance and copies fields into
 * it, and plain get/set properties over private fields. Its typed Equals overload treats two nulls
 * as a match and a single null as a mismatch. Clone and Equals of the container delegate to the
 * Clone and Equals of its sub-object types, so how deep the copy goes and what counts as equal
 * depend on those types.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    
    //*****class RequestEnableInformation*****
    public class RequestEnableInformation
    {
        //instance fields
        private JobRequestInformation m_JobRequestInformation;
        /// <summary>
        /// These references are optional: null means the part is absent, and Clone and Equals check
        /// for null before touching a part instead of failing on it.
        /// </summary>
        private ChangeScreenRequestInformation m_ChangeScreenRequestInformation;
        /// <summary>
        /// Filled only through the ApplicationStartRequestInformation property; nothing in this
        /// class derives it from the other two parts.
        /// </summary>
        private ApplicationStartRequestInformation m_ApplicationStartRequestInformation;
        

        // constructor
        public RequestEnableInformation()
        {
            //instance fields

            m_JobRequestInformation = null;
            // These assignments match the default value of reference fields, so a new instance
            // reports every part as absent until a caller sets it.
            m_ChangeScreenRequestInformation = null;
            m_ApplicationStartRequestInformation = null;
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public RequestEnableInformation Clone()
        {
            // The fresh instance starts with all three parts null, so a part that is null here
            // stays null in the copy without any assignment.
            RequestEnableInformation aRequestEnableInformation = new RequestEnableInformation();
            
            if(m_JobRequestInformation != null)
            {
                // Copies through the part's own Clone, so the copy does not share this reference;
                // anything below that level is copied only as far as JobRequestInformation.Clone
                // copies it.
                aRequestEnableInformation.JobRequestInformation = m_JobRequestInformation.Clone();
            }
            if(m_ChangeScreenRequestInformation != null)
            {
                // Same rule as the job part: cloned when present, left null in the copy when
                // absent.
                aRequestEnableInformation.ChangeScreenRequestInformation = m_ChangeScreenRequestInformation.Clone();
            }
            if(m_ApplicationStartRequestInformation != null)
            {
                aRequestEnableInformation.ApplicationStartRequestInformation = m_ApplicationStartRequestInformation.Clone();
            }
            
            // Assigning a new part to the returned copy through its property changes only the
            // copy, because the two instances hold separate references.
            return (aRequestEnableInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(RequestEnableInformation obj)
        {
            // A typed overload rather than an override of object.Equals, so it is chosen only when
            // the argument's static type is RequestEnableInformation. The parts are checked in the
            // order job, screen change, application start, and the first mismatch returns false at
            // once.
            if (obj != null)
            {
                // This side null and the other side set counts as different. Two nulls fall
                // through all three branches and count as equal for this part.
                if (m_JobRequestInformation == null && obj.JobRequestInformation != null)
                {
                    return false;
                }
                else if (m_JobRequestInformation != null && obj.JobRequestInformation == null)
                {
                    return false;
                }
                else if (m_JobRequestInformation != null && obj.JobRequestInformation != null)
                {
                    // The argument's part is the receiver and this instance's part is the
                    // parameter, so the result follows JobRequestInformation.Equals called in that
                    // direction. Example: both parts null gives no check, this null and the other
                    // set gives false, both set gives whatever that call returns.
                    if(!obj.JobRequestInformation.Equals(m_JobRequestInformation))
                    {
                        return false;  
                    }  
                }

                // This check is reached only when the job part matched, and it applies the same
                // three-way null test to the screen change part.
                if (m_ChangeScreenRequestInformation == null && obj.ChangeScreenRequestInformation != null)
                {
                    return false;
                }
                else if (m_ChangeScreenRequestInformation != null && obj.ChangeScreenRequestInformation == null)
                {
                    return false;
                }
                else if (m_ChangeScreenRequestInformation != null && obj.ChangeScreenRequestInformation != null)
                {
                    if(!obj.ChangeScreenRequestInformation.Equals(m_ChangeScreenRequestInformation))
                    {
                        return false;  
                    }
                }

                // This is the last part; reaching it means the first two parts matched.
                if (m_ApplicationStartRequestInformation == null && obj.ApplicationStartRequestInformation != null)
                {
                    return false;
                }
                else if (m_ApplicationStartRequestInformation != null && obj.ApplicationStartRequestInformation == null)
                {
                    return false;
                }
                else if (m_ApplicationStartRequestInformation != null && obj.ApplicationStartRequestInformation != null)
                {
                    if(!obj.ApplicationStartRequestInformation.Equals(m_ApplicationStartRequestInformation))
                    {
                        return false;  
                    }
                }
                
                // Every part was either null on both sides or equal by its own Equals.
                return true;
            }
            else
            {
                // A null argument never equals an instance, not even one whose three parts are all
                // null.
                return false;
            }
        }


        
        // property declaration 
        public JobRequestInformation JobRequestInformation
        {
            get { return m_JobRequestInformation; }
            // The reference is stored as given, without a copy, so later changes made to the
            // assigned object are visible through this instance.
            set { m_JobRequestInformation = value; }
        }

        public ChangeScreenRequestInformation ChangeScreenRequestInformation
        {
            get { return m_ChangeScreenRequestInformation; }
            set { m_ChangeScreenRequestInformation = value; }
        }

        public ApplicationStartRequestInformation ApplicationStartRequestInformation
        {
            get { return m_ApplicationStartRequestInformation; }
            set { m_ApplicationStartRequestInformation = value; }
        }
    }


    //*****class ScanBrowserInformation*****
    public class ScanBrowserInformation
    {
        //instance fields
        private string m_Enable;
        
        // constructor
        public ScanBrowserInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ScanBrowserInformation Clone()
        {
            // m_Enable is not set by the constructor, so the copy starts with null before the
            // assignment below.
            ScanBrowserInformation aScanBrowserInformation = new ScanBrowserInformation();

           // Strings cannot be changed in place, so sharing the reference gives the copy an
           // independent value; reassigning Enable on either instance leaves the other unchanged.
           aScanBrowserInformation.Enable = m_Enable;
            
            return (aScanBrowserInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ScanBrowserInformation obj)
        {
            // Typed overload; a null argument gives false. A null Enable on both sides counts as
            // equal, and a null on only one side counts as different.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // String.Equals is ordinal and case sensitive, so for example "True" and
                    // "true" differ.
                    if(!obj.Enable.Equals(m_Enable))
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
        public string Enable
        {
            get { return m_Enable; }
            // Any string is stored as is, including an empty one; no set of allowed values is
            // checked here.
            set { m_Enable = value; }
        }
    }


    //*****class ScanJobInformation*****
    public class ScanJobInformation
    {
        //instance fields
        private string m_Enable;
        
        // constructor
        public ScanJobInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ScanJobInformation Clone()
        {
            ScanJobInformation aScanJobInformation = new ScanJobInformation();

           // The string reference is shared with the original, which is safe because strings are
           // immutable.
           aScanJobInformation.Enable = m_Enable;
            
            return (aScanJobInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ScanJobInformation obj)
        {
            // Returns true when both Enable values are null or both hold the same characters;
            // returns false for a null argument.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // This is an ordinal comparison, so values that differ only in letter case or
                    // surrounding spaces are not equal.
                    if(!obj.Enable.Equals(m_Enable))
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
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }


    //*****class ScanSettingInformation*****
    public class ScanSettingInformation
    {
        //instance fields
        private string m_Enable;
        
        // constructor
        public ScanSettingInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ScanSettingInformation Clone()
        {
            ScanSettingInformation aScanSettingInformation = new ScanSettingInformation();

           // The copy's Enable shares the original string; a later assignment on either instance
           // does not affect the other.
           aScanSettingInformation.Enable = m_Enable;
            
            return (aScanSettingInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ScanSettingInformation obj)
        {
            // Uses the same rules as the other Enable holders: a null argument is false, two nulls
            // match, and a single null differs.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // The comparison is exact, character by character, with no trimming or case
                    // folding.
                    if(!obj.Enable.Equals(m_Enable))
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
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }


    //*****class ScanTypeDInformation*****
    public class ScanTypeDInformation
    {
        //instance fields
        private string m_Enable;
        
        // constructor
        public ScanTypeDInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ScanTypeDInformation Clone()
        {
            // The only field is copied by reference, which is enough for an independent copy of an
            // immutable string.
            ScanTypeDInformation aScanTypeDInformation = new ScanTypeDInformation();

           aScanTypeDInformation.Enable = m_Enable;
            
            return (aScanTypeDInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ScanTypeDInformation obj)
        {
            // The result is true only when both Enable values are null or are the same string by
            // ordinal comparison.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    if(!obj.Enable.Equals(m_Enable))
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
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }


    //*****class ScanTypeSInformation*****
    public class ScanTypeSInformation
    {
        //instance fields
        private string m_Enable;
        
        // constructor
        public ScanTypeSInformation()
        {
            
        }


        //method declaration
        /**********************************
         * overridden class method Clone *
        ***********************************/
        public ScanTypeSInformation Clone()
        {
            // The fresh instance gets this instance's Enable string, or null when none was set.
            ScanTypeSInformation aScanTypeSInformation = new ScanTypeSInformation();

           aScanTypeSInformation.Enable = m_Enable;
            
            return (aScanTypeSInformation);
        }

        /*****************************************
         * overridden class method IsEquals *
        ******************************************/
        public bool Equals(ScanTypeSInformation obj)
        {
            // A null argument, or a null Enable on exactly one side, returns false; otherwise the
            // strings decide.
            if (obj != null)
            {
                if (m_Enable == null && obj.Enable != null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (m_Enable != null && obj.Enable != null)
                {
                    // The comparison is ordinal and case sensitive, so "1" and "01" differ even if
                    // they mean the same setting.
                    if(!obj.Enable.Equals(m_Enable))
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
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }


}
