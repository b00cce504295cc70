/*
 * Holds a single optional string, EraseAmount, and serves as the EntireFrame member that
 * FrameErase clones and compares. Clone copies the string reference into a new instance. Equals
 * returns true only for a non-null argument whose EraseAmount is null like this one's or an equal
 * string.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 全枠消し詳細情報クラス
     ***/
    public class EntireFrame 
    {
        #region private field
        //消す量
        private string m_EraseAmount;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EntireFrame()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public EntireFrame Clone()
        {
            EntireFrame cloneObj = new EntireFrame();
            
            // Copying the reference is enough, since strings cannot change in place.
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
        public bool Equals(EntireFrame obj)
        {
            if(obj != null)
            {
                // A null on one side only is a mismatch, which also makes the owning FrameErase
                // instances differ.
                if( ( this.m_EraseAmount == null && obj.EraseAmount != null ) ||
                    ( this.m_EraseAmount != null && obj.EraseAmount == null ) )
                {
                    return false;
                }

                if(this.m_EraseAmount != null && obj.EraseAmount != null )
                {
                    // The comparison is textual and case-sensitive, so "3" and "3.0" differ.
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
        /// 【プロパティ】消す量
        /// </summary>
        /// <value>文字列を返します</value>
        public string EraseAmount
        {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }
        #endregion
    }
}
