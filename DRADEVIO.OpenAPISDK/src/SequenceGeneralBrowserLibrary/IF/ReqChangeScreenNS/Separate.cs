/*
 * Groups four optional edge parts, Top, Bottom, Left and Right, into one object that can be copied
 * and compared as a unit. Each part is handled the same way. Clone copies it through the part's
 * own Clone. Equals first requires both sides to agree on whether the part is present and then
 * delegates to the part's Equals. The parts do not depend on one another, and any combination of
 * them may be null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /// <summary>
    /// Separate
    /// Settings of Erase ( Separate ) on SendSettings window
    /// Top: Information of Erase ( Top )
    /// Bottom: Information of Erase ( Bottom )
    /// Left: Information of Erase ( Left )
    /// Right: Information of Erase ( Right )
    /// </summary>
    public class Separate
    {

        #region Member Variable

        /// <summary>
        /// All four fields start null and are filled only through the matching setters, which store
        /// the passed object itself.
        /// </summary>
        private Top m_Top;	//Top
        private Bottom m_Bottom;	//Bottom
        private Left m_Left;	//Left
        private Right m_Right;	//Right

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public Separate()
        {

            this.m_Top = null;
            this.m_Bottom = null;
            this.m_Left = null;
            this.m_Right = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public Separate Clone()
        {
            // Parts that are null in the source stay null in the copy, and present parts are
            // copied through their own Clone. Top.Clone, for instance, builds a new Top holding
            // the same two strings.
            Separate tmp = new Separate();
            if (this.m_Top != null)
            {
                tmp.Top = this.m_Top.Clone();
            }
            if (this.m_Bottom != null)
            {
                tmp.Bottom = this.m_Bottom.Clone();
            }
            if (this.m_Left != null)
            {
                tmp.Left = this.m_Left.Clone();
            }
            if (this.m_Right != null)
            {
                tmp.Right = this.m_Right.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared Separate</param>
        /// <returns>m_Top == obj.Top && m_Bottom == obj.Bottom && m_Left == obj.Left && m_Right == obj.Right : true</returns>
        public bool Equals(Separate obj)
        {
            // False for a null argument. Parts are checked in the order Top, Bottom, Left, Right,
            // and the first mismatch returns false. A part present on one side and null on the
            // other is a mismatch, while two null parts count as equal.
            if (obj != null)
            {
                if (this.m_Top == null && obj.Top != null || this.m_Top != null && obj.Top == null)
                {
                    return false;
                }
                if (this.m_Top != null && obj.Top != null)
                {
                    // Calls the argument's part with this part as parameter. The result matches
                    // the reverse call because Top.Equals compares the same two fields whichever
                    // side starts.
                    if (!obj.Top.Equals(this.m_Top)) return false;
                }
                if (this.m_Bottom == null && obj.Bottom != null || this.m_Bottom != null && obj.Bottom == null)
                {
                    return false;
                }
                if (this.m_Bottom != null && obj.Bottom != null)
                {
                    if (!obj.Bottom.Equals(this.m_Bottom)) return false;
                }
                if (this.m_Left == null && obj.Left != null || this.m_Left != null && obj.Left == null)
                {
                    return false;
                }
                if (this.m_Left != null && obj.Left != null)
                {
                    if (!obj.Left.Equals(this.m_Left)) return false;
                }
                if (this.m_Right == null && obj.Right != null || this.m_Right != null && obj.Right == null)
                {
                    return false;
                }
                if (this.m_Right != null && obj.Right != null)
                {
                    if (!obj.Right.Equals(this.m_Right)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Top
        /// </summary>
        public Top Top
        {
            set { m_Top = value; }
            get { return m_Top; }
        }

        /// <summary>
        /// Bottom
        /// </summary>
        public Bottom Bottom
        {
            set { m_Bottom = value; }
            get { return m_Bottom; }
        }

        /// <summary>
        /// Left
        /// </summary>
        public Left Left
        {
            set { m_Left = value; }
            get { return m_Left; }
        }

        /// <summary>
        /// Right
        /// </summary>
        public Right Right
        {
            set { m_Right = value; }
            get { return m_Right; }
        }

        #endregion Public Method

    }
}
