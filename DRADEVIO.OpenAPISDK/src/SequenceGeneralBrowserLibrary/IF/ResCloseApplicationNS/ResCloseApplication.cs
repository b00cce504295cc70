using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseApplicationNS
{
    /// <summary>
    /// Response information class to close application. 
    /// </summary>
    public class ResCloseApplication : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// The only payload; it may stay null, and Clone and Equals both accept that.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ResCloseApplication()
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
        public ResCloseApplication XmlDeserialize(String s)
        {
            // Throws InvalidCastException when the base yields a different type; null passes
            // through.
            return (ResCloseApplication)base.XmlDeserialize(s);
        }


        /// <summary>
        /// ResCloseApplicationlone object
        /// </summary>
        /// <returns>clon object</returns>
        public ResCloseApplication Clone()
        {
            ResCloseApplication o = new ResCloseApplication();

            // A separate Result object is made, so later edits to either response leave the other
            // alone.
            if (m_Result != null) { o.Result = m_Result.Clone(); }
            return o;
        }


        /// <summary>
        /// Comparing ResCloseApplication object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ResCloseApplication obj)
        {
            // False for a null argument. The responses are equal when both Results are null, or
            // both are set and equal by Result.Equals. This overload does not override
            // object.Equals.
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
