/*
 * Keeps an ordered array of FunctionVersion items that XML serialization writes as repeated
 * FunctionVersion elements, with the item count exposed as the string ArraySize. Add and RemoveAt
 * each build a new array one slot larger or smaller and fill it with the Clone results of the
 * items they keep, while the FunctionVersion setter stores a given array as it is. Clone and
 * Equals walk the array slot by slot, and in both a null array and a null slot match only null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// ReceiveFunctionVersionList class.
	/// </summary>
	public class ReceiveFunctionVersionList
	{
		/// <summary>
		/// Null until the first Add or an assignment to FunctionVersion; null and an empty array
		/// both report an ArraySize of "0", yet Equals treats them as different.
		/// </summary>
		private FunctionVersion[] m_FunctionVersion;
		/// <summary>
		/// Constructor
		/// </summary>
		public ReceiveFunctionVersionList()
		{
			m_FunctionVersion = null;
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>ReceiveFunctionVersionList instance</returns>
		public ReceiveFunctionVersionList Clone()
		{
			ReceiveFunctionVersionList obj = new ReceiveFunctionVersionList();
			if (this.m_FunctionVersion != null)
			{
				// The copy gets its own array of the same length; null slots stay null instead of
				// being cloned.
				obj.m_FunctionVersion = new FunctionVersion[this.m_FunctionVersion.Length];
				for (int i = 0; i < this.m_FunctionVersion.Length; i++)
				{
					if (this.m_FunctionVersion[i] != null)
						obj.m_FunctionVersion[i] = this.m_FunctionVersion[i].Clone();
				}
			}
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ReceiveFunctionVersionList obj)
		{
			if (obj != null)
			{
				if(obj != null)
				{
					// A null list equals only a null list; when both are null the checks below are
					// skipped and the result is true.
					if ((this.m_FunctionVersion == null && obj.m_FunctionVersion != null) || (this.m_FunctionVersion != null && obj.m_FunctionVersion == null))
						return false;
					if (this.m_FunctionVersion != null && obj.m_FunctionVersion != null)
					{
						// Order matters: slot i is compared only with slot i, so the same items in
						// another order are unequal.
						if (this.m_FunctionVersion.Length != obj.m_FunctionVersion.Length)
							return false;
						for (int i = 0; i < this.m_FunctionVersion.Length; i++)
						{
							if ((this.m_FunctionVersion[i] == null && obj.m_FunctionVersion[i] != null) || (this.m_FunctionVersion[i] != null && obj.m_FunctionVersion[i] == null))
								return false;
							if (this.m_FunctionVersion[i] != null && obj.m_FunctionVersion[i] != null)
							{
								// Each pair of non-null items is compared by calling Equals on the
								// argument's item with this list's item.
								if (!obj.m_FunctionVersion[i].Equals(this.m_FunctionVersion[i]))
									return false;
							}
						}
					}
				}
				else 
					return false;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Add FunctionVersion to the ReceiveFunctionVersionList value.
		/// </summary>
		/// <param name="target">Added FunctionVersion</param>
		/// <returns>Index </returns>
		public int Add(FunctionVersion target)
		{
			// A null list is treated as empty, so the first Add makes a one-element array and
			// returns 0.
			if (this.m_FunctionVersion == null)
			{
				this.m_FunctionVersion = new FunctionVersion[0];
			}
			// Example: with 2 items, newObj has 3 slots; clones of the old items fill slots 0 and
			// 1, target's clone goes in slot 2, and 2 is returned.
			FunctionVersion[] newObj = new FunctionVersion[this.m_FunctionVersion.Length + 1];
			for (int i = 0; i < this.m_FunctionVersion.Length; i++)
			{
				if (this.m_FunctionVersion[i] != null)
					newObj[i] = this.m_FunctionVersion[i].Clone();
			}
			// target must not be null, because its Clone is called directly; the list stores the
			// clone, not target.
			newObj[this.m_FunctionVersion.Length] = target.Clone();
			this.m_FunctionVersion = newObj;
			return m_FunctionVersion.Length - 1;
		}
		/// <summary>
		/// Delete the FunctionVersion for the specified index
		/// </summary>
		/// <param name="target">Index to remove</param>
		public void RemoveAt(int target)
		{
			if(this.m_FunctionVersion == null)
				return;
			// A null list or an index outside 0..Length-1 leaves the list as it is, with no error.
			if(target < 0 || target >= this.m_FunctionVersion.Length)
				return;
			int index = 0;
			// Example: removing index 1 from [a, b, c] gives a 2-slot array holding clones of a
			// and c at 0 and 1; removing the only item leaves an empty array, not null.
			FunctionVersion[] newObj = new FunctionVersion[this.m_FunctionVersion.Length - 1];
			for (int i = 0; i < this.m_FunctionVersion.Length; i += 1)
			{
				if(target != i)
				{
					if (m_FunctionVersion[i] != null)
					{
						if(index < newObj.Length)
							newObj[index] = this.m_FunctionVersion[i].Clone();
					}
					// index advances for every kept slot, even a null one, so null slots keep
					// their relative positions.
					index += 1;
				}
			}
			this.m_FunctionVersion = newObj;
		}
        /// <summary>
        /// Get/Set the number of arrays
        /// </summary>
        public string ArraySize
        {
            // The count is taken from the array each time, so it always agrees with the result of
            // Add and RemoveAt.
            get 
            {
                if (m_FunctionVersion == null)
                    return "0";
                return m_FunctionVersion.Length.ToString(); 
            }
            // Assigned values, including any read from XML, are discarded; XmlSerializer writes
            // only public properties that have a setter.
            set { }
        }

        /// <summary>
        /// Function Version List class in array
        /// </summary>
        [System.Xml.Serialization.XmlElement("FunctionVersion")]
        public FunctionVersion[] FunctionVersion
		{
			get { return m_FunctionVersion;}
			// Stores the caller's array reference as is, so later changes to that array show in
			// this list; unlike Add, nothing is cloned.
			set { m_FunctionVersion = value;}
		}
	}
}
