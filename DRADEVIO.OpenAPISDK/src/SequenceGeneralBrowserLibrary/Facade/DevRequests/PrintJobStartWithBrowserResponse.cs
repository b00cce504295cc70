using System;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests
{
    /// <summary>
    /// Class defining the information of the response which notice about start print job.
    /// </summary>  
	public class PrintJobStartWithBrowserResponse : GeneralBrowserDevResponse
	{
		#region private members

		/// <summary>
		/// Class instance
		/// </summary>
		private ResStartPrintJob m_BaseObject;

		#endregion


		#region constructors

		/// <summary>
		/// Initialize a new instance of PrintJobStartWithBrowserResponse class.
		/// </summary>
		public PrintJobStartWithBrowserResponse()
		{
			// Message name this response is sent under; the base class uses m_MessageName to
			// identify the message.
			m_MessageName = "DevResExtStartJob";
		}

        #endregion

		#region public members

		/// <summary>
		/// Convert to class object(ResStartPrintJob).
		/// </summary>
		/// <returns>Class object(ResStartPrintJob)</returns>
		public ResStartPrintJob ToResStartJob()
		{
			// A new ResStartPrintJob is built on each call; it is separate from BaseObject and
			// only Result is filled.
			var ret = new ResStartPrintJob();
			ret.Result = ToResult();

			return ret;
		}

		/// <summary>
		/// Parse Response class.
		/// </summary>
		/// <param name="source">Response class(ResStartPrintJob)</param>
		public void Parse(ResStartPrintJob source)
		{
			// A null source is rejected before any state changes, so a failed call leaves
			// BaseObject as it was.
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// The source is stored even when it carries no result, so BaseObject always reflects
			// the last parsed message.
			m_BaseObject = source;

			// Only a present Result is passed to the base parser; with a null Result the inherited
			// result fields keep their previous values.
			if (source.Result != null)
			{
				base.Parse(source.Result);
			}
		}

		/// <summary>
		/// Get and set class object(ResStartPrintJob).
		/// </summary>
		public ResStartPrintJob BaseObject
		{
			get
			{
				return m_BaseObject;
			}

			set
			{
				m_BaseObject = value;
			}
		}


		#endregion
	}
}
