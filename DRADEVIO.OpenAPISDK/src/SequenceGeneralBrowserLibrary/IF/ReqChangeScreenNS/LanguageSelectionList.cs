using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Language Selection Label Collection
    /// Collection item : Language Selection Label
    /// </summary>
    public class LanguageSelectionList
    {
        private string[] m_LanguageSelection;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public LanguageSelectionList()
        {
            // POINT：Required fields needs to be initialized 
            // Begin Adding

            // End Adding
        }

        #region Public method
        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>Clone object</returns>
        public LanguageSelectionList Clone()
        {
            LanguageSelectionList cloneObject = new LanguageSelectionList();

            // POINT：A property whose type is primitive type or string, copy directly. 
            // If it's a collection, copy by ArrayClone() method. Also, if the type of element in  
            // the collection is a Class, clone by Clone() of element.

            // Begin Adding

            if (this.m_LanguageSelection != null)
            {
                cloneObject.m_LanguageSelection = new string[m_LanguageSelection.Length];
                for (int i = 0; i < this.m_LanguageSelection.Length; ++i)
                {
                    cloneObject.m_LanguageSelection[i] = this.m_LanguageSelection[i];
                }
            }

            // End Adding

            return cloneObject;
        }

        /// <summary>
        /// Check the objects are equal
        /// </summary>
        /// <param name="obj">The LanguageSelectionList object</param>
        /// <returns>Comparison result
        /// true -> All items included in the LanguageSelectionList class are equal
        /// false -> One or more than one items included in the LanguageSelectionList class are different</returns>
        public bool Equals(LanguageSelectionList obj)
        {
            if (obj != null)
            {
                // POINT：A property whose type is primitive type or string, compare directly.
                // If it's a collection, compare by each element in it. Also, if the type of element in the 
                // collection is a Class, compare by invoking Equals() of itself.

                // Begin Adding

                if (obj != null)
                {
                    if ((this.m_LanguageSelection == null && obj.LanguageSelection != null)
                      || (this.m_LanguageSelection != null && obj.LanguageSelection == null))
                    {
                        return false;
                    }
                    if (this.m_LanguageSelection != null && obj.LanguageSelection != null)
                    {
                        if (this.m_LanguageSelection.Length != obj.LanguageSelection.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_LanguageSelection.Length; ++i)
                        {
                            if ((this.m_LanguageSelection[i] == null && obj.LanguageSelection[i] != null)
                                || (this.m_LanguageSelection[i] != null && obj.LanguageSelection[i] == null))
                            {
                                return false;
                            }
                            if ((this.m_LanguageSelection[i] != null && obj.LanguageSelection[i] != null))
                            {
                                if (!obj.LanguageSelection[i].Equals(this.m_LanguageSelection[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
                // End Adding
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Add a new element to collection 
        /// </summary>
        /// <param name="target">LanguageSelectionLabel element</param>
        /// <returns>Current number of element in collection - 1</returns>
        public int Add(string target)
        {

            // Begin Adding
            if (this.m_LanguageSelection == null)
            {
                this.m_LanguageSelection = new string[0];
            }
            string[] tmpArray = new string[this.m_LanguageSelection.Length + 1];
            for (int i = 0; i < this.m_LanguageSelection.Length; i++)
            {
                if (this.m_LanguageSelection[i] != null)
                {
                    tmpArray[i] = this.m_LanguageSelection[i];
                }
            }
            tmpArray[this.m_LanguageSelection.Length] = target;
            this.m_LanguageSelection = tmpArray;
            return this.m_LanguageSelection.Length - 1;

            // End Adding
        }

        /// <summary>
        /// Remove the element at target position of collection
        /// </summary>
        /// <param name="target">target position</param>
        public void RemoveAt(int target)
        {
            if (null == this.m_LanguageSelection)
            {
                return;
            }
            // Check the validation of target.
            if (target < 0 || target >= this.m_LanguageSelection.Length)
            {
                return;
            }

            // Begin Adding
            int index = 0;

            string[] tmp = new string[this.m_LanguageSelection.Length - 1];

            for (int i = 0; i < this.m_LanguageSelection.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_LanguageSelection[i] != null)
                    {
                        if (index < tmp.Length)
                        {
                            tmp[index] = this.m_LanguageSelection[i];
                        }
                    }
                    index++;
                }
            }
            this.m_LanguageSelection = tmp;


            // End Adding
        }
        #endregion

        #region Public property

        /// <summary>
        /// Size of collection
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Begin Adding
                if (this.m_LanguageSelection == null)
                {
                    return "0";
                }
                return this.m_LanguageSelection.Length.ToString();

                // End Adding
            }
            set
            {
            }
        }


        /// <summary>
        /// LanguageSelectionLabel element
        /// </summary>
        [XmlElement("LanguageSelection")]
        public string[] LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        #endregion
    }
}
