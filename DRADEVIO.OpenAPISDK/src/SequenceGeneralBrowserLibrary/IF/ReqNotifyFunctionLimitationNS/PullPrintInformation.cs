/*
 * Stores just an Enable string. Clone makes a new instance with the same string reference, and
 * Equals compares that string by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    public class PullPrintInformation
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

        public PullPrintInformation()
        {
        }

		public PullPrintInformation Clone()
		{
			PullPrintInformation clonedObj = new PullPrintInformation();
			clonedObj.Enable = m_Enable;
			return clonedObj;
		}

		/// <summary>
		/// The result is false for a null argument or when only one side's Enable is null. Two null
		/// values match, and otherwise an ordinal, case-sensitive String.Equals decides.
		/// </summary>
		public bool Equals(PullPrintInformation obj)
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
