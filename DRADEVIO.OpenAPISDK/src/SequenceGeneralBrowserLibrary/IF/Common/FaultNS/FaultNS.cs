/*
 * Models a SOAP fault. Fault holds faultcode and faultstring strings and an optional detail,
 * detail holds an optional FaultResult, and FaultResult holds four strings describing the failed
 * request. Fault alone derives from DataModelsBase and routes XML serialization and
 * deserialization through it. Each class has a Clone that copies its strings and clones its child
 * only when present, so Fault.Clone yields a tree that shares nothing but immutable strings with
 * the source. Each class also has a typed Equals overload that walks the same tree field by field,
 * treating null against null as a match and returning false at the first difference.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FaultNS
{
    #region detail
    /// <summary>
    /// SOAPエラー情報（detail要素）のリスト
    /// </summary>
    //PRQA S 2145 5
    public class detail
    {
        private FaultResult m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public detail()
        {
            m_Result = null;
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>detailオブジェクト</returns>
        public detail Clone()
        {
            detail o = new detail();

            // Without this check, cloning a detail whose result is null would throw
            // NullReferenceException; skipping it leaves the copy's result null, matching the
            // source.
            if (this.m_Result != null)
            {
                o.Result = this.m_Result.Clone();
            }

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(detail obj)
        {
            if (obj != null)
            {
                // Exactly one null result is a mismatch; two null results count as equal, so two
                // freshly constructed detail objects are equal.
                if (m_Result == null && obj.Result != null || m_Result != null && obj.Result == null)
                {
                    return false;
                }
                if (m_Result != null && obj.Result != null)
                {
                    // Defers to FaultResult.Equals, which compares all four strings.
                    if (!obj.Result.Equals(m_Result))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                // A null argument compares unequal even to a detail with no result.
                return false;
            }
        }

        /// <summary>
        /// FaultResultオブジェクト
        /// </summary>
        public FaultResult Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
    #endregion


    #region Fault
    /// <summary>
    /// SOAPエラー情報のリスト
    /// </summary>
    //PRQA S 2145 6
    public class Fault : DataModelsBase
    {
        private System.String m_faultcode;
        private System.String m_faultstring;
        private detail m_detail;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fault()
        {
            // detail starts null, so a new Fault has no detail until one is assigned; Clone and
            // Equals both allow that.
            m_detail = null;
        }

        /// <summary>
        /// オブジェクトのXMLシリアライズ
        /// </summary>
        /// <returns>シリアライズ後XML文</returns>
        public System.String XmlSerialize()
        {
            // Returns whatever DataModelsBase.XmlSerialize produces for this object, with no extra
            // processing here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLシリアライズしたオブジェクトのデシリアライズ
        /// </summary>
        /// <param name="s">XML文</param>
        /// <returns>Faultオブジェクト</returns>
        public new Fault XmlDeserialize(System.String s)
        {
            // The cast turns the base result into a Fault; a null result passes through the cast
            // as null, and an object of any other type would throw InvalidCastException.
            return (Fault)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>Faultオブジェクト</returns>
        public Fault Clone()
        {
            // Only faultcode, faultstring and detail are copied into the new object.
            Fault o = new Fault();

            o.faultcode = this.m_faultcode;
            o.faultstring = this.m_faultstring;
            if (this.m_detail != null)
            {
                // detail.Clone in turn clones its FaultResult, so changing a field of the copy's
                // result leaves the source untouched.
                o.detail = this.m_detail.Clone();
            }

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(Fault obj)
        {
            if (obj != null)
            {
                // Fields are checked in the order faultcode, faultstring, detail; the first
                // mismatch returns false without looking at the rest. For example, faultcode
                // "Client" against "Server" returns false before faultstring is read.
                if (m_faultcode == null && obj.faultcode != null || m_faultcode != null && obj.faultcode == null)
                {
                    return false;
                }
                if (m_faultcode != null && obj.faultcode != null)
                {
                    // Ordinal, case-sensitive comparison, so "client" and "Client" differ.
                    if (!obj.faultcode.Equals(m_faultcode)) // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (m_faultstring == null && obj.faultstring != null || m_faultstring != null && obj.faultstring == null)
                {
                    return false;
                }
                if (m_faultstring != null && obj.faultstring != null)
                {
                    if (!obj.faultstring.Equals(m_faultstring)) // PRQA S 3145
                    {
                        return false;
                    }
                }

                // The detail comparison recurses: detail.Equals checks the result, and
                // FaultResult.Equals checks its four strings, so two faults are equal only when
                // the whole tree matches.
                if (m_detail == null && obj.detail != null || m_detail != null && obj.detail == null)
                {
                    return false;
                }
                if (m_detail != null && obj.detail != null)
                {
                    if (!obj.detail.Equals(m_detail))
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                // A null argument is never equal, even to a Fault whose fields are all null.
                return false;
            }
        }

        /// <summary>
        /// キー
        /// </summary>
        public System.String faultcode
        {
            get { return m_faultcode; }
            set { m_faultcode = value; }
        }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public System.String faultstring
        {
            get { return m_faultstring; }
            set { m_faultstring = value; }
        }

        /// <summary>
        /// 障害詳細(FaultResultオブジェクト)
        /// </summary>
        public detail detail
        {
            get { return m_detail; }
            set { m_detail = value; }
        }
    }
    #endregion


    #region FaultResult
    /// <summary>
    /// 障害詳細（Result）のリスト
    /// </summary>
    //PRQA S 2145 5
    public class FaultResult
    {
        /// <summary>
        /// All four fields start null, since the constructor sets nothing; Equals therefore treats
        /// two fresh FaultResult objects as equal.
        /// </summary>
        private System.String m_ResultInfo;
        private System.String m_FaultRequest;
        private System.String m_ErrorDetails;
        private System.String m_ErrorDescription;

        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public FaultResult()
        {
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns>FaultResultオブジェクト</returns>
        public FaultResult Clone()
        {
            FaultResult o = new FaultResult();

            // Copying the four string references is a full copy because strings are immutable;
            // reassigning a field on either object later does not affect the other.
            o.ResultInfo = this.m_ResultInfo;
            o.FaultRequest = this.m_FaultRequest;
            o.ErrorDetails = this.m_ErrorDetails;
            o.ErrorDescription = this.m_ErrorDescription;

            return o;
        }

        /// <summary>
        /// オブジェクト比較メソッド
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>true(一致)、false(不一致)</returns>
        public bool Equals(FaultResult obj)
        {
            if (obj != null)
            {
                // Each of the four fields follows the same rule: null on both sides passes, null
                // on one side fails, otherwise ordinal string equality decides. A FaultResult with
                // only ResultInfo set therefore equals another only if that one also has the other
                // three fields null and the same ResultInfo.
                if (m_ResultInfo == null && obj.ResultInfo != null || m_ResultInfo != null && obj.ResultInfo == null)
                {
                    return false;
                }
                if (m_ResultInfo != null && obj.ResultInfo != null)
                {
                    if (!obj.ResultInfo.Equals(m_ResultInfo))  // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (m_FaultRequest == null && obj.FaultRequest != null || m_FaultRequest != null && obj.FaultRequest == null)
                {
                    return false;
                }
                if (m_FaultRequest != null && obj.FaultRequest != null)
                {
                    if (!obj.FaultRequest.Equals(m_FaultRequest))  // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (m_ErrorDetails == null && obj.ErrorDetails != null || m_ErrorDetails != null && obj.ErrorDetails == null)
                {
                    return false;
                }
                if (m_ErrorDetails != null && obj.ErrorDetails != null)
                {
                    if (!obj.ErrorDetails.Equals(m_ErrorDetails))  // PRQA S 3145
                    {
                        return false;
                    }
                }

                if (m_ErrorDescription == null && obj.ErrorDescription != null || m_ErrorDescription != null && obj.ErrorDescription == null)
                {
                    return false;
                }
                if (m_ErrorDescription != null && obj.ErrorDescription != null)
                {
                    if (!obj.ErrorDescription.Equals(m_ErrorDescription))  // PRQA S 3145
                    {
                        return false;
                    }
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// レスポンスコード
        /// </summary>
        public System.String ResultInfo
        {
            get { return this.m_ResultInfo; }
            set { this.m_ResultInfo = value; }
        }

        /// <summary>
        /// エラーとなったリクエスト名
        /// </summary>
        public System.String FaultRequest
        {
            get { return this.m_FaultRequest; }
            set { this.m_FaultRequest = value; }
        }

        /// <summary>
        /// エラーの詳細情報
        /// </summary>
        public System.String ErrorDetails
        {
            get { return this.m_ErrorDetails; }
            set { this.m_ErrorDetails = value; }
        }

        /// <summary>
        /// 障害を受けたリソース
        /// </summary>
        public System.String ErrorDescription
        {
            get { return this.m_ErrorDescription; }
            set { this.m_ErrorDescription = value; }
        }

    }
    #endregion


}
