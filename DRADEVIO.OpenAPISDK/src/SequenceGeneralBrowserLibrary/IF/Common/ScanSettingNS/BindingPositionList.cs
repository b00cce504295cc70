/*
 * Holds an ordered list of binding position strings in one array and exposes it to XML
 * serialization as repeated BindingPosition elements. Every Add or RemoveAt allocates a new array
 * one element longer or shorter and swaps it in, so an index handed out by Add shifts once an
 * earlier item is removed. Clone gives a copy its own array, and Equals compares arrays by length
 * and then item by item.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ItemLimitationNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    public class BindingPositionList
    {
        /// <summary>
        /// Null until Add runs or BindingPosition is assigned. The setter stores the caller's array
        /// itself, so later changes the caller makes to that array show through here.
        /// </summary>
        private string[] m_BindingPosition;

        public BindingPositionList() {
        }

        public BindingPositionList Clone()
        {
            BindingPositionList objResult = new BindingPositionList();
            if (this.m_BindingPosition != null)
            {
                objResult.BindingPosition = new string[this.m_BindingPosition.Length];
                for (int loopCount = 0; loopCount < this.m_BindingPosition.Length; loopCount++)
                {
                    objResult.BindingPosition[loopCount] = this.m_BindingPosition[loopCount];
                }
            }
            return objResult;
        }

        public Boolean Equals(BindingPositionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array never equals an empty one. Two null arrays compare equal,
                    // because both later checks are skipped.
                    if (this.m_BindingPosition == null && obj.BindingPosition != null || this.m_BindingPosition != null && obj.BindingPosition == null)
                        return false;
                    if (this.m_BindingPosition != null && obj.BindingPosition != null)
                    {
                        if (this.m_BindingPosition.Length != obj.BindingPosition.Length)
                            return false;
                        for (int i = 0; i < this.m_BindingPosition.Length; i++)
                        {
                            if (this.m_BindingPosition[i] == null && obj.BindingPosition[i] != null || this.m_BindingPosition[i] != null && obj.BindingPosition[i] == null)
                                return false;
                            if (this.m_BindingPosition[i] != null && obj.BindingPosition[i] != null)
                            {
                                // Ordinal, case-sensitive comparison in order, so ["Left","Top"]
                                // differs from ["Top","Left"].
                                if (!obj.BindingPosition[i].Equals(this.m_BindingPosition[i]))
                                    return false;
                            }
                        }// end of for(int i=0; i<m_BindingPosition.Length; i++)
                    }// end inner if
                }// end outer if
                else
                    return false;
                return true;
            }// end if (obj != null)
            else
                return false;
        }// end of Equals

        /// <summary>
        /// Appends by copying into an array one slot longer and returns the index of the new item:
        /// 0 on a null or empty list, and 2 after ["Left","Top"]. Duplicates and null targets are
        /// kept.
        /// </summary>
        public int Add(string target)
        {
            if (this.m_BindingPosition == null)
            {
                this.m_BindingPosition = new string[0];
            }
            string [] temp_BindingPosition = new string[this.m_BindingPosition.Length + 1];
            for (int i = 0; i < this.m_BindingPosition.Length; i++)
            {
                if (this.m_BindingPosition[i] != null)
                    temp_BindingPosition[i] = this.m_BindingPosition[i];
            }
            temp_BindingPosition[this.m_BindingPosition.Length] = target;
            this.m_BindingPosition = temp_BindingPosition;
            return this.m_BindingPosition.Length - 1;
        }

        public void RemoveAt(int target)
        {
            if(this.m_BindingPosition == null){
                // nothing
            } else {
                // An index outside 0 to Length-1 is ignored with no error, and the array is left
                // unchanged.
                if (target < 0 || target >= this.m_BindingPosition.Length) {
                    return;
                }
                int j = 0;
                // Removing the only item leaves an empty array rather than null. From then on
                // Equals sees this list as different from a newly built one.
                string [] temp_BindingPosition = new string[this.m_BindingPosition.Length - 1];
                for (int i = 0; i < this.m_BindingPosition.Length; i++)
                {
                    if (target != i)
                    {
                        if (this.m_BindingPosition[i] != null)
                        {
                            if (j < temp_BindingPosition.Length)
                                temp_BindingPosition[j] = this.m_BindingPosition[i];
                        }
                        // j counts each kept slot whether or not it is null, so the remaining
                        // items keep their order.
                        j++;
                    }
                }
                this.m_BindingPosition = temp_BindingPosition;
            }
        }

        /// <summary>
        /// Gives the count as text, "0" when the array is null. Assignments are accepted but
        /// discarded.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if(m_BindingPosition == null){
                    return (0).ToString();
                } else
                    return m_BindingPosition.Length.ToString();
            }
            set
            {
            }
        }

        /// <summary>
        /// Each string becomes its own BindingPosition element with no wrapping element, and a null
        /// or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BindingPosition")]
        public string[] BindingPosition
        {
            get { return m_BindingPosition; }
            set { m_BindingPosition = value; }
        }
    }
}
