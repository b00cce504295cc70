using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// [Item Name]:Erase Amount(Left) Setting.
    /// </summary>
    public class Left
    {
        /// <summary>
        /// Setting-disallowed flag for the left edge, kept as text.
        /// </summary>
        private string m_Value;
        /// <summary>
        /// Erase amount in mm, kept as text, for example "20". It is not parsed or range-checked.
        /// </summary>
        private string m_EraseAmount;

        /// <summary>
        /// Constructor
        /// </summary>
        public Left()
        {
            // POINT:Required fields needs to be initialized
            // Begin added

            // End added
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public Left Clone()
        {
            // Both members are strings, so copying them directly gives an independent clone.
            Left cloneObject = new Left();
            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            cloneObject.Value = this.m_Value;
            cloneObject.EraseAmount = this.m_EraseAmount;

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>Comparison result
        /// true -> All items included in the class are equal
        /// false -> One or more than one items included in the class are different</returns>
        public bool Equals(Left obj)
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
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                if ((this.m_EraseAmount == null && obj.EraseAmount != null) || (this.m_EraseAmount != null && obj.EraseAmount == null))
                {
                    return false;
                }

                if (this.m_EraseAmount != null && obj.EraseAmount != null)
                {
                    // The text is compared, not the number, so "05" and "5" differ.
                    if (!obj.EraseAmount.Equals(this.m_EraseAmount))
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
        /// [Corresponding API]:original/{ID}/frameErase/separate/left
        /// [Element Name]:Erase Amount(Left) Setting Disallowed
        /// [Type]:Fixed length single byte alphanumeric character
        /// [Length]:0 to 1 byte
        /// [Value range]:True(arbitrary) (Fixed)
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// [Corresponding API]:original/{ID}/frameErase/separate/left/eraseAmount
        /// [Element Name]:Erase Amount(Left)
        /// [Type]:Variable length single byte alphanumeric character
        /// [Length]:0 to 3 bytes
        /// [Value range]:0 to 20:1mm increments
        /// </summary>
        public string EraseAmount
        {
            // The documented range is 0 to 20 in 1 mm steps, up to 3 characters, but this is not
            // enforced here.
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }

        #endregion
    }
}
