/*
 * Holds an ordered list of staple mode strings in a plain array that XML serialization writes as
 * repeated StapleMode elements. Add and RemoveAt never edit the array in place. Each allocates a
 * new array one slot longer or shorter and swaps it in, so an array obtained earlier from
 * StapleMode keeps its old contents.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// StapleModeList の概要の説明です
    /// </summary>
    public class StapleModeList
    {
		// 説明:StapleMode
		/// <summary>
		/// StapleModeのメンバ変数です。
		/// </summary>
		private string[] m_StapleMode;

        public StapleModeList()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public StapleModeList Clone()
        {
            StapleModeList l_StapleModeList = new StapleModeList();
			if(m_StapleMode != null)
			{
				// The clone owns a separate array, so Add or RemoveAt on either object leaves the
				// other unchanged; only the immutable strings are shared.
				l_StapleModeList.StapleMode = new string[m_StapleMode.Length];
				for(int tmpCnt=0;tmpCnt < m_StapleMode.Length;tmpCnt++)
				{
					l_StapleModeList.StapleMode[tmpCnt] = m_StapleMode[tmpCnt];
				}
			}

            return l_StapleModeList;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(StapleModeList obj)
        {
            if (obj == null) return false;
			if(obj != null)
			{
				// A null array and an empty one are not equal here, even though ArraySize reports
				// "0" for both.
				if(m_StapleMode == null && obj.StapleMode != null || m_StapleMode != null && obj.StapleMode == null)
				{
					return false;
				}
				if(m_StapleMode != null && obj.StapleMode != null)
				{
					// Elements are compared by position, so ["a","b"] and ["b","a"] differ at
					// index 0.
					if(m_StapleMode.Length != obj.StapleMode.Length)
					{
						return false;
					}
					for(int tmpCnt=0;tmpCnt < m_StapleMode.Length;tmpCnt++)
					{
						if(m_StapleMode[tmpCnt] == null && obj.StapleMode[tmpCnt] != null || m_StapleMode[tmpCnt] != null && obj.StapleMode[tmpCnt] == null)
						{
							return false;
						}
						if(m_StapleMode[tmpCnt] != null && obj.StapleMode[tmpCnt] != null)
						{
							if (!(obj.StapleMode[tmpCnt].Equals(m_StapleMode[tmpCnt])))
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
			if(m_StapleMode == null)
			{
				// A null array counts as empty, so the first Add returns 0.
				m_StapleMode = new string[]{};
			}
			string[] tmpStapleMode = new string[m_StapleMode.Length + 1];
			for(int tmpCnt=0;tmpCnt < m_StapleMode.Length;tmpCnt++)
			{
				if(m_StapleMode[tmpCnt] != null)
				{
					tmpStapleMode[tmpCnt] = m_StapleMode[tmpCnt];
				}
			}
			tmpStapleMode[m_StapleMode.Length] = target;
			m_StapleMode = tmpStapleMode;
			// Example: adding to a two-element array yields three elements with target at index 2,
			// and 2 is returned.
			return m_StapleMode.Length-1;
        }
        
        public void RemoveAt(int target)
        {
			if(m_StapleMode == null)
			{
				return;
			}
			// An index outside 0 to Length-1 returns without any change or exception.
			if(target < 0 || target >= m_StapleMode.Length)
			{
				return;
			}
			int numCnt = 0;
			// Example: ["a","b","c"] with target 1 becomes ["a","c"]. Removing the only element
			// leaves an empty array, not null.
			string[] tmpStapleMode = new string[m_StapleMode.Length - 1];
			for(int tmpCnt=0;tmpCnt < m_StapleMode.Length;tmpCnt++)
			{
				if(target != tmpCnt){
					if(m_StapleMode[tmpCnt] != null)
					{
						if(numCnt < tmpStapleMode.Length)
						{
							tmpStapleMode[numCnt] = m_StapleMode[tmpCnt];
						}
					}
					numCnt++;
				}
			}
			m_StapleMode = tmpStapleMode;
        }

		// 説明:ArraySize
		/// <summary>
		/// 配列の要素数を返します。
		/// </summary>
		public string ArraySize
		{
			get{
				if(m_StapleMode == null)
				{
					return "0";
				}
				else
				return m_StapleMode.Length.ToString();
			}
			set{}
		}

		// 説明:StapleMode
		/// <summary>
		/// StapleModeプロパティです。
		/// </summary>
		[XmlElement("StapleMode")]
		public string[] StapleMode
		{
			get{return m_StapleMode;}
			set{m_StapleMode = value;}
		}

    }
}
