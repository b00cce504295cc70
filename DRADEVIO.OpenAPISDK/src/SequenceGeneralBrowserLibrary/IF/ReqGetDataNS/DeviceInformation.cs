using System;


///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS
{
    // Data structure
	public class DeviceInformation
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceInformation()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public DeviceInformation Clone()
		{
			// Only a string is held, so a reference copy is enough.
			DeviceInformation clone = new DeviceInformation();

			clone.DeviceID = this.m_DeviceID;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(DeviceInformation obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null matches only null; an unset ID never matches a set one.
				if (this.m_DeviceID == null && obj.DeviceID != null || this.m_DeviceID != null && obj.DeviceID == null)
				{
					return false ;
				}
				if (this.m_DeviceID != null && obj.DeviceID != null)
				{
					// Ordinal, case-sensitive comparison of the ID text.
					if (!obj.DeviceID.Equals(this.m_DeviceID))
					{
						return false;
					}
				}

				// The single field matched.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): DeviceID<para>  Get function infomation 
		/// </para></summary>
		public string DeviceID
		{
			get
			{
				return m_DeviceID ;
			}
			set
			{
				m_DeviceID = value ;
			}
		}


		/// <summary>Element(s): DeviceID</summary>
		private string m_DeviceID;
	}

}
