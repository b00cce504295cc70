/*
 * Stores two optional strings, Value and DensityLevel, with Clone and Equals working field by
 * field. Clone copies both references into a new instance. Equals checks Value and then
 * DensityLevel, and fails on the first field where one side is null and the other is not, or where
 * the two strings differ. Two instances with both fields null are equal.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 濃度設定クラス
     ***/
    public class DensitySetting 
    {
        #region private field
        //値
        private string m_Value;
        //調整値
        private string m_DensityLevel;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DensitySetting()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public DensitySetting Clone()
        {
            DensitySetting cloneObj = new DensitySetting();
            
            // Because strings are immutable, copying the references gives an independent clone.
            cloneObj.Value = this.m_Value;
            
            cloneObj.DensityLevel = this.m_DensityLevel;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(DensitySetting obj)
        {
            if(obj != null)
            {
                // Exactly one null side means a mismatch; two nulls move on to DensityLevel.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is ordinal, so both case and whitespace count.
                    if( obj.Value.Equals( this.m_Value ) == false )
                    {
                        return false;
                    }
                }

                // DensityLevel is compared as text, so "-1" and "-01" differ; no number is parsed.
                if( ( this.m_DensityLevel == null && obj.DensityLevel != null ) ||
                    ( this.m_DensityLevel != null && obj.DensityLevel == null ) )
                {
                    return false;
                }

                if(this.m_DensityLevel != null && obj.DensityLevel != null )
                {
                    if( obj.DensityLevel.Equals( this.m_DensityLevel ) == false )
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

        /// <summary>
        /// 【プロパティ】調整値
        /// </summary>
        /// <value>文字列を返します</value>
        public string DensityLevel
        {
            // No range or format check is made on set, so any string or null is stored.
            get { return m_DensityLevel; }
            set { m_DensityLevel = value; }
        }
        #endregion
    }
}
