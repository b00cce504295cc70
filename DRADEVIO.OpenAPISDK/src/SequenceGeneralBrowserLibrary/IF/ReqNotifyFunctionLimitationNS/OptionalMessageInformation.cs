/*
 * Wraps one Enable string. Clone shares the string reference, which is enough because strings are
 * immutable, and Equals compares the value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    public class OptionalMessageInformation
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

        public OptionalMessageInformation()
        {
        }

		public OptionalMessageInformation Clone()
		{
			OptionalMessageInformation clonedObj = new OptionalMessageInformation();
			clonedObj.Enable = m_Enable;
			return clonedObj;
		}

		/// <summary>
		/// Two null Enable values count as equal and a single null does not. Otherwise
		/// String.Equals does an ordinal, case-sensitive match, so "TRUE" and "true" differ.
		/// </summary>
		public bool Equals(OptionalMessageInformation obj)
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
