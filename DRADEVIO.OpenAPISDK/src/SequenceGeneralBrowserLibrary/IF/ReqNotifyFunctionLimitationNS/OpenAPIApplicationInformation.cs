/*
 * Holds up to seven optional sub-objects under one root, and any of them may be null to mean
 * absent. Clone builds a fresh instance through the constructor and fills only the slots that are
 * not null, by calling each sub-object's own Clone, so how deep the copy goes depends on those
 * types. Equals walks the slots in a fixed order and returns false at the first slot where exactly
 * one side is null or where the sub-objects' own Equals disagrees. It returns true only when all
 * seven slots match, and no call order between the members is required.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// Every slot starts null and stays null until its setter is called. A setter also accepts
    /// null, which clears the slot so that Clone skips it and Equals treats it as absent.
    /// </summary>
    public class OpenAPIApplicationInformation
    {
        /// <summary>
        /// Clone and Equals read the seven backing fields directly for this instance but read the
        /// other instance through its public getters. The getters add no logic, so both routes give
        /// the same value.
        /// </summary>
        private ScanTypeDInformation m_ScanTypeDInformation;
        public ScanTypeDInformation ScanTypeDInformation
        {
            set
            {
                m_ScanTypeDInformation = value;
            }
            get
            {
                return m_ScanTypeDInformation;
            }
        }

        private ScanTypeSInformation m_ScanTypeSInformation;
        public ScanTypeSInformation ScanTypeSInformation
        {
            set
            {
                m_ScanTypeSInformation = value;
            }
            get
            {
                return m_ScanTypeSInformation;
            }
        }

        private PullPrintInformation m_PullPrintInformation;
        public PullPrintInformation PullPrintInformation
        {
            set
            {
                m_PullPrintInformation = value;
            }
            get
            {
                return m_PullPrintInformation;
            }
        }

        private ScanBrowserInformation m_ScanBrowserInformation;
        public ScanBrowserInformation ScanBrowserInformation
        {
            set
            {
                m_ScanBrowserInformation = value;
            }
            get
            {
                return m_ScanBrowserInformation;
            }
        }

        private PullPrintBrowserInformation m_PullPrintBrowserInformation;
        public PullPrintBrowserInformation PullPrintBrowserInformation
        {
            set
            {
                m_PullPrintBrowserInformation = value;
            }
            get
            {
                return m_PullPrintBrowserInformation;
            }
        }

        private BrowserLauncherInformation m_BrowserLauncherInformation;
        public BrowserLauncherInformation BrowserLauncherInformation
        {
            set
            {
                m_BrowserLauncherInformation = value;
            }
            get
            {
                return m_BrowserLauncherInformation;
            }
        }

        private GeneralBrowserInformation m_GeneralBrowserInformation;
        public GeneralBrowserInformation GeneralBrowserInformation
        {
            set
            {
                m_GeneralBrowserInformation = value;
            }
            get
            {
                return m_GeneralBrowserInformation;
            }
        }

        /// <summary>
        /// Setting the fields to null repeats the default for reference fields. In this state Clone
        /// returns another empty instance, and Equals against a second fresh instance returns true.
        /// </summary>
        public OpenAPIApplicationInformation()
        {
            m_ScanTypeDInformation = null;
            m_ScanTypeSInformation = null;
            m_PullPrintInformation = null;
            m_ScanBrowserInformation = null;
            m_PullPrintBrowserInformation = null;
            m_BrowserLauncherInformation = null;
            m_GeneralBrowserInformation = null;
        }

        /// <summary>
        /// The null checks are needed because calling Clone on a null slot would throw
        /// NullReferenceException, so an unset slot is just left at the constructor's null.
        /// Example: with only PullPrintInformation and GeneralBrowserInformation set, the result
        /// has those two slots filled by their Clone results and the other five null.
        /// </summary>
        public OpenAPIApplicationInformation Clone()
        {
            OpenAPIApplicationInformation clonedObj = new OpenAPIApplicationInformation();
            if (m_ScanTypeDInformation != null)
                clonedObj.ScanTypeDInformation = m_ScanTypeDInformation.Clone();
            if (m_ScanTypeSInformation != null)
                clonedObj.ScanTypeSInformation = m_ScanTypeSInformation.Clone();
            if (m_PullPrintInformation != null)
                clonedObj.PullPrintInformation = m_PullPrintInformation.Clone();
            if (m_ScanBrowserInformation != null)
                clonedObj.ScanBrowserInformation = m_ScanBrowserInformation.Clone();
            if (m_PullPrintBrowserInformation != null)
                clonedObj.PullPrintBrowserInformation = m_PullPrintBrowserInformation.Clone();
            if (m_BrowserLauncherInformation != null)
                clonedObj.BrowserLauncherInformation = m_BrowserLauncherInformation.Clone();
            if (m_GeneralBrowserInformation != null)
                clonedObj.GeneralBrowserInformation = m_GeneralBrowserInformation.Clone();
            return clonedObj;
        }

        /// <summary>
        /// This is an overload taking this type, so it is picked only when the argument's static
        /// type is OpenAPIApplicationInformation. A call through an object-typed reference binds to
        /// Object.Equals instead, and passing null here returns false.
        /// </summary>
        public bool Equals(OpenAPIApplicationInformation obj)
        {
            if (obj != null)
            {
                // If exactly one side is null, one instance has this block and the other lacks it,
                // so they differ without any further check.
                if ((m_ScanTypeDInformation == null && obj.ScanTypeDInformation != null) || (m_ScanTypeDInformation != null && obj.ScanTypeDInformation == null))
                {
                    return false;
                }
                else
                {
                    // This is reached only when both sides are null or both are set; both null
                    // counts as a match and falls through to the next slot.
                    if ((m_ScanTypeDInformation != null) && (obj.ScanTypeDInformation != null))
                    {
                        // Comparison is delegated to the sub-object's Equals, called on the
                        // argument's value with this instance's value as its parameter.
                        if (obj.ScanTypeDInformation.Equals(m_ScanTypeDInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                // Each following block repeats the same three-way rule for its own slot, and the
                // first mismatch returns at once. Example: if only the ScanTypeSInformation slots
                // differ in nullness, this returns false without comparing PullPrintInformation or
                // any later slot.
                if ((m_ScanTypeSInformation == null && obj.ScanTypeSInformation != null) || (m_ScanTypeSInformation != null && obj.ScanTypeSInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_ScanTypeSInformation != null) && (obj.ScanTypeSInformation != null))
                    {
                        if (obj.ScanTypeSInformation.Equals(m_ScanTypeSInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                if ((m_PullPrintInformation == null && obj.PullPrintInformation != null) || (m_PullPrintInformation != null && obj.PullPrintInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_PullPrintInformation != null) && (obj.PullPrintInformation != null))
                    {
                        if (obj.PullPrintInformation.Equals(m_PullPrintInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                if ((m_ScanBrowserInformation == null && obj.ScanBrowserInformation != null) || (m_ScanBrowserInformation != null && obj.ScanBrowserInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_ScanBrowserInformation != null) && (obj.ScanBrowserInformation != null))
                    {
                        if (obj.ScanBrowserInformation.Equals(m_ScanBrowserInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                if ((m_PullPrintBrowserInformation == null && obj.PullPrintBrowserInformation != null) || (m_PullPrintBrowserInformation != null && obj.PullPrintBrowserInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_PullPrintBrowserInformation != null) && (obj.PullPrintBrowserInformation != null))
                    {
                        if (obj.PullPrintBrowserInformation.Equals(m_PullPrintBrowserInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                if ((m_BrowserLauncherInformation == null && obj.BrowserLauncherInformation != null) || (m_BrowserLauncherInformation != null && obj.BrowserLauncherInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_BrowserLauncherInformation != null) && (obj.BrowserLauncherInformation != null))
                    {
                        if (obj.BrowserLauncherInformation.Equals(m_BrowserLauncherInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                if ((m_GeneralBrowserInformation == null && obj.GeneralBrowserInformation != null) || (m_GeneralBrowserInformation != null && obj.GeneralBrowserInformation == null))
                {
                    return false;
                }
                else
                {
                    if ((m_GeneralBrowserInformation != null) && (obj.GeneralBrowserInformation != null))
                    {
                        if (obj.GeneralBrowserInformation.Equals(m_GeneralBrowserInformation) == false)
                        {
                            return false;
                        }
                    }
                }

                // This is reached only after all seven slots have passed; two fresh instances with
                // every slot null end here with true.
                return true;
            }
            else
                return false;
        }
    }
}
