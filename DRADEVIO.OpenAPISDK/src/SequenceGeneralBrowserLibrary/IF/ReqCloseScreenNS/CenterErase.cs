/*
 * Keeps two optional strings, Value and EraseWidth, and is the CenterErase member whose Clone and
 * Equals BookOriginal calls. Clone returns a new instance holding the same two references. Equals
 * returns false for a null argument and otherwise checks Value and then EraseWidth, each matching
 * when both sides are null or both strings are equal.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 中央消し設定クラス
     ***/
    public class CenterErase 
    {
        #region private field
        //値
        private string m_Value;
        //消す幅
        private string m_EraseWidth;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CenterErase()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public CenterErase Clone()
        {
            CenterErase cloneObj = new CenterErase();
            
            // The strings are shared, not duplicated; because they are immutable, the clone still
            // changes independently.
            cloneObj.Value = this.m_Value;
            
            cloneObj.EraseWidth = this.m_EraseWidth;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(CenterErase obj)
        {
            if(obj != null)
            {
                // A null on only one side is a mismatch; two nulls continue to EraseWidth.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // Ordinal, case-sensitive comparison, with no trimming.
                    if( obj.Value.Equals( this.m_Value ) == false )
                    {
                        return false;
                    }
                }

                // EraseWidth is compared as text, so "8" and "8.0" differ even though nothing here
                // reads them as numbers.
                if( ( this.m_EraseWidth == null && obj.EraseWidth != null ) ||
                    ( this.m_EraseWidth != null && obj.EraseWidth == null ) )
                {
                    return false;
                }

                if(this.m_EraseWidth != null && obj.EraseWidth != null )
                {
                    if( obj.EraseWidth.Equals( this.m_EraseWidth ) == false )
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
        /// 【プロパティ】消す幅
        /// </summary>
        /// <value>文字列を返します</value>
        public string EraseWidth
        {
            // EraseWidth accepts null or any string on set, with no range or format check.
            get { return m_EraseWidth; }
            set { m_EraseWidth = value; }
        }
        #endregion
    }
}
