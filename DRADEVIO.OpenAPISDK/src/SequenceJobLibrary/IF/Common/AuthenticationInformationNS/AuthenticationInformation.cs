/*
 * Defines two value holders for authentication data: AuthenticationInformation, with six string
 * settings plus a server list, and AuthenticationServerInformation, with one server's index and
 * name. Both offer a Clone that builds a new instance and an Equals overload that compares field
 * by field, stopping at the first difference. The outer class hands its list to the list type's
 * own Clone and Equals, so that type decides how deeply the servers are copied or compared. A null
 * list stays null in clones and counts as equal only to another null list.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// 認証情報
    /// </summary>
    public class AuthenticationInformation
    {
        /// <summary>
        /// Settings are stored as raw strings; nothing here validates or parses them.
        /// </summary>
        private string m_AuthSetting;
        private string m_TrackSetting;
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;
        private string m_RenewalFlug;
        private string m_PublicSetting;
        private string m_BoxAdmin;
        private string m_PublicInfo;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationInformation()
        {
            // Same as the field's default; a new instance has no server list until one is
            // assigned.
            this.m_AuthenticationServerInformationList = null;  
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public AuthenticationInformation Clone()
        {
            // The string fields are immutable, so copying their references yields an independent
            // clone for them.
            AuthenticationInformation clone = new AuthenticationInformation();
            clone.AuthSetting = m_AuthSetting;
            clone.TrackSetting = m_TrackSetting;

            // A null list stays null in the clone; otherwise the clone receives the result of the
            // list's Clone instead of this instance's reference.
            if (m_AuthenticationServerInformationList != null)
            {
                clone.AuthenticationServerInformationList = m_AuthenticationServerInformationList.Clone();
            }

            clone.RenewalFlug = m_RenewalFlug;
            clone.PublicSetting = m_PublicSetting;
            clone.BoxAdmin = m_BoxAdmin;
            clone.PublicInfo = m_PublicInfo;

            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AuthenticationInformation obj)
        {
            if (obj != null)
            {
                // Each field is tested in two steps: false when exactly one side is null, then a
                // content comparison only when both are set, so two nulls pass.
                if (this.m_AuthSetting == null && obj.AuthSetting != null
                    || this.m_AuthSetting != null && obj.AuthSetting == null)
                {
                    return false;
                }
                if (this.m_AuthSetting != null && obj.AuthSetting != null
                    && !obj.AuthSetting.Equals(this.m_AuthSetting))
                {
                    return false;
                }

                if (this.m_TrackSetting == null && obj.TrackSetting != null
                    || this.m_TrackSetting != null && obj.TrackSetting == null)
                {
                    return false;
                }
                if (this.m_TrackSetting != null && obj.TrackSetting != null
                    && !obj.TrackSetting.Equals(this.m_TrackSetting))
                {
                    return false;
                }

                // Same null test for the list: a null list never matches a non-null one, even an
                // empty one.
                if (this.m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null
                    || this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null)
                {
                    return false;
                }
                // Calls Equals on the other object's list with this list as the argument; which
                // Equals runs depends on the overloads the list type declares.
                if (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null
                    && !obj.AuthenticationServerInformationList.Equals(this.m_AuthenticationServerInformationList))
                {
                    return false;
                }

                if (this.m_RenewalFlug == null && obj.RenewalFlug != null
                    || this.m_RenewalFlug != null && obj.RenewalFlug == null)
                {
                    return false;
                }
                // Ordinal, case-sensitive string comparison, as for every string field here.
                if (this.m_RenewalFlug != null && obj.RenewalFlug != null
                    && !obj.RenewalFlug.Equals(this.m_RenewalFlug))
                {
                    return false;
                }

                if (this.m_PublicSetting == null && obj.PublicSetting != null
                    || this.m_PublicSetting != null && obj.PublicSetting == null)
                {
                    return false;
                }
                if (this.m_PublicSetting != null && obj.PublicSetting != null
                    && !obj.PublicSetting.Equals(this.m_PublicSetting))
                {
                    return false;
                }

                if (this.m_BoxAdmin == null && obj.BoxAdmin != null
                    || this.m_BoxAdmin != null && obj.BoxAdmin == null)
                {
                    return false;
                }
                if (this.m_BoxAdmin != null && obj.BoxAdmin != null
                    && !obj.BoxAdmin.Equals(this.m_BoxAdmin))
                {
                    return false;
                }

                if (this.m_PublicInfo == null && obj.PublicInfo != null
                    || this.m_PublicInfo != null && obj.PublicInfo == null)
                {
                    return false;
                }
                if (this.m_PublicInfo != null && obj.PublicInfo != null
                    && !obj.PublicInfo.Equals(this.m_PublicInfo))
                {
                    return false;
                }

                // Reached only when all seven fields matched or were both null.
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        #region 属性
        public string AuthSetting
        {
            get { return this.m_AuthSetting; }
            set { this.m_AuthSetting = value; }
        }
        public string TrackSetting
        {
            get { return this.m_TrackSetting; }
            set { this.m_TrackSetting = value; }
        }
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            get { return this.m_AuthenticationServerInformationList; }
            set { this.m_AuthenticationServerInformationList = value; }
        }
        public string RenewalFlug
        {
            get { return this.m_RenewalFlug; }
            set { this.m_RenewalFlug = value; }
        }
        public string PublicSetting
        {
            get { return this.m_PublicSetting; }
            set { this.m_PublicSetting = value; }
        }
        public string BoxAdmin
        {
            get { return this.m_BoxAdmin; }
            set { this.m_BoxAdmin = value; }
        }
        public string PublicInfo
        {
            get { return this.m_PublicInfo; }
            set { this.m_PublicInfo = value; }
        }
        #endregion
    }

    /// <summary>
    /// 認証サーバー情報
    /// </summary>
    public class AuthenticationServerInformation
    {
        /// <summary>
        /// Stored as text, so Equals treats "1" and "01" as different indexes.
        /// </summary>
        private string m_Index;
        private string m_ServerName;

        /// <summary>
        /// Constructor
        /// </summary>
        public AuthenticationServerInformation()
        {
            //none
        }

        /// <summary>
        /// クローン作成
        /// </summary>
        /// <returns></returns>
        public AuthenticationServerInformation Clone()
        {
            // Copies both string references; the strings are immutable, so the clone is
            // independent.
            AuthenticationServerInformation clone = new AuthenticationServerInformation();
            clone.Index = m_Index;
            clone.ServerName = m_ServerName;
            return clone;
        }
        /// <summary>
        /// オブジェクト比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(AuthenticationServerInformation obj)
        {
            if (obj != null)
            {
                // Same two-step null test as the outer class: a one-sided null gives false, and
                // two nulls pass.
                if (this.m_Index == null && obj.Index != null
                    || this.m_Index != null && obj.Index == null)
                {
                    return false;
                }
                if (this.m_Index != null && obj.Index != null
                    && !obj.Index.Equals(this.m_Index))
                {
                    return false;
                }

                if (this.m_ServerName == null && obj.ServerName != null
                    || this.m_ServerName != null && obj.ServerName == null)
                {
                    return false;
                }
                // Ordinal comparison, so server names that differ only in letter case are unequal.
                if (this.m_ServerName != null && obj.ServerName != null
                    && !obj.ServerName.Equals(this.m_ServerName))
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        #region 属性
        /// <summary>
        /// Plain accessors with no validation; Clone and Equals read the fields directly.
        /// </summary>
        public string Index
        {
            get { return this.m_Index; }
            set { this.m_Index = value; }
        }
        public string ServerName
        {
            get { return this.m_ServerName; }
            set { this.m_ServerName = value; }
        }
        #endregion
    }
}
