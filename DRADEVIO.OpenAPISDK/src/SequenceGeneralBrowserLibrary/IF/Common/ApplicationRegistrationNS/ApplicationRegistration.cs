/*
 * Carries four optional text values for an application entry. Clone produces an independent copy
 * and Equals compares field by field. Equals checks Name, ID, Node and No in that order and
 * returns false at the first difference. A field matches when both sides are null or both hold
 * equal strings. All members are plain property access, so nothing is checked when a value is set.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ApplicationRegistrationNS
{
    /// <summary>
    /// アプリケーション登録情報
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// アプリケーション名
        /// </summary>
        private string m_Name;

        /// <summary>
        /// アプリケーションID
        /// </summary>
        private string m_ID;

        /// <summary>
        /// アプリノードアドレス
        /// </summary>
        private string m_Node;
        
        /// <summary>
        /// アプリノード番号
        /// </summary>
        private string m_No;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// クローンを作成
        /// </summary>
        public ApplicationRegistration Clone()
        {
            // コピー先クラス生成
            ApplicationRegistration copy = new ApplicationRegistration();
            // Copying references gives a full copy because strings cannot be modified. Setting a
            // property on the copy only repoints that copy's field.
            copy.Name = this.m_Name;
            copy.ID = this.m_ID;
            copy.Node = this.m_Node;
	        copy.No = this.m_No;
            return copy;
        }

        /// <summary>
        /// クローンと比較
        /// </summary>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument yields false, so x.Equals(null) does not throw.
            if (obj != null)
            {
                // A null field never matches a non-null one, even when the non-null one is an
                // empty string.
                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_Name != null && obj.Name != null)
                    {
                        // string.Equals is ordinal and case-sensitive, so "App" and "app" differ.
                        if (!obj.Name.Equals(this.m_Name))
                        {
                            return false;
                        }
                    }
                }
                // The same null-then-value rule as Name, applied to ID.
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_ID != null && obj.ID != null)
                    {
                        if (!obj.ID.Equals(this.m_ID))
                        {
                            return false;
                        }
                    }
                }
                // The same rule again, for Node.
                if (this.m_Node == null && obj.Node != null || this.m_Node != null && obj.Node == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_Node != null && obj.Node != null)
                    {
                        if (!obj.Node.Equals(this.m_Node))
                        {
                            return false;
                        }
                    }
                }
                // The same rule for No. Passing this check means all four fields matched.
                if (this.m_No == null && obj.No != null || this.m_No != null && obj.No == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_No != null && obj.No != null)
                    {
                        if (!obj.No.Equals(this.m_No))
                        {
                            return false;
                        }
                    }
                }
              
                // Two new instances, with all fields still null, compare equal here.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// アプリケーション名
        /// </summary>
        public string Name
        {
            // Accessors store values as given. Null is allowed and is what a new instance holds.
            get { return this.m_Name; }
            set { this.m_Name = value; }
        }

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// アプリノードアドレス
        /// </summary>
        public string Node
        {
            get { return this.m_Node; }
            set { this.m_Node = value; }
        }

        /// <summary>
        /// アプリノード番号
        /// </summary>
        public string No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
    }
}
