/*
 * Models a connect request carrying application registration, device information, a session and a
 * language code, and moves it to and from XML through the inherited DataModelsBase routines. Clone
 * builds a separate copy by asking each non-null member for its own clone. Equals walks the
 * members in a fixed order and returns false at the first mismatch, comparing the application
 * registration, device information and language code. Every member may be null, and a null member
 * matches only another null member.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS
{
    /// <summary>
    /// 接続情報に関する設定を表すクラスです。
    /// </summary>
    public class ReqConnect: CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// アプリケーション情報を指定します。
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;    

        /// <summary>
        /// デバイス情報を指定します。
        /// </summary>
        private DeviceInformation m_DeviceInformation;

        /// <summary>
        /// セッションIDを指定します。
        /// </summary>
        private Session m_Session;

        /// <summary>
        /// ロケール国コードを指定します。
        /// </summary>
        private string m_Langcode;

        /// <summary>
        /// このクラスの新しいインスタンスを初期化します。
        /// </summary>
        public ReqConnect()
        {
            // Both parts start absent; Clone and Equals read null as a part that was never set.
            m_ApplicationRegistration = null;
            m_DeviceInformation = null;
        }

        /// <summary>
        /// シリアライズする
        /// </summary>
        /// <returns>シリアライズする</returns>
        public string XmlSerialize()
        {
            // Serialization is handed entirely to the base class, with nothing added here.
            return base.XmlSerialize();
        }
        
        /// <summary>
        /// デシリアライズする
        /// </summary>
        /// <param name="s">xmlデータ文字列</param>
        /// <returns>デシリアライズされたオブジェクト</returns>
        public ReqConnect XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base class returns an object that is not
            // a ReqConnect; a null result passes through as null.
            return (ReqConnect)base.XmlDeserialize(s);
        }

        /// <summary>
        /// このオブジェクトを複製したオブジェクトを返します。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public ReqConnect Clone()
        {
            // Members that are null here stay null in the copy, because the new instance starts
            // with every member unset.
            ReqConnect clone = new ReqConnect();
            if (m_ApplicationRegistration != null)
            {
                // Cloning each member keeps the copy from sharing mutable parts with this request,
                // so a later change to one does not show in the other.
                clone.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            if (m_DeviceInformation != null)
            {
                clone.DeviceInformation = this.m_DeviceInformation.Clone();
            }
            // The language code is a string, so copying the reference gives an independent value.
            clone.Langcode = this.m_Langcode;
            if (m_Session != null)
            {
                clone.Session = this.m_Session.Clone();
            }
            return clone;
        }

        /// <summary>
        /// 指定したオブジェクトがこのオブジェクトと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>2つのオブジェクトが等しい時にtrue</returns>
        public bool Equals(ReqConnect obj)
        {
            // A null argument always gives false.
            if (obj != null)
            {
                // Each member is checked in two steps: first whether exactly one side is null,
                // then, when both are set, the member's own Equals.
                if ((m_ApplicationRegistration == null && obj.ApplicationRegistration != null)
                    || (m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                if ((m_ApplicationRegistration != null && obj.ApplicationRegistration != null))
                {
                    if (!obj.ApplicationRegistration.Equals(m_ApplicationRegistration))
                    {
                        return false;
                    }
                }
                if ((m_DeviceInformation == null && obj.DeviceInformation != null)
                    || (m_DeviceInformation != null && obj.DeviceInformation == null))
                {
                    return false;
                }
                if ((m_DeviceInformation != null && obj.DeviceInformation != null))
                {
                    if (!obj.DeviceInformation.Equals(m_DeviceInformation))
                    {
                        return false;
                    }
                }
                // The language code is compared ordinally and case-sensitively, so "ja" and "JA"
                // differ, while two null codes count as equal.
                if ((m_Langcode == null && obj.Langcode != null)
                    || (m_Langcode != null && obj.Langcode == null))
                {
                    return false;
                }
                if ((m_Langcode != null && obj.Langcode != null))
                {
                    if (!obj.Langcode.Equals(m_Langcode))
                    {
                        return false;
                    }
                }
                // Reached only when all three compared members matched.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        /// <summary>
        /// アプリケーション情報を取得または設定します。
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get 
            { 
                return m_ApplicationRegistration;
            }
            set 
            {
                // The reference is stored as given, so the caller and this request share that
                // object until Clone is used.
                m_ApplicationRegistration = value;
            }
        }
        
        /// <summary>
        /// デバイス情報を取得または設定します。
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get 
            { 
                return m_DeviceInformation;
            }
            set 
            {
                m_DeviceInformation = value;
            }
        }
        
        /// <summary>
        /// ロケール国コードを取得または設定します。
        /// </summary>
        public string Langcode
        {
            get 
            { 
                return m_Langcode;
            }
            set 
            {
                m_Langcode = value;
            }
        }

        /// <summary>
        /// セッションIDを取得または設定します
        /// </summary>
        public Session Session
        {
            get
            {
                return m_Session;
            }
            set
            {
                m_Session = value;
            }
        }        
    }
}
