/*
 * Holds two optional strings, Value and EraseAmount, with a copy method and an equality check.
 * Clone creates a new instance and assigns both string references through the setters. Equals
 * compares Value and then EraseAmount, returning false at the first difference or when the
 * argument is null. A field matches when both sides are null or both hold equal strings.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 枠消し下詳細情報クラス
     ***/
    public class Bottom 
    {
        #region private field
        //値
        private string m_Value;
        //消す量
        private string m_EraseAmount;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Bottom()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public Bottom Clone()
        {
            Bottom cloneObj = new Bottom();
            
            // Sharing the string references is enough, because strings are immutable.
            cloneObj.Value = this.m_Value;
            
            cloneObj.EraseAmount = this.m_EraseAmount;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(Bottom obj)
        {
            if(obj != null)
            {
                // Exactly one null side is a mismatch; two nulls pass on to the next field.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is ordinal and case-sensitive with no numeric parsing, so "5"
                    // and "05" differ.
                    if( obj.Value.Equals( this.m_Value ) == false )
                    {
                        return false;
                    }
                }

                // EraseAmount is checked only when Value already matched. For example, equal
                // Values with EraseAmount "5" here and null there return false at this point.
                if( ( this.m_EraseAmount == null && obj.EraseAmount != null ) ||
                    ( this.m_EraseAmount != null && obj.EraseAmount == null ) )
                {
                    return false;
                }

                if(this.m_EraseAmount != null && obj.EraseAmount != null )
                {
                    if( obj.EraseAmount.Equals( this.m_EraseAmount ) == false )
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
        /// 【プロパティ】消す量
        /// </summary>
        /// <value>文字列を返します</value>
        public string EraseAmount
        {
            // EraseAmount is stored as text; nothing here parses or range-checks it.
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }
        #endregion
    }
}
