/*
 * Collects three optional strings (Value, OutputMethod and OpeningMethod) and two optional nested
 * settings, a FrameErase and a CenterErase. Clone copies the strings by reference and calls each
 * nested object's own Clone; in FrameErase's case, that in turn clones its EntireFrame and calls
 * Separate's Clone. Equals compares the five members in declaration order and stops at the first
 * difference, handing the nested comparisons to FrameErase.Equals and CenterErase.Equals. Either
 * nested setting may be null, and null then matches only null.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 本原稿設定クラス
     ***/
    public class BookOriginal 
    {
        #region private field
        //値
        private string m_Value;
        //出力方式
        private string m_OutputMethod;
        //開き方
        private string m_OpeningMethod;
        //枠消し設定
        private FrameErase m_FrameErase;
        //中央消し設定
        private CenterErase m_CenterErase;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BookOriginal()
        {
            // Both nested settings start absent, so a clone of a source without them keeps them
            // null.
            m_FrameErase = null;
            m_CenterErase = null;
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public BookOriginal Clone()
        {
            BookOriginal cloneObj = new BookOriginal();
            
            // The three strings are shared with the clone; being immutable, they do not link the
            // two objects.
            cloneObj.Value = this.m_Value;
            
            cloneObj.OutputMethod = this.m_OutputMethod;
            
            cloneObj.OpeningMethod = this.m_OpeningMethod;
            
            // This guard is needed because calling Clone on a null field would throw. When it is
            // skipped, the copy's field stays null from the constructor.
            if(this.m_FrameErase != null)
            {
                // FrameErase.Clone copies its two strings and clones its EntireFrame and Separate
                // when present.
                cloneObj.FrameErase = this.m_FrameErase.Clone();
            }
            
            if(this.m_CenterErase != null)
            {
                // CenterErase.Clone copies Value and EraseWidth into a new instance.
                cloneObj.CenterErase = this.m_CenterErase.Clone();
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
        public bool Equals(BookOriginal obj)
        {
            if(obj != null)
            {
                // The string members use the two-step rule: a one-sided null is a mismatch, two
                // nulls match, and two strings are compared ordinally.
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

                if( ( this.m_OutputMethod == null && obj.OutputMethod != null ) ||
                    ( this.m_OutputMethod != null && obj.OutputMethod == null ) )
                {
                    return false;
                }

                if(this.m_OutputMethod != null && obj.OutputMethod != null )
                {
                    if( obj.OutputMethod.Equals( this.m_OutputMethod ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_OpeningMethod == null && obj.OpeningMethod != null ) ||
                    ( this.m_OpeningMethod != null && obj.OpeningMethod == null ) )
                {
                    return false;
                }

                if(this.m_OpeningMethod != null && obj.OpeningMethod != null )
                {
                    if( obj.OpeningMethod.Equals( this.m_OpeningMethod ) == false )
                    {
                        return false;
                    }
                }

                // For the nested settings, the same null rule applies before delegating: one null
                // side is a mismatch, and two nulls match.
                if( ( this.m_FrameErase == null && obj.FrameErase != null ) ||
                    ( this.m_FrameErase != null && obj.FrameErase == null ) )
                {
                    return false;
                }

                if(this.m_FrameErase != null && obj.FrameErase != null )
                {
                    // Calls FrameErase.Equals(FrameErase), which checks Value, FrameEraseType,
                    // EntireFrame and Separate in turn.
                    if( obj.FrameErase.Equals( this.m_FrameErase ) == false )
                    {
                        return false;
                    }
                }

                if( ( this.m_CenterErase == null && obj.CenterErase != null ) ||
                    ( this.m_CenterErase != null && obj.CenterErase == null ) )
                {
                    return false;
                }

                if(this.m_CenterErase != null && obj.CenterErase != null )
                {
                    // Calls CenterErase.Equals(CenterErase). For example, EraseWidth "10" on both
                    // sides matches, while "10" and "10 " do not, since no trimming is done.
                    if( obj.CenterErase.Equals( this.m_CenterErase ) == false )
                    {
                        return false;
                    }
                }

                // Reached only after all five members matched.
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
        /// 【プロパティ】出力方式
        /// </summary>
        /// <value>文字列を返します</value>
        public string OutputMethod
        {
            get { return m_OutputMethod; }
            set { m_OutputMethod = value; }
        }

        /// <summary>
        /// 【プロパティ】開き方
        /// </summary>
        /// <value>文字列を返します</value>
        public string OpeningMethod
        {
            get { return m_OpeningMethod; }
            set { m_OpeningMethod = value; }
        }

        /// <summary>
        /// 【プロパティ】枠消し設定
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public FrameErase FrameErase
        {
            // The getter returns the live nested object, so edits made through it change this
            // instance.
            get { return m_FrameErase; }
            set { m_FrameErase = value; }
        }

        /// <summary>
        /// 【プロパティ】中央消し設定
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public CenterErase CenterErase
        {
            get { return m_CenterErase; }
            set { m_CenterErase = value; }
        }
        #endregion
    }
}
