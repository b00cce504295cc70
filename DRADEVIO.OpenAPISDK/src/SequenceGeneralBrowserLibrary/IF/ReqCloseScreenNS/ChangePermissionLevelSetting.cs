/*
 * Keeps one optional string, Value. Clone copies it into a new instance, and Equals compares it
 * with another instance's Value. A null argument to Equals gives false, while two null Values
 * count as equal.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 再読み込み時のアクセス権設定クラス
     ***/
    public class ChangePermissionLevelSetting 
    {
        #region private field
        //値
        private string m_Value;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ChangePermissionLevelSetting()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public ChangePermissionLevelSetting Clone()
        {
            ChangePermissionLevelSetting cloneObj = new ChangePermissionLevelSetting();
            
            // The copy shares the same string, so assigning a new Value to either object later
            // leaves the other unchanged.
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
        public bool Equals(ChangePermissionLevelSetting obj)
        {
            if(obj != null)
            {
                // A null on only one side ends the check with false.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is ordinal and case-sensitive with no trimming, so "1" and "
                    // 1" differ.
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
