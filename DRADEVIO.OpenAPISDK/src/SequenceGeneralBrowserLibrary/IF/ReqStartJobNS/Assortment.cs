using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS
{
    /// <summary>
    /// Assortment
    /// </summary>
    public class Assortment
    {
        /// <summary> 
        /// Value
        /// </summary>
        private string m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public Assortment()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns></returns>
        public Assortment Clone()
        {
            // Value is an immutable string, so the copy can share it.
            Assortment assortment = new Assortment();
            assortment.Value = this.m_Value;
            return assortment;
        }

        /// <summary>
        /// Check whether the parameter is qual to the current instance.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(Assortment obj)
        {
            // This overload is used only when the argument's static type is Assortment. Null is
            // never equal; two null Values match, and otherwise Values compare ordinally.
            if (obj != null)
            {
                if (((this.m_Value == null) && (obj.Value != null)) || ((this.m_Value != null) && (obj.Value == null)))
                {
                    return false;
                }
                else if ((this.m_Value != null) && (obj.Value != null))
                {
                    if (!obj.Value.Equals(this.m_Value))
                    {
                        return false;
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

    }
}
