using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifySetApplicationInfoNS
{
    /// <summary>
    ///  Extended notification application information setting response parameter
    /// </summary>
	public class DevResExtNotifySetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
		public DevResExtNotifySetApplicationInfo(){
			m_FunctionVersion = null;
			m_Result = null;
		}

        /// <summary>
        /// <para>Acquires a character string that serialized the instance</para>
        /// <para>Output by an XML format</para>
        /// </summary>
        /// <returns>Character string</returns>
        public string XmlSerialize(){
			// Output comes from the shared base serializer. This method hides the base member
			// rather than overriding it, so a call through a DataModelsBase reference reaches the
			// base directly.
			return base.XmlSerialize();
		}

        /// <summary>
        /// <para>Generates an instance from a serialized character string</para>
        /// <para>Input by an XML format only</para>
        /// </summary>
        /// <param name="s"> Character string</param>
        /// <returns>DevResExtNotifySetApplicationInfo instance</returns>
		public DevResExtNotifySetApplicationInfo XmlDeserialize(string s){
            // The cast fails with an InvalidCastException if the base returns an object of another
            // type. A null result passes through the cast unchanged.
            return (DevResExtNotifySetApplicationInfo)base.XmlDeserialize(s);
		}

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public DevResExtNotifySetApplicationInfo Clone(){
			// Each child is copied through its own Clone, so the copy shares no FunctionVersion or
			// Result object with this instance. A null child stays null in the copy.
			DevResExtNotifySetApplicationInfo obj = new DevResExtNotifySetApplicationInfo();
            if (m_FunctionVersion != null){
                obj.FunctionVersion = m_FunctionVersion.Clone();
			}
            if (m_Result != null){
                obj.Result = m_Result.Clone();
			}
			return obj;
		}

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(DevResExtNotifySetApplicationInfo obj){
            // This overload takes the concrete type, so it is not an override of object.Equals.
            // Collections that rely on object.Equals or GetHashCode still use reference identity.
            if (obj == null){
				return false;
			}
            // Two nulls count as equal. One null and one set value count as unequal.
            if ((m_FunctionVersion == null && obj.FunctionVersion != null) || (m_FunctionVersion != null && obj.FunctionVersion == null))
            {
                return false;
            }
            if (m_FunctionVersion != null && obj.FunctionVersion != null)
            {
                // The comparison is called on the other instance, so any asymmetry in that type's
                // Equals follows the argument order used here.
                if (!obj.FunctionVersion.Equals(m_FunctionVersion)){
                    return false;
                }
            }
            if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
            {
                return false;
            }
            if (m_Result != null && obj.Result != null)
            {
                if (!obj.Result.Equals(m_Result)){
                    return false;
                }
            }

            // Both children matched, or were both null, so the instances are equal.
            return true;
		}
	
		private FunctionVersion m_FunctionVersion;
        public FunctionVersion FunctionVersion{
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

		private Result m_Result;
        public Result Result{
            get { return m_Result; }
            set { m_Result = value; }
        }

    }
}
