/*
 * Holds three strings, Value, OutputMethod and OpeningMethod, plus two optional nested parts,
 * FrameErase and CenterErase, and supports copying and content comparison over all five. Clone
 * assigns the strings directly, copies each present part through that part's own Clone, and leaves
 * absent parts null. Equals checks the strings first and the two parts last, delegating to each
 * part's Equals once both sides have it. Either part, both or neither may be present.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// BookOriginal
    /// Setting of Book Original
    /// FrameErase: Information about Erase ( Frame )
    /// CenterErase: Information of Erase ( Center )
    /// </summary>
    public class BookOriginal
    {

        #region Member Variable

        /// <summary>
        /// The string fields start null, since the constructor leaves them unset.
        /// </summary>
        private string m_Value;	//Value
        private string m_OutputMethod;	//OutputMethod
        private string m_OpeningMethod;	//OpeningMethod
        private FrameErase m_FrameErase;	//FrameErase
        private CenterErase m_CenterErase;	//CenterErase

        #endregion Member Variable

        #region Public Method

        /// <summary>
        /// Constructor
        /// </summary>
        public BookOriginal()
        {

            // Both parts start null, which means absent. Only the setters fill them.
            this.m_FrameErase = null;
            this.m_CenterErase = null;
        }

        /// <summary>
        /// Copy itself
        /// content
        /// Returns copied one
        /// </summary>
        public BookOriginal Clone()
        {
            BookOriginal tmp = new BookOriginal();
            tmp.Value = this.m_Value;
            tmp.OutputMethod = this.m_OutputMethod;
            tmp.OpeningMethod = this.m_OpeningMethod;
            // A part that is null here stays null in the copy, so Equals between source and copy
            // does not fail on presence.
            if (this.m_FrameErase != null)
            {
                tmp.FrameErase = this.m_FrameErase.Clone();
            }
            if (this.m_CenterErase != null)
            {
                tmp.CenterErase = this.m_CenterErase.Clone();
            }
            return tmp;
        }

        /// <summary>
        /// Compare contents
        /// </summary>
        /// <param name="obj">compared BookOriginal</param>
        /// <returns>m_Value == obj.Value && m_OutputMethod == obj.OutputMethod && m_OpeningMethod == obj.OpeningMethod && m_FrameErase == obj.FrameErase && m_CenterErase == obj.CenterErase : true</returns>
        public bool Equals(BookOriginal obj)
        {
            // False for a null argument. Members are checked in the order Value, OutputMethod,
            // OpeningMethod, FrameErase, CenterErase, and the first mismatch returns false.
            // Strings compare ordinally, so "A" and "a" differ, and a part present on one side but
            // null on the other always fails.
            if (obj != null)
            {
                if (this.m_Value == null && obj.Value != null || this.m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (this.m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(this.m_Value)) return false;
                }
                if (this.m_OutputMethod == null && obj.OutputMethod != null || this.m_OutputMethod != null && obj.OutputMethod == null)
                {
                    return false;
                }
                if (this.m_OutputMethod != null && obj.OutputMethod != null)
                {
                    if (!obj.OutputMethod.Equals(this.m_OutputMethod)) return false;
                }
                if (this.m_OpeningMethod == null && obj.OpeningMethod != null || this.m_OpeningMethod != null && obj.OpeningMethod == null)
                {
                    return false;
                }
                if (this.m_OpeningMethod != null && obj.OpeningMethod != null)
                {
                    if (!obj.OpeningMethod.Equals(this.m_OpeningMethod)) return false;
                }
                if (this.m_FrameErase == null && obj.FrameErase != null || this.m_FrameErase != null && obj.FrameErase == null)
                {
                    return false;
                }
                if (this.m_FrameErase != null && obj.FrameErase != null)
                {
                    // The argument's part is asked to compare itself with this one, so the answer
                    // depends on FrameErase.Equals.
                    if (!obj.FrameErase.Equals(this.m_FrameErase)) return false;
                }
                if (this.m_CenterErase == null && obj.CenterErase != null || this.m_CenterErase != null && obj.CenterErase == null)
                {
                    return false;
                }
                if (this.m_CenterErase != null && obj.CenterErase != null)
                {
                    if (!obj.CenterErase.Equals(this.m_CenterErase)) return false;
                }
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        /// <summary>
        /// OutputMethod
        /// </summary>
        public string OutputMethod
        {
            set { m_OutputMethod = value; }
            get { return m_OutputMethod; }
        }

        /// <summary>
        /// OpeningMethod
        /// </summary>
        public string OpeningMethod
        {
            set { m_OpeningMethod = value; }
            get { return m_OpeningMethod; }
        }

        /// <summary>
        /// FrameErase
        /// </summary>
        public FrameErase FrameErase
        {
            // The setters store the given part itself, so later changes to that object are visible
            // here.
            set { m_FrameErase = value; }
            get { return m_FrameErase; }
        }

        /// <summary>
        /// CenterErase
        /// </summary>
        public CenterErase CenterErase
        {
            set { m_CenterErase = value; }
            get { return m_CenterErase; }
        }

        #endregion Public Method

    }
}
