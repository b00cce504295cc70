/*
 * Wraps a single optional string, Value. Clone creates a new instance holding the same reference,
 * and Equals compares Value with another instance. A null argument gives false, and two null
 * Values give true.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 暗号化の対象設定クラス
     ***/
    public class EncryptionTarget 
    {
        #region private field
        //値
        private string m_Value;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionTarget()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public EncryptionTarget Clone()
        {
            EncryptionTarget cloneObj = new EncryptionTarget();
            
            // Since strings are immutable, the shared reference keeps the clone independent.
            cloneObj.Value = this.m_Value;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(EncryptionTarget obj)
        {
            if(obj != null)
            {
                // A one-sided null ends the comparison with false.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is exact and case-sensitive, with no trimming or
                    // normalisation.
                    if( obj.Value.Equals( this.m_Value ) == false )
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
        /// 【プロパティ】値
        /// </summary>
        /// <value>文字列を返します</value>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
