/*
 * Holds the fields of one response message: a FunctionVersion, a Result, a RequestInfo string and
 * a User. It converts them to XML text and back through DataModelsBase. Clone copies the nested
 * parts through their own Clone and shares the string. Equals compares the four fields in
 * declaration order and returns false at the first difference. Unlike the other messages here, it
 * has no stream, so every field it holds is XML-bound.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.DevResExtNotifyGetApplicationInfoNS
{
    /// <summary>問合せ開始応答(サーバーからデバイスへ)データクラス</summary>
    public class DevResExtNotifyGetApplicationInfo : DataModelsBase
    {
        /// <summary>
        /// Each field starts null and may stay null; Clone and Equals both accept null.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        private Common.ResultNS.Result m_Result;
        private String m_RequestInfo;
        private User m_User;

        /// <summary>Default Contructor</summary>
        public DevResExtNotifyGetApplicationInfo()
            : base()
        {
            // RequestInfo keeps its default null as well, so a fresh instance is entirely null and
            // equals another fresh one.
            m_FunctionVersion = null;
            m_Result = null;
            m_User = null;
        }

        /// <summary>データクラスをXml文字列化</summary>
        /// <returns>Xml文字列</returns>
        public String XmlSerialize()
        {
            // Returns the DataModelsBase string without change.
            return base.XmlSerialize();
        }

        /// <summary>XMlデータを受け取りデータクラス生成</summary>
        /// <param name="s">DevResExtNotifyGetApplicationInfo Xml文字列</param>
        /// <returns>指定したXml文字列から復元したDevResExtNotifyGetApplicationInfoDataModel</returns>
        public DevResExtNotifyGetApplicationInfo XmlDeserialize(String s)
        {
            // A null base result stays null after the cast, and an object of another type throws
            // InvalidCastException; use the returned object.
            return (DevResExtNotifyGetApplicationInfo) base.XmlDeserialize(s);
        }

        /// <summary>Creates a copy of DevResExtNotifyGetApplicationInfo</summary>
        public DevResExtNotifyGetApplicationInfo Clone()
        {
            DevResExtNotifyGetApplicationInfo newClass = new DevResExtNotifyGetApplicationInfo();
            // Null nested parts are skipped, because calling Clone on null would throw; the copy
            // keeps null for them.
            if (m_FunctionVersion != null)
            {
                newClass.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                newClass.Result = m_Result.Clone();
            }
            // The string is shared, not duplicated, because it is immutable; the position between
            // Result and User has no effect on the result.
            newClass.RequestInfo = m_RequestInfo;
            if (m_User != null)
            {
                newClass.User = m_User.Clone();
            }
            return newClass;
        }

        /// <summary>Compares with another DevResExtNotifyGetApplicationInfo</summary>
        /// <param name="obj">obj</param>
        public bool Equals(DevResExtNotifyGetApplicationInfo obj)
        {
            // A null argument is never equal. Since the parameter is typed, Equals(object) is not
            // overridden here and stays whatever the type inherits.
            if (obj == null)
                return false;
            // One null rule for each field: both null passes, exactly one null returns false, for
            // example RequestInfo null against "x".
            if ((this.m_FunctionVersion == null) || ((obj.FunctionVersion == null)))
            {
                if (!((this.m_FunctionVersion == null) && (obj.FunctionVersion == null)))
                    return false;
            }
            else if ((this.m_FunctionVersion != null) && (obj.FunctionVersion != null))
            {
                // Only reached with both values set; the other object's Equals decides, and later
                // fields are skipped once one differs.
                if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    return false;
            }
            if ((this.m_Result == null) || ((obj.Result == null)))
            {
                if (!((this.m_Result == null) && (obj.Result == null)))
                    return false;
            }
            else if ((this.m_Result != null) && (obj.Result != null))
            {
                if (!obj.Result.Equals(this.m_Result))
                    return false;
            }
            if ((this.m_RequestInfo == null) || ((obj.RequestInfo == null)))
            {
                if (!((this.m_RequestInfo == null) && (obj.RequestInfo == null)))
                    return false;
            }
            else if ((this.m_RequestInfo != null) && (obj.RequestInfo != null))
            {
                // Ordinal, case-sensitive string comparison, so "Req" and "req" are unequal.
                if (!obj.RequestInfo.Equals(this.m_RequestInfo))
                    return false;
            }
            if ((this.m_User == null) || ((obj.User == null)))
            {
                if (!((this.m_User == null) && (obj.User == null)))
                    return false;
            }
            else if ((this.m_User != null) && (obj.User != null))
            {
                if (!obj.User.Equals(this.m_User))
                    return false;
            }
            return true;
        }

        /// <summary>FunctionVersion Property</summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion {
            // Setters keep the given references with no check or copy, so a nested object changed
            // after assignment changes this message too.
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>Result Property</summary>
        public Common.ResultNS.Result Result {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>RequestInfo Property</summary>
        public String RequestInfo {
            get { return m_RequestInfo; }
            set { m_RequestInfo = value; }
        }

        /// <summary>User Property</summary>
        public User User {
            get { return m_User; }
            set { m_User = value; }
        }
    }
}
