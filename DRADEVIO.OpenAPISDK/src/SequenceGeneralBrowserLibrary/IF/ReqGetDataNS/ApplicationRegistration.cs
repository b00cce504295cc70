using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS
{
    // Data structure
	public class ApplicationRegistration
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicationRegistration()
		{
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public ApplicationRegistration Clone()
		{
			// Only a string is held, so a reference copy is enough.
			ApplicationRegistration clone = new ApplicationRegistration();

			clone.Node = this.m_Node;

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null matches only null; one side null means unequal.
				if (this.m_Node == null && obj.Node != null || this.m_Node != null && obj.Node == null)
				{
					return false ;
				}
				if (this.m_Node != null && obj.Node != null)
				{
					// Node is compared as exact text, so case and spacing matter.
					if (!obj.Node.Equals(this.m_Node))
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

		/// <summary>Element(s): Node<para> Output node to reference this device (PC, USB) 
		/// </para></summary>
		public string Node
		{
			get
			{
				return m_Node ;
			}
			set
			{
				m_Node = value ;
			}
		}


		/// <summary>Element(s): Node</summary>
		private string m_Node;
	}

}
