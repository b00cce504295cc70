/// @file IF/File/ReqStartStopPolling.cs
/// 処理の不正終了を検出するセッションポーリングの開始および終了を要求するAPIのリクエストパラメータを定義するクラスです。
using System;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS
{
	/// <summary>
	/// Two string identifiers, both null until set. Clone copies both references, and Equals
	/// requires both to match, ID first and No second.
	/// </summary>
	public class ApplicationRegistration
	{
		private string m_ID;
		private string m_No;

		public ApplicationRegistration()
		{
		}

		/// @brief ApplicationRegistration型フィールドのクローン生成を行います。
		/// @return ApplicationRegistration型フィールドのクローン
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration o = new ApplicationRegistration();
			o.ID = m_ID;
			o.No = m_No;


			return o;
		}

		/// @brief ApplicationRegistration型フィールドの比較を行います。
		/// @param[in] obj 比較対象のApplicationRegistration型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(ApplicationRegistration obj)
		{
			if( obj != null )
			{
				// For each field, both null counts as a match and exactly one null as a mismatch.
				// Two strings are compared ordinally and case-sensitively.
				if( m_ID == null && obj.ID != null ){
					return false;
				}
				if( m_ID != null && obj.ID == null ){
					return false;
				}
				if( m_ID != null && obj.ID != null )
				{
					if( !obj.ID.Equals(m_ID) )
					{
						return false;
					}
				}
				if( m_No == null && obj.No != null ){
					return false;
				}
				if( m_No != null && obj.No == null ){
					return false;
				}
				if( m_No != null && obj.No != null )
				{
					if( !obj.No.Equals(m_No) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief ApplicationRegistration.ID型フィールドの取得および設定を行います。
		public string ID
		{
			get
			{
				return m_ID;
			}
			set
			{
				m_ID = value;
			}
		}

		/// @brief ApplicationRegistration.No型フィールドの取得および設定を行います。
		public string No
		{
			get
			{
				return m_No;
			}
			set
			{
				m_No = value;
			}
		}
	}

	/// <summary>
	/// Two URL strings held as plain text with no format checks here. Any string, including null or
	/// an empty one, is stored as given.
	/// </summary>
	public class UserDataScanInfo
	{
		private string m_TransitionUserDataScanUrl;
		private string m_TransitionUserDataLoginSuccessUrl;

		public UserDataScanInfo()
		{
		}

		/// @brief UserDataScanInfo型フィールドのクローン生成を行います。
		/// @return UserDataScanInfo型フィールドのクローン
		public UserDataScanInfo Clone()
		{
			UserDataScanInfo o = new UserDataScanInfo();
			o.TransitionUserDataScanUrl = m_TransitionUserDataScanUrl;
			o.TransitionUserDataLoginSuccessUrl = m_TransitionUserDataLoginSuccessUrl;


			return o;
		}

		/// @brief UserDataScanInfo型フィールドの比較を行います。
		/// @param[in] obj 比較対象のUserDataScanInfo型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(UserDataScanInfo obj)
		{
			// Returns false for a null argument and otherwise requires both URLs to match exactly,
			// so URLs that differ only in letter case or a trailing slash compare unequal.
			if( obj != null )
			{
				if( m_TransitionUserDataScanUrl == null && obj.TransitionUserDataScanUrl != null ){
					return false;
				}
				if( m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl == null ){
					return false;
				}
				if( m_TransitionUserDataScanUrl != null && obj.TransitionUserDataScanUrl != null )
				{
					if( !obj.TransitionUserDataScanUrl.Equals(m_TransitionUserDataScanUrl) )
					{
						return false;
					}
				}
				if( m_TransitionUserDataLoginSuccessUrl == null && obj.TransitionUserDataLoginSuccessUrl != null ){
					return false;
				}
				if( m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl == null ){
					return false;
				}
				if( m_TransitionUserDataLoginSuccessUrl != null && obj.TransitionUserDataLoginSuccessUrl != null )
				{
					if( !obj.TransitionUserDataLoginSuccessUrl.Equals(m_TransitionUserDataLoginSuccessUrl) )
					{
						return false;
					}
				}


				return true;
			}

			return false;
		}

		/// @brief UserDataScanInfo.TransitionUserDataScanUrl型フィールドの取得および設定を行います。
		public string TransitionUserDataScanUrl
		{
			get
			{
				return m_TransitionUserDataScanUrl;
			}
			set
			{
				m_TransitionUserDataScanUrl = value;
			}
		}

		/// @brief UserDataScanInfo.TransitionUserDataLoginSuccessUrl型フィールドの取得および設定を行います。
		public string TransitionUserDataLoginSuccessUrl
		{
			get
			{
				return m_TransitionUserDataLoginSuccessUrl;
			}
			set
			{
				m_TransitionUserDataLoginSuccessUrl = value;
			}
		}
	}

	/// <summary>
	/// Each of its four parts is optional: three nested objects and one string setting. The base
	/// class supplies the XML conversion used by XmlSerialize and XmlDeserialize.
	/// </summary>
	public class ReqStartStopPolling : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
		private Session m_Session;
		private ApplicationRegistration m_ApplicationRegistration;
		private string m_StartStopUserDataScanSetting;
		private UserDataScanInfo m_UserDataScanInfo;

		public ReqStartStopPolling()
		{
			// The three nested objects are set to null explicitly. The string setting is left at
			// its default, which is also null, so a new request has nothing set.
			m_Session = null;
			m_ApplicationRegistration = null;
			m_UserDataScanInfo = null;
		}

		public string XmlSerialize()
		{
			// Returns whatever the base class produces for this object; the XML layout is decided
			// there.
			return( base.XmlSerialize() );
		}

		public ReqStartStopPolling XmlDeserialize( string s )
		{
			// If the base returns an object of another type, the cast throws InvalidCastException;
			// a null result is returned as null.
			return (ReqStartStopPolling)( base.XmlDeserialize( s ) );
		}

		/// <summary>
		/// Declared new, so it hides the base Clone; only a call through a ReqStartStopPolling
		/// reference reaches this copy logic.
		/// </summary>
		public new ReqStartStopPolling Clone()
		{
			ReqStartStopPolling o = new ReqStartStopPolling();

			// Nested objects are passed through their own Clone instead of sharing references, and
			// any that are null stay null in the copy. The string setting is copied by reference.
			if( m_Session != null )
			{
				o.Session = m_Session.Clone();
			}
			if( m_ApplicationRegistration != null )
			{
				o.ApplicationRegistration = m_ApplicationRegistration.Clone();
			}
			o.StartStopUserDataScanSetting = m_StartStopUserDataScanSetting;
			if( m_UserDataScanInfo != null )
			{
				o.UserDataScanInfo = m_UserDataScanInfo.Clone();
			}

			return o;
		}

		/// @brief ReqStartStopPolling型フィールドの比較を行います。
		/// @param[in] obj 比較対象のReqStartStopPolling型インスタンス
		/// @return true:同値 false:同値でない
		public bool Equals(ReqStartStopPolling obj)
		{
			// Returns false for a null argument. Otherwise it checks Session,
			// ApplicationRegistration, StartStopUserDataScanSetting and UserDataScanInfo in that
			// order and returns false at the first mismatch.
			if( obj != null )
			{
				if( m_Session == null && obj.Session != null ){
					return false;
				}
				if( m_Session != null && obj.Session == null ){
					return false;
				}
				if( m_Session != null && obj.Session != null )
				{
					// The argument's Session compares itself with this instance's Session, so the
					// outcome follows that type's Equals.
					if( !obj.Session.Equals(m_Session) )
					{
						return false;
					}
				}
				if( m_ApplicationRegistration == null && obj.ApplicationRegistration != null ){
					return false;
				}
				if( m_ApplicationRegistration != null && obj.ApplicationRegistration == null ){
					return false;
				}
				if( m_ApplicationRegistration != null && obj.ApplicationRegistration != null )
				{
					// Resolves to ApplicationRegistration.Equals above, which matches ID and then
					// No.
					if( !obj.ApplicationRegistration.Equals(m_ApplicationRegistration) )
					{
						return false;
					}
				}
				if( m_StartStopUserDataScanSetting == null && obj.StartStopUserDataScanSetting != null ){
					return false;
				}
				if( m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting == null ){
					return false;
				}
				if( m_StartStopUserDataScanSetting != null && obj.StartStopUserDataScanSetting != null )
				{
					if( !obj.StartStopUserDataScanSetting.Equals(m_StartStopUserDataScanSetting) )
					{
						return false;
					}
				}
				if( m_UserDataScanInfo == null && obj.UserDataScanInfo != null ){
					return false;
				}
				if( m_UserDataScanInfo != null && obj.UserDataScanInfo == null ){
					return false;
				}
				if( m_UserDataScanInfo != null && obj.UserDataScanInfo != null )
				{
					// Resolves to UserDataScanInfo.Equals above, so two requests whose URL objects
					// both hold null strings still compare equal.
					if( !obj.UserDataScanInfo.Equals(m_UserDataScanInfo) )
					{
						return false;
					}
				}

				return true;
			}

			return false;
		}

		/// @brief ReqStartStopPolling.Session型フィールドの取得および設定を行います。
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

		/// @brief ReqStartStopPolling.ApplicationRegistration型フィールドの取得および設定を行います。
		public ApplicationRegistration ApplicationRegistration
		{
			get
			{
				return m_ApplicationRegistration;
			}
			set
			{
				m_ApplicationRegistration = value;
			}
		}

		/// @brief ReqStartStopPolling.StartStopUserDataScanSetting型フィールドの取得および設定を行います。
		public string StartStopUserDataScanSetting
		{
			get
			{
				return m_StartStopUserDataScanSetting;
			}
			set
			{
				m_StartStopUserDataScanSetting = value;
			}
		}

		/// @brief ReqStartStopPolling.UserDataScanInfo型フィールドの取得および設定を行います。
		public UserDataScanInfo UserDataScanInfo
		{
			get
			{
				return m_UserDataScanInfo;
			}
			set
			{
				m_UserDataScanInfo = value;
			}
		}
	}
}
