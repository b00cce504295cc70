/*
 * Groups two optional strings, Value and RemovalLevel, with an optional nested
 * BackgroundRemovalType object. Clone copies the strings by reference and calls the nested
 * object's own Clone, so the copy never shares that object with the source. Equals checks the
 * three members in order and passes the nested comparison to BackgroundRemovalType.Equals. A null
 * nested object is allowed throughout: Clone skips it, and Equals matches it only with another
 * null.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 背景除去設定クラス
     ***/
    public class BackgroundRemovalSetting 
    {
        #region private field
        //値
        private string m_Value;
        //除去レベル
        private string m_RemovalLevel;
        //背景除去種別
        private BackgroundRemovalType m_BackgroundRemovalType;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BackgroundRemovalSetting()
        {
            // The nested type starts absent. Clone relies on this default, because it assigns the
            // nested copy only when the source has one.
            m_BackgroundRemovalType = null;
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public BackgroundRemovalSetting Clone()
        {
            BackgroundRemovalSetting cloneObj = new BackgroundRemovalSetting();
            
            // Immutable strings can be shared between the original and the clone without linking
            // them.
            cloneObj.Value = this.m_Value;
            
            cloneObj.RemovalLevel = this.m_RemovalLevel;
            
            // Without this guard, a source with no nested type would throw a
            // NullReferenceException when calling Clone. Skipping the call leaves the copy's field
            // null, matching the source.
            if(this.m_BackgroundRemovalType != null)
            {
                // The nested Clone gives the copy its own instance, so changing that instance's
                // Value later does not affect this object.
                cloneObj.BackgroundRemovalType = this.m_BackgroundRemovalType.Clone();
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
        public bool Equals(BackgroundRemovalSetting obj)
        {
            if(obj != null)
            {
                // Value and RemovalLevel are each compared by the two-step rule: a one-sided null
                // fails, and two non-null strings are compared ordinally.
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

                if( ( this.m_RemovalLevel == null && obj.RemovalLevel != null ) ||
                    ( this.m_RemovalLevel != null && obj.RemovalLevel == null ) )
                {
                    return false;
                }

                if(this.m_RemovalLevel != null && obj.RemovalLevel != null )
                {
                    if( obj.RemovalLevel.Equals( this.m_RemovalLevel ) == false )
                    {
                        return false;
                    }
                }

                // A null on one side only is a mismatch; two nulls pass on to the return below.
                if( ( this.m_BackgroundRemovalType == null && obj.BackgroundRemovalType != null ) ||
                    ( this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType == null ) )
                {
                    return false;
                }

                if(this.m_BackgroundRemovalType != null && obj.BackgroundRemovalType != null )
                {
                    // This resolves to BackgroundRemovalType.Equals(BackgroundRemovalType), which
                    // compares the nested Value, so two distinct nested instances with the same
                    // Value are equal.
                    if( obj.BackgroundRemovalType.Equals( this.m_BackgroundRemovalType ) == false )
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
        /// 【プロパティ】除去レベル
        /// </summary>
        /// <value>文字列を返します</value>
        public string RemovalLevel
        {
            get { return m_RemovalLevel; }
            set { m_RemovalLevel = value; }
        }

        /// <summary>
        /// 【プロパティ】背景除去種別
        /// </summary>
        /// <value>オブジェクトを返します</value>
        public BackgroundRemovalType BackgroundRemovalType
        {
            // The getter hands out the stored reference, so changes made through it alter this
            // object; Clone gives an independent copy.
            get { return m_BackgroundRemovalType; }
            set { m_BackgroundRemovalType = value; }
        }
        #endregion
    }
}
