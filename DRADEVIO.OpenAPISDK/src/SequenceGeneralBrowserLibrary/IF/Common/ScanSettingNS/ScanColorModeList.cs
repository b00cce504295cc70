/*
 * Maintains an ordered array of color mode strings, which XmlSerializer writes as one ColorMode
 * element per entry directly under the parent element. Add and RemoveAt replace the whole array
 * with a newly built one on every call. So each call costs time proportional to the length, and an
 * array previously returned by ColorMode is not altered.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS
{
    /// <summary>
    /// ScanColorModeList の概要の説明です
    /// </summary>
    public class ScanColorModeList
    {
		// 説明:ColorMode
		/// <summary>
		/// ColorModeのメンバ変数です。
		/// </summary>
		private string[] m_ColorMode;

        public ScanColorModeList()
        {
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public ScanColorModeList Clone()
        {
            ScanColorModeList l_ScanColorModeList = new ScanColorModeList();
			if(m_ColorMode != null)
			{
				// The copy receives its own array holding the same string references, so changing
				// either list's membership leaves the other intact.
				l_ScanColorModeList.ColorMode = new string[m_ColorMode.Length];
				for(int tmpCnt=0;tmpCnt < m_ColorMode.Length;tmpCnt++)
				{
					l_ScanColorModeList.ColorMode[tmpCnt] = m_ColorMode[tmpCnt];
				}
			}

            return l_ScanColorModeList;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(ScanColorModeList obj)
        {
            if (obj == null) return false;
			if(obj != null)
			{
				// A list whose array is null differs from one whose array is empty, although
				// ArraySize reports "0" for both.
				if(m_ColorMode == null && obj.ColorMode != null || m_ColorMode != null && obj.ColorMode == null)
				{
					return false;
				}
				if(m_ColorMode != null && obj.ColorMode != null)
				{
					if(m_ColorMode.Length != obj.ColorMode.Length)
					{
						return false;
					}
					// Elements are compared position by position, so the same modes in a different
					// order are unequal.
					for(int tmpCnt=0;tmpCnt < m_ColorMode.Length;tmpCnt++)
					{
						if(m_ColorMode[tmpCnt] == null && obj.ColorMode[tmpCnt] != null || m_ColorMode[tmpCnt] != null && obj.ColorMode[tmpCnt] == null)
						{
							return false;
						}
						if(m_ColorMode[tmpCnt] != null && obj.ColorMode[tmpCnt] != null)
						{
							if (!(obj.ColorMode[tmpCnt].Equals(m_ColorMode[tmpCnt])))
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
			if(m_ColorMode == null)
			{
				m_ColorMode = new string[]{};
			}
			// Example: with two entries, a three-slot array is built, the old entries go to slots
			// 0 and 1, target goes to slot 2, and 2 is returned.
			string[] tmpColorMode = new string[m_ColorMode.Length + 1];
			for(int tmpCnt=0;tmpCnt < m_ColorMode.Length;tmpCnt++)
			{
				if(m_ColorMode[tmpCnt] != null)
				{
					tmpColorMode[tmpCnt] = m_ColorMode[tmpCnt];
				}
			}
			tmpColorMode[m_ColorMode.Length] = target;
			m_ColorMode = tmpColorMode;
			return m_ColorMode.Length-1;
        }
        
        public void RemoveAt(int target)
        {
			if(m_ColorMode == null)
			{
				return;
			}
			// A negative index, or one at or past the length, is ignored with no exception and no
			// change.
			if(target < 0 || target >= m_ColorMode.Length)
			{
				return;
			}
			int numCnt = 0;
			// Example: ["a","b","c"] with target 2 becomes ["a","b"]. Removing the sole entry
			// leaves an empty array rather than null.
			string[] tmpColorMode = new string[m_ColorMode.Length - 1];
			for(int tmpCnt=0;tmpCnt < m_ColorMode.Length;tmpCnt++)
			{
				if(target != tmpCnt){
					if(m_ColorMode[tmpCnt] != null)
					{
						if(numCnt < tmpColorMode.Length)
						{
							tmpColorMode[numCnt] = m_ColorMode[tmpCnt];
						}
					}
					numCnt++;
				}
			}
			m_ColorMode = tmpColorMode;
        }

		// 説明:ArraySize
		/// <summary>
		/// 配列の要素数を返します。
		/// </summary>
		public string ArraySize
		{
			get{
				if(m_ColorMode == null)
				{
					return "0";
				}
				else
				return m_ColorMode.Length.ToString();
			}
			set{}
		}

		// 説明:ColorMode
		/// <summary>
		/// ColorModeプロパティです。
		/// </summary>
		[XmlElement("ColorMode")]
		public string[] ColorMode
		{
			get{return m_ColorMode;}
			set{m_ColorMode = value;}
		}

    }
}
