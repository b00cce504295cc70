/*
 * Holds a pair of optional strings, X and Y, and supports copying and value comparison. Clone
 * creates a new instance and assigns both references. Equals compares X and then Y, returning
 * false as soon as one differs or when the argument is null. The values are kept as text; nothing
 * here parses them as numbers or checks their range.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 任意サイズクラス
     ***/
    public class CustomSize 
    {
        #region private field
        //X
        private string m_X;
        //Y
        private string m_Y;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CustomSize()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public CustomSize Clone()
        {
            CustomSize cloneObj = new CustomSize();
            
            // Both strings are shared with the clone, which is enough because they are immutable.
            cloneObj.X = this.m_X;
            
            cloneObj.Y = this.m_Y;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(CustomSize obj)
        {
            if(obj != null)
            {
                // A one-sided null is a mismatch; two nulls match.
                if( ( this.m_X == null && obj.X != null ) ||
                    ( this.m_X != null && obj.X == null ) )
                {
                    return false;
                }

                if(this.m_X != null && obj.X != null )
                {
                    // The comparison is textual, so X "100" and "100.0" differ, and numerically
                    // equal sizes can still compare unequal.
                    if( obj.X.Equals( this.m_X ) == false )
                    {
                        return false;
                    }
                }

                // Y is reached only once X matched. For example, equal X values with Y "200"
                // versus "210" return false here.
                if( ( this.m_Y == null && obj.Y != null ) ||
                    ( this.m_Y != null && obj.Y == null ) )
                {
                    return false;
                }

                if(this.m_Y != null && obj.Y != null )
                {
                    if( obj.Y.Equals( this.m_Y ) == false )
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
        /// 【プロパティ】X
        /// </summary>
        /// <value>文字列を返します</value>
        public string X
        {
            get { return m_X; }
            set { m_X = value; }
        }

        /// <summary>
        /// 【プロパティ】Y
        /// </summary>
        /// <value>文字列を返します</value>
        public string Y
        {
            get { return m_Y; }
            set { m_Y = value; }
        }
        #endregion
    }
}
