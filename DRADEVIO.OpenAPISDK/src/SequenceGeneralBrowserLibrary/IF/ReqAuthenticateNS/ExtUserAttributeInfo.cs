/*
 * Holds six optional text attributes of an external user, each in a private field behind a plain
 * get/set property with no validation. Clone builds a new instance and copies every field through
 * the setters. Equals walks the fields in declaration order and returns false at the first one
 * that differs. Both methods accept null as an ordinary field value, so a partly filled instance
 * can be copied and compared without errors. No field depends on another, and the members can be
 * called in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS
{
    /***
     * 外部ユーザ属性情報クラス
     ***/
    public class ExtUserAttributeInfo 
    {
        #region private field
        //社員No
        private string m_EmployeeId;
        //氏名
        private string m_UserName;
        //部門
        private string m_DivisionName;
        //会社名
        private string m_CompanyName;
        //ｅメールアドレス
        private string m_MailAddress;
        //電話番号
        private string m_PhoneNumber;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExtUserAttributeInfo()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public ExtUserAttributeInfo Clone()
        {
            // The new instance starts with all six fields null, and each assignment below fills
            // exactly one of them.
            ExtUserAttributeInfo cloneObj = new ExtUserAttributeInfo();
            
            // Strings are immutable in .NET, so sharing the same reference works as well as a deep
            // copy. Setting a property on the clone later replaces only the clone's reference and
            // leaves this instance untouched.
            cloneObj.EmployeeId = this.m_EmployeeId;
            
            cloneObj.UserName = this.m_UserName;
            
            cloneObj.DivisionName = this.m_DivisionName;
            
            cloneObj.CompanyName = this.m_CompanyName;
            
            cloneObj.MailAddress = this.m_MailAddress;
            
            cloneObj.PhoneNumber = this.m_PhoneNumber;

            // The returned copy compares equal to this instance under Equals below, because every
            // field holds the same string.
            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(ExtUserAttributeInfo obj)
        {
            // A null argument is never equal, so callers need not check for null first. Comparing
            // an instance with itself returns true, because every field matches itself.
            if(obj != null)
            {
                // Each field is compared in two steps. A null on exactly one side is a mismatch;
                // then, only when both sides are non-null, the strings are compared. Two nulls
                // pass both steps and count as equal. For example, EmployeeId null here and "A"
                // there returns false at this point, without reaching the later fields.
                if( ( this.m_EmployeeId == null && obj.EmployeeId != null ) ||
                    ( this.m_EmployeeId != null && obj.EmployeeId == null ) )
                {
                    return false;
                }

                if(this.m_EmployeeId != null && obj.EmployeeId != null )
                {
                    // string.Equals(string) compares ordinally and case-sensitively, so "abc" and
                    // "ABC" do not match, and no trimming is done. Calling it on obj's value
                    // cannot fail here, because the one-sided null case was excluded above.
                    if( obj.EmployeeId.Equals( this.m_EmployeeId ) == false )
                    {
                        return false;
                    }
                }

                // The order of the field checks only decides which mismatch ends the method first;
                // it never changes the result.
                if( ( this.m_UserName == null && obj.UserName != null ) ||
                    ( this.m_UserName != null && obj.UserName == null ) )
                {
                    return false;
                }

                if(this.m_UserName != null && obj.UserName != null )
                {
                    if( obj.UserName.Equals( this.m_UserName ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_DivisionName == null && obj.DivisionName != null ) ||
                    ( this.m_DivisionName != null && obj.DivisionName == null ) )
                {
                    return false;
                }

                if(this.m_DivisionName != null && obj.DivisionName != null )
                {
                    if( obj.DivisionName.Equals( this.m_DivisionName ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_CompanyName == null && obj.CompanyName != null ) ||
                    ( this.m_CompanyName != null && obj.CompanyName == null ) )
                {
                    return false;
                }

                if(this.m_CompanyName != null && obj.CompanyName != null )
                {
                    if( obj.CompanyName.Equals( this.m_CompanyName ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_MailAddress == null && obj.MailAddress != null ) ||
                    ( this.m_MailAddress != null && obj.MailAddress == null ) )
                {
                    return false;
                }

                if(this.m_MailAddress != null && obj.MailAddress != null )
                {
                    if( obj.MailAddress.Equals( this.m_MailAddress ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_PhoneNumber == null && obj.PhoneNumber != null ) ||
                    ( this.m_PhoneNumber != null && obj.PhoneNumber == null ) )
                {
                    return false;
                }

                if(this.m_PhoneNumber != null && obj.PhoneNumber != null )
                {
                    if( obj.PhoneNumber.Equals( this.m_PhoneNumber ) == false )
                    {
                        return false;
                    }
                }

                // Reached only when all six fields matched, each either null on both sides or
                // holding equal strings.
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region property

        /// <summary>
        /// 【プロパティ】社員No
        /// </summary>
        /// <value>文字列を返します</value>
        public string EmployeeId
        {
            // The getter returns the stored reference as is. The setter accepts null or any string
            // without checks, and Equals compares exactly what was stored.
            get { return m_EmployeeId; }
            set { m_EmployeeId = value; }
        }

        /// <summary>
        /// 【プロパティ】氏名
        /// </summary>
        /// <value>文字列を返します</value>
        public string UserName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// 【プロパティ】部門
        /// </summary>
        /// <value>文字列を返します</value>
        public string DivisionName
        {
            get { return m_DivisionName; }
            set { m_DivisionName = value; }
        }

        /// <summary>
        /// 【プロパティ】会社名
        /// </summary>
        /// <value>文字列を返します</value>
        public string CompanyName
        {
            get { return m_CompanyName; }
            set { m_CompanyName = value; }
        }

        /// <summary>
        /// 【プロパティ】ｅメールアドレス
        /// </summary>
        /// <value>文字列を返します</value>
        public string MailAddress
        {
            get { return m_MailAddress; }
            set { m_MailAddress = value; }
        }

        /// <summary>
        /// 【プロパティ】電話番号
        /// </summary>
        /// <value>文字列を返します</value>
        public string PhoneNumber
        {
            get { return m_PhoneNumber; }
            set { m_PhoneNumber = value; }
        }
        #endregion
    }
}
