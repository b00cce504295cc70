using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
	/// <summary>
	/// PullPrintUseGeneralBrowser class.
	/// </summary>
	public class PullPrintUseGeneralBrowser
	{
		/// <summary>
		/// Limit on pull printing through the browser. Enable is kept as text rather than a bool,
		/// so any string is accepted and stored as given.
		/// </summary>
		private string m_Enable;
		/// <summary>
		/// Constructor
		/// </summary>
		public PullPrintUseGeneralBrowser()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>PullPrintUseGeneralBrowser instance</returns>
		public PullPrintUseGeneralBrowser Clone()
		{
			PullPrintUseGeneralBrowser obj = new PullPrintUseGeneralBrowser();
			obj.m_Enable = this.m_Enable;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(PullPrintUseGeneralBrowser obj)
		{
			if (obj != null)
			{
				// Enable is compared as an exact, case-sensitive string, so "true" and "True"
				// count as different. Null equals only null.
				if ((this.m_Enable == null && obj.m_Enable != null) || (this.m_Enable != null && obj.m_Enable == null))
					return false;
				if (this.m_Enable != null && obj.m_Enable != null)
				{
					if (!obj.m_Enable.Equals(this.m_Enable))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// Enable PullPrintUseGeneralBrowser class.
        /// </summary>
        public string Enable
		{
			get { return m_Enable;}
			set { m_Enable = value;}
		}
	}
	/// <summary>
	/// ScanUseGeneralBrowser class.
	/// </summary>
	public class ScanUseGeneralBrowser
	{
		/// <summary>
		/// This has the same shape as the pull print limit, but applies to scanning. These typed
		/// Equals overloads accept only their own class.
		/// </summary>
		private string m_Enable;
		/// <summary>
		/// Constructor
		/// </summary>
		public ScanUseGeneralBrowser()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>ScanUseGeneralBrowser instance</returns>
		public ScanUseGeneralBrowser Clone()
		{
			ScanUseGeneralBrowser obj = new ScanUseGeneralBrowser();
			obj.m_Enable = this.m_Enable;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ScanUseGeneralBrowser obj)
		{
			if (obj != null)
			{
				if ((this.m_Enable == null && obj.m_Enable != null) || (this.m_Enable != null && obj.m_Enable == null))
					return false;
				if (this.m_Enable != null && obj.m_Enable != null)
				{
					if (!obj.m_Enable.Equals(this.m_Enable))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// Enable ScanUseGeneralBrowser class.
        /// </summary>
        public string Enable
		{
			get { return m_Enable;}
			set { m_Enable = value;}
		}
	}
}
