using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Originals Setting..
    /// </summary>
    public class OriginalsSetting
    {
        /// <summary>
        /// Setting-disallowed flag, kept as text.
        /// </summary>
        private string m_Protect;
        private SettingDetails m_SettingDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public OriginalsSetting()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_SettingDetails = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public OriginalsSetting Clone()
        {
            // Protect is copied as a string, and the details are cloned when present.
            OriginalsSetting cloneObject = new OriginalsSetting();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            cloneObject.Protect = this.m_Protect;
            if (this.m_SettingDetails != null)
            {
                cloneObject.SettingDetails = this.m_SettingDetails.Clone();
            }

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>Comparison result
        /// true -> All items included in the class are equal
        /// false -> One or more than one items included in the class are different</returns>
        public bool Equals(OriginalsSetting obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.


                if ((this.m_Protect == null && obj.Protect != null) || (this.m_Protect != null && obj.Protect == null))
                {
                    return false;
                }

                if (this.m_Protect != null && obj.Protect != null)
                {
                    if (!obj.Protect.Equals(this.m_Protect))
                    {
                        return false;
                    }
                }

                // A missing details object on only one side makes the objects differ.
                if ((this.m_SettingDetails == null && obj.SettingDetails != null)
                    || (this.m_SettingDetails != null && obj.SettingDetails == null))
                {
                    return false;
                }
                if (this.m_SettingDetails != null && obj.SettingDetails != null)
                {
                    if (!obj.SettingDetails.Equals(this.m_SettingDetails))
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
        #endregion

        #region Public property
        /// <summary>
        /// [Corresponding API]:original/{ID}/sheetSettings/mixedOriginal
        /// [Element Name]:Originals Setting Disallowed
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:True(arbitrary)(Fixed)
        /// </summary>
        public string Protect
        {
            // The documented value is a fixed flag, but any string is stored.
            get { return m_Protect; }
            set { m_Protect = value; }
        }
        /// <summary>
        /// [XML root name]:SettingDetails element object.
        /// </summary>
        public SettingDetails SettingDetails
        {
            // Returns the live child object.
            get { return m_SettingDetails; }
            set { m_SettingDetails = value; }
        }

        #endregion
    }
}
