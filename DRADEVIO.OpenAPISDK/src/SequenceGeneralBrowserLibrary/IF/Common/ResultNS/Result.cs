/*
 * Holds a ResultInfo string and an optional ErrorInfo, with a deep copy and a comparison. Clone
 * shares the immutable string and copies the error through ErrorInfo.Clone, which in turn clones
 * any InvalidCombination. As a result, the copy's error object is separate from the original's.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS
{
    /// <summary>
    /// Result の概要の説明です
    /// </summary>
    public class Result
    {
		// 説明:ResultInfo
		/// <summary>
		/// ResultInfoのメンバ変数です。
		/// </summary>
		private string m_ResultInfo;


		// 説明:ErrorInfo
		/// <summary>
		/// ErrorInfoのメンバ変数です。
		/// </summary>
		private ErrorInfo m_ErrorInfo;

        public Result()
        {
			m_ErrorInfo = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
		public Result Clone()
        {
            Result l_Result = new Result();
			l_Result.ResultInfo = m_ResultInfo;
			if(m_ErrorInfo != null)
			{
				l_Result.ErrorInfo = m_ErrorInfo.Clone();
			}

            return l_Result;	
        }        
        
        /// <summary>
        /// Equalsメソッド
        /// </summary>
		public bool Equals(Result obj)
        {
            if (obj == null) return false;
			// ResultInfo is compared first, and the error is examined only when the two ResultInfo
			// values match. A missing error against a present one is a mismatch.
			if(m_ResultInfo == null && obj.ResultInfo != null || m_ResultInfo != null && obj.ResultInfo == null)
			{
					return false;
			}
			if(m_ResultInfo != null && obj.ResultInfo != null)
			{
				if (!obj.ResultInfo.Equals(m_ResultInfo))
				{
					return false;
				}
			}
			if(m_ErrorInfo == null && obj.ErrorInfo != null || m_ErrorInfo != null && obj.ErrorInfo == null)
			{
					return false;
			}
			// Two present errors are equal only when Code, Description and InvalidCombination all
			// match under ErrorInfo.Equals.
			if(m_ErrorInfo != null && obj.ErrorInfo != null)
			{
				if (!obj.ErrorInfo.Equals(m_ErrorInfo))
				{
					return false;
				}
			}

            return true;
        }

		// 説明:ResultInfo
		/// <summary>
		/// ResultInfoプロパティです。
		/// </summary>
		public string ResultInfo
		{
			get{return m_ResultInfo;}
			set{m_ResultInfo = value;}
		}

		// 説明:ErrorInfo
		/// <summary>
		/// ErrorInfoプロパティです。
		/// </summary>
		public ErrorInfo ErrorInfo
		{
			get{return m_ErrorInfo;}
			set{m_ErrorInfo = value;}
		}

    }
}
