/*
 * Holds four optional strings, Value, LanguageSelection, AdjustRotation and OutputMethod, with no
 * nested objects. Clone builds a new instance and assigns all four references through the setters.
 * Equals checks the fields in that order and returns false at the first one that is null on one
 * side only or whose strings differ. Because every field is an immutable string, the clone is
 * fully independent of the source even though the references are shared.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * OCR設定情報クラス
     ***/
    public class OcrSetting 
    {
        #region private field
        //値
        private string m_Value;
        //言語選択
        private string m_LanguageSelection;
        //自動回転
        private string m_AdjustRotation;
        //出力方式
        private string m_OutputMethod;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OcrSetting()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public OcrSetting Clone()
        {
            // The new instance starts with every field null, and each assignment below fills one
            // of them.
            OcrSetting cloneObj = new OcrSetting();
            
            cloneObj.Value = this.m_Value;
            
            cloneObj.LanguageSelection = this.m_LanguageSelection;
            
            cloneObj.AdjustRotation = this.m_AdjustRotation;
            
            cloneObj.OutputMethod = this.m_OutputMethod;

            return cloneObj;
        }

        /// <summary>
        /// 引数で渡されたインスタンスと
        /// このインスタンスの内容を比較します。
        /// 判定に使われない要素：なし
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>判定結果:true 一致、false 不一致</returns>
        public bool Equals(OcrSetting obj)
        {
            // A null argument is never equal; comparing an instance with itself or with its Clone
            // yields true.
            if(obj != null)
            {
                // Every field uses the same two-step rule: a null on just one side fails, then two
                // non-null strings are compared ordinally, and two nulls pass.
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

                // For example, LanguageSelection "ja" here and "JA" there returns false, since the
                // comparison is case-sensitive.
                if( ( this.m_LanguageSelection == null && obj.LanguageSelection != null ) ||
                    ( this.m_LanguageSelection != null && obj.LanguageSelection == null ) )
                {
                    return false;
                }

                if(this.m_LanguageSelection != null && obj.LanguageSelection != null )
                {
                    if( obj.LanguageSelection.Equals( this.m_LanguageSelection ) == false )
                    {
                        return false;
                    }
                }

                // AdjustRotation is compared as text, so "true" and "True" differ; nothing is
                // parsed as a flag.
                if( ( this.m_AdjustRotation == null && obj.AdjustRotation != null ) ||
                    ( this.m_AdjustRotation != null && obj.AdjustRotation == null ) )
                {
                    return false;
                }

                if(this.m_AdjustRotation != null && obj.AdjustRotation != null )
                {
                    if( obj.AdjustRotation.Equals( this.m_AdjustRotation ) == false )
                    {
                        return false;
                    }
                }

                // OutputMethod is the last check; reaching it means the first three fields already
                // matched.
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

                // Reached only after all four fields matched.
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
            // The properties store and return references exactly as given, with no validation, so
            // any string or null is accepted.
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// 【プロパティ】言語選択
        /// </summary>
        /// <value>文字列を返します</value>
        public string LanguageSelection
        {
            get { return m_LanguageSelection; }
            set { m_LanguageSelection = value; }
        }

        /// <summary>
        /// 【プロパティ】自動回転
        /// </summary>
        /// <value>文字列を返します</value>
        public string AdjustRotation
        {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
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
        #endregion
    }
}
