/*
 * Wraps one node string for the application registration part of a function limitation request,
 * with a copy and a value comparison. Clone and Equals read only that node, so a field added to
 * the class has to be added to both for copies to stay equal to their source.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS
{
    /// <summary>
    /// アプリケーション情報に関する設定を表すクラスです。
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// ApplicationRegistrationのノードを指定します。
        /// </summary>
        private string m_Node;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration clone = new ApplicationRegistration();
            // Strings are immutable, so sharing the reference still gives an independent copy.
            clone.Node = m_Node;
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Passing null gives false rather than an exception.
            if (obj != null)
            {
                // Both nodes null is equal; exactly one null is not.
                if ((m_Node == null && obj.Node != null)
                    || (m_Node != null && obj.Node == null))
                {
                    return false;
                }
                if ((m_Node != null && obj.Node != null))
                {
                    // Ordinal, case-sensitive comparison: node text that differs only in letter
                    // case is unequal.
                    if (!obj.Node.Equals(m_Node))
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

        /// <summary>
        /// ApplicationRegistrationのノードを取得または設定します。
        /// </summary>
        public string Node
        {
            get 
            { 
                return m_Node;
            }
            set 
            {
                // The node is stored as given, with no check for null or empty text.
                m_Node = value;
            }
        }
    }
}
