/*
 * Carries a single Enable string that Clone copies by reference into a new instance. Null and
 * non-null Enable values are kept distinct by Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    public class PrintSettingInformation
    {
		private string m_Enable;
		public string Enable
		{
			set
			{
				m_Enable = value;
			}
			get
			{
				return m_Enable;
			}
		}

        public PrintSettingInformation()
        {
        }

		public PrintSettingInformation Clone()
		{
			PrintSettingInformation clonedObj = new PrintSettingInformation();
			clonedObj.Enable = m_Enable;
			return clonedObj;
		}

		/// <summary>
		/// Passing null returns false. Two instances whose Enable values are both null are equal,
		/// and otherwise the strings must match exactly, including case.
		/// </summary>
		public bool Equals(PrintSettingInformation obj)
		{
			if (obj != null)
			{
				if ((m_Enable == null && obj.Enable != null) || (m_Enable != null && obj.Enable == null))
				{
					return false;
				}
				else
				{
					if ((m_Enable != null) && (obj.Enable != null))
					{
						if (obj.Enable.Equals(m_Enable) == false)
						{
							return false;
						}
					}
				}

				return true;
			}
			else
				return false;
		}
    }
}
