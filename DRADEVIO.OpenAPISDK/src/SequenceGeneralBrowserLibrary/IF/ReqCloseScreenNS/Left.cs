/*
 * Holds two optional strings, Value and EraseAmount, and offers Clone and Equals. Clone makes a
 * new instance and assigns both references through the setters. Equals checks Value and then
 * EraseAmount, returning false when the argument is null, when a field is null on only one side,
 * or when two strings differ.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 枠消し左詳細情報クラス
     ***/
    public class Left 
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
        public Left()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public Left Clone()
        {
            Left cloneObj = new Left();
            
            // Immutable strings are shared, so the clone can still be changed without affecting
            // this instance.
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
        public bool Equals(Left obj)
        {
            if(obj != null)
            {
                // A one-sided null fails immediately; two nulls let the check move on.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is ordinal and case-sensitive.
                    if( obj.Value.Equals( this.m_Value ) == false )
                    {
                        return false;
                    }
                }

                // EraseAmount is reached only after Value matched. For example, "4" here and "4 "
                // there returns false, because no trimming is done.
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
            // EraseAmount is kept as text, and the setter performs no parsing or range check.
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }
        #endregion
    }
}
