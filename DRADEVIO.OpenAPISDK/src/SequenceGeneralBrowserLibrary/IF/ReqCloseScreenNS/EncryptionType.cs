/*
 * Wraps an optional Password object and offers Clone and Equals that work through that object's
 * own methods. Clone starts from an instance with no Password and stores the result of
 * Password.Clone in the copy only when this instance has a Password. Equals returns false for a
 * null argument, treats two missing Passwords as equal and one missing Password as a mismatch, and
 * otherwise returns the result of Password's Equals.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 暗号化種別クラス
     ***/
    public class EncryptionType 
    {
        #region private field
        //パスワード
        private Password m_Password;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionType()
        {
            // The Password starts absent. Clone relies on this to leave the copy's Password null
            // when the source has none.
            m_Password = null;
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public EncryptionType Clone()
        {
            EncryptionType cloneObj = new EncryptionType();
            
            // Calling Clone on a null field would throw, so when there is no Password the copy
            // simply keeps its null.
            if(this.m_Password != null)
            {
                cloneObj.Password = this.m_Password.Clone();
            }

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(EncryptionType obj)
        {
            if(obj != null)
            {
                // Exactly one side without a Password means the instances differ.
                if( ( this.m_Password == null && obj.Password != null ) ||
                    ( this.m_Password != null && obj.Password == null ) )
                {
                    return false;
                }

                if(this.m_Password != null && obj.Password != null )
                {
                    // The result of Password's own Equals decides the outcome, so whatever that
                    // method ignores is ignored here too.
                    if( obj.Password.Equals( this.m_Password ) == false )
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
        #endregion

        #region property

        /// <summary>
        /// 【プロパティ】パスワード
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public Password Password
        {
            // Returns the stored object itself: changes made through it affect this instance,
            // while Clone gives a separate one.
            get { return m_Password; }
            set { m_Password = value; }
        }
        #endregion
    }
}
