using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS
{
    /// <summary>
    /// Response information class to confirm. 
    /// </summary>
    public class ResConfirm : CommonLibrary.IF.DataModelsBase
    {
        private Result m_Result;
        /// <summary>
        /// Item is not set in the constructor and starts null, like the other field.
        /// </summary>
        private string m_Item;

        /// <summary>
        /// Initialize object
        /// </summary>
        public ResConfirm()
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
        public ResConfirm XmlDeserialize(String s)
        {
            // Throws InvalidCastException if the base returns another type; null passes through.
            return (ResConfirm)base.XmlDeserialize(s);
        }


        /// <summary>
        /// ResConfirmlone object
        /// </summary>
        /// <returns>clon object</returns>
        public ResConfirm Clone()
        {
            ResConfirm o = new ResConfirm();

            // Result gets its own copy; Item is an immutable string, so sharing it is a full copy.
            if (m_Result != null) { o.Result = m_Result.Clone(); }
            o.Item = m_Item;
            return o;
        }


        /// <summary>
        /// Comparing ResConfirm object
        /// </summary>
        /// <param name="obj">Comparison object</param>
        /// <returns>true：match or false：mismatch</returns>
        public bool Equals(ResConfirm obj)
        {
            // A null argument never matches. Result and Item must each be null on both sides or
            // equal, with Item compared ordinally and case-sensitively. The first difference
            // returns false.
            if (obj != null)
            {
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null) { return false; }
                if (m_Result != null && obj.Result != null)
                {
                    if (!obj.Result.Equals(m_Result)) { return false; }
                }
                if (m_Item == null && obj.Item != null || m_Item != null && obj.Item == null) { return false; }
                if (m_Item != null && obj.Item != null)
                {
                    if (!obj.Item.Equals(m_Item)) { return false; }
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

        /// <summary>
        /// Set/Get Item
        /// </summary>
        public string Item
        {
            set { m_Item = value; }
            get { return m_Item; }
        }
    }
}
