/*
 * Keeps one optional string, Value, and supports copying and comparison. Clone puts the same
 * string reference into a fresh instance. Equals rejects a null argument, treats two null Values
 * as equal, and otherwise compares the strings exactly.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 白紙除去クラス
     ***/
    public class BlankPageRemoval 
    {
        #region private field
        //値
        private string m_Value;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BlankPageRemoval()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public BlankPageRemoval Clone()
        {
            BlankPageRemoval cloneObj = new BlankPageRemoval();
            
            // The clone and the source share one string, which cannot change, so later edits to
            // either object stay separate.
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
        public bool Equals(BlankPageRemoval obj)
        {
            if(obj != null)
            {
                // A null Value on only one side ends the check with false.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // The comparison is ordinal, so case and surrounding spaces both count.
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
