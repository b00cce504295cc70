using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Frame Erase Setting.
    /// </summary>
    public class FrameErase
    {
        /// <summary>
        /// Frame erase flag, copied and compared as a plain string.
        /// </summary>
        private string m_Value;
        private string m_FrameEraseType;
        /// <summary>
        /// Nested entire-frame settings. Null means the element is absent.
        /// </summary>
        private EntireFrame m_EntireFrame;
        private Separate m_Separate;

        /// <summary>
        /// Constructor
        /// </summary>
        public FrameErase()
        {
            // POINT:Required fields needs to be initialized
            // Begin added
            this.m_EntireFrame = null;
            this.m_Separate = null;
            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public FrameErase Clone()
        {
            // Strings are copied by reference because they are immutable. Child objects are cloned
            // so the copy does not share them.
            FrameErase cloneObject = new FrameErase();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            cloneObject.Value = this.m_Value;
            cloneObject.FrameEraseType = this.m_FrameEraseType;
            // A null child stays null in the clone, because the constructor leaves it unset.
            if (this.m_EntireFrame != null)
            {
                cloneObject.EntireFrame = this.m_EntireFrame.Clone();
            }
            if (this.m_Separate != null)
            {
                cloneObject.Separate = this.m_Separate.Clone();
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
        public bool Equals(FrameErase obj)
        {
            // A null argument is never equal.
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.


                if ((this.m_Value == null && obj.Value != null) || (this.m_Value != null && obj.Value == null))
                {
                    return false;
                }

                if (this.m_Value != null && obj.Value != null)
                {
                    // This is an ordinal, case-sensitive string comparison.
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                if ((this.m_FrameEraseType == null && obj.FrameEraseType != null) || (this.m_FrameEraseType != null && obj.FrameEraseType == null))
                {
                    return false;
                }

                if (this.m_FrameEraseType != null && obj.FrameEraseType != null)
                {
                    if (!obj.FrameEraseType.Equals(this.m_FrameEraseType))
                    {
                        return false;
                    }
                }

                // Begin added
                if ((this.m_EntireFrame == null && obj.EntireFrame != null)
                    || (this.m_EntireFrame != null && obj.EntireFrame == null))
                {
                    return false;
                }
                if (this.m_EntireFrame != null && obj.EntireFrame != null)
                {
                    // Equals is called on the argument's child and given this object's child.
                    if (!obj.EntireFrame.Equals(this.m_EntireFrame))
                    {
                        return false;
                    }
                }
                // End added

                // Begin added
                if ((this.m_Separate == null && obj.Separate != null)
                    || (this.m_Separate != null && obj.Separate == null))
                {
                    return false;
                }
                if (this.m_Separate != null && obj.Separate != null)
                {
                    if (!obj.Separate.Equals(this.m_Separate))
                    {
                        return false;
                    }
                }
                // End added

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
        /// [Corresponding API]:original/{ID}/frameErase
        /// [Element Name]:Frame Erase
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:True (arbitrary) (Fixed)
        /// </summary>
        public string Value
        {
            // This holds raw text. No check is made against the documented range.
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/frameErase/frameEraseType
        /// [Element Name]:Frame Erase Type
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]: mixedOriginal / singleOriginal
        /// </summary>
        public string FrameEraseType
        {
            // The documented values are mixedOriginal and singleOriginal, but any string is
            // stored.
            get { return m_FrameEraseType; }
            set { m_FrameEraseType = value; }
        }
        /// <summary>
        /// [XML root name]:EntireFrame element object.
        /// </summary>
        public EntireFrame EntireFrame
        {
            get { return m_EntireFrame; }
            set { m_EntireFrame = value; }
        }
        /// <summary>
        /// [XML root name]:Separate element object.
        /// </summary>
        public Separate Separate
        {
            get { return m_Separate; }
            set { m_Separate = value; }
        }

        #endregion
    }
}
