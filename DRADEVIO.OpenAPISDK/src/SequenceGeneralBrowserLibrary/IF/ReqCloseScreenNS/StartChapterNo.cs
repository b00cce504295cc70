/*
 * Holds one optional value as a string, not a number, so Equals compares text ordinally: "1" and
 * "01" are unequal. Clone returns a new instance with the same string, and a null argument to
 * Equals gives false.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class StartChapterNo
	{
		private string m_Value;
		public StartChapterNo()
		{
		}
		public StartChapterNo Clone()
		{
			StartChapterNo _StartChapterNo = new StartChapterNo();
			_StartChapterNo.Value = m_Value;
			return _StartChapterNo;
		}
		public bool Equals(StartChapterNo obj)
		{
			if(obj == null)
			{
				return false;
			}
			if(m_Value == null && obj.Value != null || m_Value != null && obj.Value == null)
			{
				return false;
			}
			if(m_Value != null && obj.Value != null)
			{
				if(m_Value.Equals(obj.Value) == false)
				{
					return false;
				}
			}
			return true;
		}
		public string Value
		{
			set
			{
				m_Value = value;
			}
			get
			{
				return m_Value;
			}
		}
	}
}
