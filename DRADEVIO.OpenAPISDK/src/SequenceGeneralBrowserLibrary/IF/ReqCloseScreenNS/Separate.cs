using System;

///<summary>
/// DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
///</summary>
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    // Data structure
	public class Separate
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Separate()
		{
			// Each side starts null, meaning no setting for that edge.
			m_Top = null ;
			m_Bottom = null ;
			m_Left = null ;
			m_Right = null ;
		}

		/// <summary>
		/// Deep copy of the instance of the class
		/// </summary>
		/// <returns>The cloned instance of this class</returns>
		public Separate Clone()
		{
			// Each side is a mutable object, so each is cloned rather than shared.
			Separate clone = new Separate();

			// Null sides stay null in the clone instead of calling Clone on null.
			if (m_Top != null)
			{
				clone.Top = this.m_Top.Clone();
			}
			if (m_Bottom != null)
			{
				clone.Bottom = this.m_Bottom.Clone();
			}
			if (m_Left != null)
			{
				clone.Left = this.m_Left.Clone();
			}
			if (m_Right != null)
			{
				clone.Right = this.m_Right.Clone();
			}

			return clone;
		}

		/// <summary>
		/// Compare with the instance of the specified class
		/// </summary>
		/// <param name="obj">the instance of the comparison</param>
		/// <returns> true: equal, false: not equal</returns>
		public bool Equals(Separate obj)
		{
			// A null argument is never equal.
			if (obj != null)
			{
				// Null checks come first so the nested Equals is only called on non-null sides.
				if (m_Top == null && obj.Top != null || m_Top != null && obj.Top == null)
				{
					return false ;
				}
				if (m_Top != null && obj.Top != null)
				{
					// Top compares its own Value and EraseAmount.
					if (!obj.Top.Equals(this.m_Top))
					{
						return false;
					}
				}

				// A side set on one record and unset on the other makes them unequal.
				if (m_Bottom == null && obj.Bottom != null || m_Bottom != null && obj.Bottom == null)
				{
					return false ;
				}
				if (m_Bottom != null && obj.Bottom != null)
				{
					if (!obj.Bottom.Equals(this.m_Bottom))
					{
						return false;
					}
				}

				// Sides are checked top, bottom, left, right, and the first mismatch returns
				// false.
				if (m_Left == null && obj.Left != null || m_Left != null && obj.Left == null)
				{
					return false ;
				}
				if (m_Left != null && obj.Left != null)
				{
					if (!obj.Left.Equals(this.m_Left))
					{
						return false;
					}
				}

				if (m_Right == null && obj.Right != null || m_Right != null && obj.Right == null)
				{
					return false ;
				}
				if (m_Right != null && obj.Right != null)
				{
					// Right compares its own Value and EraseAmount.
					if (!obj.Right.Equals(this.m_Right))
					{
						return false;
					}
				}

				// All four sides matched, with null matching only null.
				return true ;
			}
			else
			{
				return false;
			}
		}

		/// <summary>Element(s): Top<para> The reference (front) side top 
		/// </para></summary>
		public Top Top
		{
			get
			{
				return m_Top ;
			}
			set
			{
				m_Top = value ;
			}
		}

		/// <summary>Element(s): Bottom<para> The reference (front) side bottom 
		/// </para></summary>
		public Bottom Bottom
		{
			get
			{
				return m_Bottom ;
			}
			set
			{
				m_Bottom = value ;
			}
		}

		/// <summary>Element(s): Left<para> The reference (front) side left 
		/// </para></summary>
		public Left Left
		{
			get
			{
				return m_Left ;
			}
			set
			{
				m_Left = value ;
			}
		}

		/// <summary>Element(s): Right<para> The reference (front) side right 
		/// </para></summary>
		public Right Right
		{
			get
			{
				return m_Right ;
			}
			set
			{
				m_Right = value ;
			}
		}


		/// <summary>Element(s): Top</summary>
		private Top m_Top;

		/// <summary>Element(s): Bottom</summary>
		private Bottom m_Bottom;

		/// <summary>Element(s): Left</summary>
		private Left m_Left;

		/// <summary>Element(s): Right</summary>
		private Right m_Right;
	}

}
