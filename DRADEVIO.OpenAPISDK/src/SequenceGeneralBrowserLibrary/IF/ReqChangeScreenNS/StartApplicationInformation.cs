/*
 * Wraps a single optional string, No, in a class that Clone can copy and Equals can compare. Clone
 * copies the string reference into a new instance. Equals treats No as matching when both sides
 * are null or both hold equal strings.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
    /***
     * アプリケーション起動情報クラス
     ***/
    public class StartApplicationInformation 
    {
        #region private field
        //番号
        private string m_No;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StartApplicationInformation()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public StartApplicationInformation Clone()
        {
            StartApplicationInformation cloneObj = new StartApplicationInformation();
            
            // Sharing the reference is a complete copy, because .NET strings cannot change in
            // place.
            cloneObj.No = this.m_No;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(StartApplicationInformation obj)
        {
            // A null argument gives false; otherwise No alone decides the result.
            if(obj != null)
            {
                // A null on only one side is a mismatch, while two nulls fall through to true.
                if( ( this.m_No == null && obj.No != null ) ||
                    ( this.m_No != null && obj.No == null ) )
                {
                    return false;
                }

                if(this.m_No != null && obj.No != null )
                {
                    // The comparison is ordinal and case-sensitive with no trimming, so "1" and
                    // "01" differ.
                    if( obj.No.Equals( this.m_No ) == false )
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
        /// 【プロパティ】番号
        /// </summary>
        /// <value>文字列を返します</value>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
        #endregion
    }
}
