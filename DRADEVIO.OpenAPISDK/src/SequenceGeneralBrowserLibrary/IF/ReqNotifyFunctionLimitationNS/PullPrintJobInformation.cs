/*
 * Holds a single Enable string. Clone returns a new instance pointing at the same immutable
 * string, and Equals compares that string by value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    public class PullPrintJobInformation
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

        public PullPrintJobInformation()
        {
        }

		public PullPrintJobInformation Clone()
		{
			PullPrintJobInformation clonedObj = new PullPrintJobInformation();
			clonedObj.Enable = m_Enable;
			return clonedObj;
		}

		/// <summary>
		/// Returns false when the argument is null or when exactly one Enable is null. Both null
		/// gives true, and otherwise the strings must be ordinally equal, with case significant.
		/// </summary>
		public bool Equals(PullPrintJobInformation obj)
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
