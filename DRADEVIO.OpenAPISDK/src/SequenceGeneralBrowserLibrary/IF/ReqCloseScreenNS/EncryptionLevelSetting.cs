/*
 * Keeps one optional string, Value. Clone copies it by reference into a new instance, and Equals
 * compares it with the argument's Value. A null argument never matches, and null Values on both
 * sides do.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 暗号化レベル設定クラス
     ***/
    public class EncryptionLevelSetting 
    {
        #region private field
        //値
        private string m_Value;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EncryptionLevelSetting()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public EncryptionLevelSetting Clone()
        {
            EncryptionLevelSetting cloneObj = new EncryptionLevelSetting();
            
            // Reusing the string reference is a complete copy, because the string cannot be
            // modified.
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
        public bool Equals(EncryptionLevelSetting obj)
        {
            if(obj != null)
            {
                // A null Value on just one side means a mismatch.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The strings are compared ordinally, so "2" and " 2" differ, and nothing is
                    // parsed as a level number.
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
