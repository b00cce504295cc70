/*
 * Holds one optional string, Value, with a copy method and a field-level equality check. Clone
 * returns a new instance that shares the same string reference. Equals returns false for a null
 * argument and otherwise compares Value, treating two nulls as equal.
 */
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.BL.Utility.Log;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS
{
    /***
     * 綴じ位置設定クラス
     ***/
    public class BindingPositionSetting 
    {
        #region private field
        //値
        private string m_Value;
        #endregion

        #region public product

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BindingPositionSetting()
        {
        }

        /// <summary>
        /// 自身のクローンを返します。
        /// Deep Copy でコピーするため、elementの値毎に null したり
        /// new したりして下さい。
        /// </summary>
        /// <returns>クローン</returns>
        public BindingPositionSetting Clone()
        {
            BindingPositionSetting cloneObj = new BindingPositionSetting();
            
            // This single assignment is a full copy, because the only field is an immutable
            // string.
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
        public bool Equals(BindingPositionSetting obj)
        {
            if(obj != null)
            {
                // Exactly one side null means the instances differ; both null falls through to
                // true.
                if( ( this.m_Value == null && obj.Value != null ) ||
                    ( this.m_Value != null && obj.Value == null ) )
                {
                    return false;
                }

                if(this.m_Value != null && obj.Value != null )
                {
                    // Uses ordinal, case-sensitive string comparison with no trimming, so "L" and
                    // "l" are different values.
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
