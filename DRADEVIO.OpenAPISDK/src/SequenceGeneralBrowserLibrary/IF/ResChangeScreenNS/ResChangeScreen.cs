using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResChangeScreenNS
{
    /// <summary>
    /// Response information class to change screen. 
    /// </summary>
    public class ResChangeScreen : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// Result is the only payload; null is a valid state and is kept through Clone and Equals.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ResChangeScreen()
        {
            // member variable
            m_Result = null;
        }

        /// <summary>
        /// XmlSerializer
        /// </summary>
        /// <returns>serialized string</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }


        /// <summary>
        /// XmlDeserializer
        /// </summary>
        /// <param name="s">serialized string</param>
        /// <returns>object</returns>
        public ResChangeScreen XmlDeserialize(String s)
        {
            // The cast throws InvalidCastException if the base returns another type; a null result
            // stays null.
            return (ResChangeScreen)base.XmlDeserialize(s);
        }


        /// <summary>
        /// ResChangeScreenlone object
        /// </summary>
        /// <returns>clon object</returns>
        public ResChangeScreen Clone()
        {
            ResChangeScreen o = new ResChangeScreen();

            // Result is copied through its own Clone, so the clone does not share it with the
            // original.
            if (m_Result != null) { o.Result = m_Result.Clone(); }
            return o;
        }


        /// <summary>
        /// Comparing ResChangeScreen object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ResChangeScreen obj)
        {
            // A null argument never matches. Two responses with null Result are equal; one null
            // and one set are not.
            if (obj != null)
            {
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) { return false; }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result)) { return false; }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set/Get Result
        /// </summary>
        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
    }
}
