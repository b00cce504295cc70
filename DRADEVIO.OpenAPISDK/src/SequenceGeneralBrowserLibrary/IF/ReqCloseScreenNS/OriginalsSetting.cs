/*
 * Wraps an optional SettingDetails object and provides Clone and Equals that rely on that object's
 * own methods. Clone leaves the copy's SettingDetails null when the source has none, and otherwise
 * stores what SettingDetails.Clone returns. Equals returns false for a null argument or when only
 * one side has SettingDetails, true when both lack it, and otherwise the result of SettingDetails'
 * Equals.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 原稿設定クラス
     ***/
    public class OriginalsSetting 
    {
        #region private field
        //設定詳細
        private SettingDetails m_SettingDetails;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OriginalsSetting()
        {
            // SettingDetails starts absent, so a clone of an instance without details also has
            // none.
            m_SettingDetails = null;
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public OriginalsSetting Clone()
        {
            OriginalsSetting cloneObj = new OriginalsSetting();
            
            // This guard is needed because calling Clone on a null field would throw.
            if(this.m_SettingDetails != null)
            {
                cloneObj.SettingDetails = this.m_SettingDetails.Clone();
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
        public bool Equals(OriginalsSetting obj)
        {
            if(obj != null)
            {
                // If one side lacks details, the instances differ; if both lack them, they are
                // equal.
                if( ( this.m_SettingDetails == null && obj.SettingDetails != null ) ||
                    ( this.m_SettingDetails != null && obj.SettingDetails == null ) )
                {
                    return false;
                }

                if(this.m_SettingDetails != null && obj.SettingDetails != null )
                {
                    // The outcome rests entirely on SettingDetails' Equals, so whatever that
                    // method compares defines equality here.
                    if( obj.SettingDetails.Equals( this.m_SettingDetails ) == false )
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
        /// 【プロパティ】設定詳細
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public SettingDetails SettingDetails
        {
            // Returns the stored object, not a copy; Clone gives an independent instance.
            get { return m_SettingDetails; }
            set { m_SettingDetails = value; }
        }
        #endregion
    }
}
