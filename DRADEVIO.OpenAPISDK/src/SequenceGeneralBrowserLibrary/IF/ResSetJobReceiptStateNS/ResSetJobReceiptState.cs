/*
 * A response model carrying only a Result. It converts to and from XML text through
 * DataModelsBase, and its Clone and Equals work on that one Result. Clone gives the copy its own
 * Result through Result.Clone. Equals treats two null Results as equal and otherwise hands the
 * comparison to Result.Equals.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResSetJobReceiptStateNS
{
    /// <summary>
    /// レスポンスデータクラス 集約受付ジョブリセット
    /// </summary>
    public class ResSetJobReceiptState : DataModelsBase
    {
        /// <summary>
        /// 結果 
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetJobReceiptState()
        {
            // A null Result is a valid state, and Clone and Equals both accept it.
            m_Result = null;
        }

        /// <summary>
        /// Xmlシリアライズ
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlデシリアライズ
        /// </summary>
        public new ResSetJobReceiptState XmlDeserialize(string s)
        {
            // The base result is cast, so an object of another runtime type makes this throw
            // InvalidCastException.
            return (ResSetJobReceiptState)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone 
        /// </summary>
        public new ResSetJobReceiptState Clone()
        {
            // Declared with new, so a call typed as DataModelsBase does not run this copy.
            ResSetJobReceiptState copy = new ResSetJobReceiptState();
            if (this.m_Result != null)
            {
                copy.Result = this.m_Result.Clone();
            }
            return copy;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(ResSetJobReceiptState obj)
        {
            if (obj != null)
            {
                // Returns false when exactly one side has a Result. A null argument also yields
                // false.
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_Result != null && obj.Result != null)
                    {
                        if (!obj.Result.Equals(this.m_Result))
                        {
                            return false;
                        }
                    }
                    // Reached when both Results are null or Result.Equals found them equal.
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 結果
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
