/*
 * Keeps one Enable string with a plain getter and setter. Clone gives a new object holding the
 * same string, and Equals checks it by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    public class PullPrintBrowserInformation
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

        public PullPrintBrowserInformation()
        {
        }

		public PullPrintBrowserInformation Clone()
		{
			PullPrintBrowserInformation clonedObj = new PullPrintBrowserInformation();
			clonedObj.Enable = m_Enable;
			return clonedObj;
		}

		/// <summary>
		/// A null argument returns false. Enable values that are both null match, exactly one null
		/// fails, and two strings must be ordinally equal, so "Yes" and "yes" compare unequal.
		/// </summary>
		public bool Equals(PullPrintBrowserInformation obj)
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
