/*
 * Describes one frame-erase setting: two optional strings, Value and FrameEraseType, and two
 * optional nested objects, an EntireFrame and a Separate. It is itself the FrameErase member of
 * BookOriginal, whose Clone and Equals call the methods here. Clone copies the strings by
 * reference, clones each nested object that is present, and leaves absent ones null. Equals
 * compares the four members in order, stops at the first difference, and delegates the nested
 * checks to EntireFrame.Equals and Separate's Equals. Nothing here ties the presence of either
 * nested object to FrameEraseType.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 枠消し情報クラス
     ***/
    public class FrameErase 
    {
        #region private field
        //値
        private string m_Value;
        //枠消し種別
        private string m_FrameEraseType;
        //全枠消し詳細情報
        private EntireFrame m_EntireFrame;
        //4隅枠消し詳細情報
        private Separate m_Separate;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameErase()
        {
            // The nested details start absent, so Clone can skip them and leave nulls in the copy.
            m_EntireFrame = null;
            m_Separate = null;
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public FrameErase Clone()
        {
            FrameErase cloneObj = new FrameErase();
            
            // The strings are shared between source and copy; they are immutable.
            cloneObj.Value = this.m_Value;
            
            cloneObj.FrameEraseType = this.m_FrameEraseType;
            
            // This guard is needed because calling Clone on a null reference would throw.
            if(this.m_EntireFrame != null)
            {
                // EntireFrame.Clone returns a new instance with the same EraseAmount, so the copy
                // does not share this nested object.
                cloneObj.EntireFrame = this.m_EntireFrame.Clone();
            }
            
            if(this.m_Separate != null)
            {
                // The copy receives whatever Separate.Clone returns for the source's Separate.
                cloneObj.Separate = this.m_Separate.Clone();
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
        public bool Equals(FrameErase obj)
        {
            if(obj != null)
            {
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    if( obj.Value.Equals( this.m_Value ) == false )
                    {
                        return false;
                    }
                }

                // FrameEraseType is compared as an ordinal string, so case differences count.
                if( ( this.m_FrameEraseType == null && obj.FrameEraseType != null ) ||
                    ( this.m_FrameEraseType != null && obj.FrameEraseType == null ) )
                {
                    return false;
                }

                if(this.m_FrameEraseType != null && obj.FrameEraseType != null )
                {
                    if( obj.FrameEraseType.Equals( this.m_FrameEraseType ) == false )
                    {
                        return false;
                    }
                }

                // For the nested members, one null side is a mismatch and two nulls match; only
                // when both are present is their Equals called.
                if( ( this.m_EntireFrame == null && obj.EntireFrame != null ) ||
                    ( this.m_EntireFrame != null && obj.EntireFrame == null ) )
                {
                    return false;
                }

                if(this.m_EntireFrame != null && obj.EntireFrame != null )
                {
                    // Calls EntireFrame.Equals(EntireFrame), which compares EraseAmount.
                    if( obj.EntireFrame.Equals( this.m_EntireFrame ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_Separate == null && obj.Separate != null ) ||
                    ( this.m_Separate != null && obj.Separate == null ) )
                {
                    return false;
                }

                if(this.m_Separate != null && obj.Separate != null )
                {
                    if( obj.Separate.Equals( this.m_Separate ) == false )
                    {
                        return false;
                    }
                }

                // Reached only after all four members matched.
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
        /// 【プロパティ】枠消し種別
        /// </summary>
        /// <value>文字列を返します</value>
        public string FrameEraseType
        {
            get { return m_FrameEraseType; }
            set { m_FrameEraseType = value; }
        }

        /// <summary>
        /// 【プロパティ】全枠消し詳細情報
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public EntireFrame EntireFrame
        {
            // The getter exposes the live nested object, so edits made through it change this
            // FrameErase and any BookOriginal that holds it.
            get { return m_EntireFrame; }
            set { m_EntireFrame = value; }
        }

        /// <summary>
        /// 【プロパティ】4隅枠消し詳細情報
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public Separate Separate
        {
            get { return m_Separate; }
            set { m_Separate = value; }
        }
        #endregion
    }
}
