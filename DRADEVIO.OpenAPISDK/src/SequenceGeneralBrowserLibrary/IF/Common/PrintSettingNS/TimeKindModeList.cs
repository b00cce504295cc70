/*
 * Keeps an ordered array of time kind mode strings that XML serialization maps to repeated
 * TimeKindMode elements with no wrapping element. Add and RemoveAt each build a new array and
 * assign it, never changing the old one. ArraySize derives the count, as a string, from the
 * current array each time it is read.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// TimeKindModeList の概要の説明です
    /// </summary>
    public class TimeKindModeList
    {
		// 説明:TimeKindMode
		/// <summary>
		/// TimeKindModeのメンバ変数です。
		/// </summary>
		private string[] m_TimeKindMode;

        public TimeKindModeList()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public TimeKindModeList Clone()
        {
            TimeKindModeList l_TimeKindModeList = new TimeKindModeList();
			if(m_TimeKindMode != null)
			{
				// Copies the element references into a fresh array of the same length, so later
				// Add or RemoveAt calls on the clone do not reach this instance.
				l_TimeKindModeList.TimeKindMode = new string[m_TimeKindMode.Length];
				for(int tmpCnt=0;tmpCnt < m_TimeKindMode.Length;tmpCnt++)
				{
					l_TimeKindModeList.TimeKindMode[tmpCnt] = m_TimeKindMode[tmpCnt];
				}
			}

            return l_TimeKindModeList;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(TimeKindModeList obj)
        {
            if (obj == null) return false;
			if(obj != null)
			{
				if(m_TimeKindMode == null && obj.TimeKindMode != null || m_TimeKindMode != null && obj.TimeKindMode == null)
				{
					return false;
				}
				if(m_TimeKindMode != null && obj.TimeKindMode != null)
				{
					// Differing lengths fail immediately, before any element is examined.
					if(m_TimeKindMode.Length != obj.TimeKindMode.Length)
					{
						return false;
					}
					for(int tmpCnt=0;tmpCnt < m_TimeKindMode.Length;tmpCnt++)
					{
						// For each element, one null side is a mismatch and two nulls are a match;
						// present strings are compared ordinally.
						if(m_TimeKindMode[tmpCnt] == null && obj.TimeKindMode[tmpCnt] != null || m_TimeKindMode[tmpCnt] != null && obj.TimeKindMode[tmpCnt] == null)
						{
							return false;
						}
						if(m_TimeKindMode[tmpCnt] != null && obj.TimeKindMode[tmpCnt] != null)
						{
							if (!(obj.TimeKindMode[tmpCnt].Equals(m_TimeKindMode[tmpCnt])))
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
        }

        public int Add(string target)
        {
			if(m_TimeKindMode == null)
			{
				// Starting from null behaves like starting from an empty array.
				m_TimeKindMode = new string[]{};
			}
			string[] tmpTimeKindMode = new string[m_TimeKindMode.Length + 1];
			for(int tmpCnt=0;tmpCnt < m_TimeKindMode.Length;tmpCnt++)
			{
				if(m_TimeKindMode[tmpCnt] != null)
				{
					tmpTimeKindMode[tmpCnt] = m_TimeKindMode[tmpCnt];
				}
			}
			tmpTimeKindMode[m_TimeKindMode.Length] = target;
			m_TimeKindMode = tmpTimeKindMode;
			// The index of the appended item is the new length minus one, for example 0 for the
			// first Add and 3 for an Add onto three items.
			return m_TimeKindMode.Length-1;
        }
        
        public void RemoveAt(int target)
        {
			if(m_TimeKindMode == null)
			{
				return;
			}
			// Out-of-range indexes, including negative ones, leave the array untouched and throw
			// no exception.
			if(target < 0 || target >= m_TimeKindMode.Length)
			{
				return;
			}
			int numCnt = 0;
			// Example: ["x","y"] with target 0 becomes ["y"]; the items after target shift down
			// one place.
			string[] tmpTimeKindMode = new string[m_TimeKindMode.Length - 1];
			for(int tmpCnt=0;tmpCnt < m_TimeKindMode.Length;tmpCnt++)
			{
				if(target != tmpCnt){
					if(m_TimeKindMode[tmpCnt] != null)
					{
						if(numCnt < tmpTimeKindMode.Length)
						{
							tmpTimeKindMode[numCnt] = m_TimeKindMode[tmpCnt];
						}
					}
					numCnt++;
				}
			}
			m_TimeKindMode = tmpTimeKindMode;
        }

		// 説明:ArraySize
		/// <summary>
		/// 配列の要素数を返します。
		/// </summary>
		public string ArraySize
		{
			get{
				if(m_TimeKindMode == null)
				{
					return "0";
				}
				else
				return m_TimeKindMode.Length.ToString();
			}
			set{}
		}

		// 説明:TimeKindMode
		/// <summary>
		/// TimeKindModeプロパティです。
		/// </summary>
		[XmlElement("TimeKindMode")]
		public string[] TimeKindMode
		{
			get{return m_TimeKindMode;}
			set{m_TimeKindMode = value;}
		}

    }
}
