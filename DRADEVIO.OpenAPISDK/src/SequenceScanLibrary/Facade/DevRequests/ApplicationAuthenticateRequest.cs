/*
 * Holds a device authentication request in facade form and converts it in both directions. The
 * constructor records the message name and calls Parse, which copies device, registration,
 * session, user, login, attachment and attribute data from a ReqAuthenticate into fields.
 * ToReqAuthenticate builds a new ReqAuthenticate from those fields. The MAC address, node and
 * session ID live in the ScanDevRequest base fields. Parse keeps the source object itself in
 * m_BaseObject, so callers can still reach fields this class does not map.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
	/// <summary>
	/// [BINgo Messages][ID=19-1][Protocol=Request]
	/// 機器アプリケーション認証要求(スクリーン表示なし)に対応する引数クラス
	/// </summary>
    public class ApplicationAuthenticateRequest : ScanDevRequest
    {
		#region メンバ変数
		private string m_UserName;
		private string m_UserPassword;
		private string m_AuthenticationServerName;
		private string m_AuthenticationServerInfo;
		private bool m_IsAlreadyExternalAuthenticate;
		private string m_LoginID;
		/// <summary>
		/// This keeps the enum's default when the source has no AuthenticationType. Otherwise Parse
		/// maps the value and falls back to Silent.
		/// </summary>
		private AuthenticationType m_AuthenticationType;
		private string m_FileName;
		private string m_theSignedForm;
		/// <summary>
		/// This is the same Stream object as the source request's, and ToReqAuthenticate passes
		/// that instance on, so reading it through one object moves the position seen by the other.
		/// </summary>
		private Stream m_AuthenticationData;
		private AuthenticationDeviceInfo m_AuthenticationDevice;
		private ExtUserAttributeInfo m_ExtUserAttributeInfo;
		
		/// <summary>
		/// 変換前の引数
		/// </summary>
		private ReqAuthenticate m_BaseObject;
		#endregion

		#region 構築・消滅
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="request"></param>
		public ApplicationAuthenticateRequest(ReqAuthenticate request)
		{
			m_MessageName="DevReqExtAuthenticate";
			// Parse is virtual, so a subclass override runs here before that subclass's own
			// constructor body.
			Parse(request);
		}
		#endregion

		#region I/F変換
		/// <summary>
		/// IF層への変換
		/// </summary>
		/// <returns>変換結果</returns>
		public ReqAuthenticate ToReqAuthenticate()
		{
			ReqAuthenticate inner=new ReqAuthenticate();

			
			//Set DeviceInformation
			inner.DeviceInformation=new DeviceInformation();
			// The device, registration and session blocks are always created, even when the stored
			// values are null, so the result always has these elements.
			inner.DeviceInformation.DeviceID=m_MacAddress;

			//Set ApplicationRegistration
			inner.ApplicationRegistration=new ApplicationRegistration();
			inner.ApplicationRegistration.Node=m_MfpNode;

			//Set Session
			inner.Session=new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
			inner.Session.ID=m_SessionID;

			//Set User
			inner.User=new User();
			inner.User.Name=this.m_UserName;
			inner.User.Password=this.m_UserPassword;
			inner.User.ServerName=this.m_AuthenticationServerName;
			inner.User.ServerInfo=this.m_AuthenticationServerInfo;
			// OAPConvert.OFFON turns the bool into the string form that Parse reads back with the
			// string overload.
			inner.User.External=OAPConvert.OFFON(this.m_IsAlreadyExternalAuthenticate);

			// The enum is sent as its number in decimal; for example, a member with value 2
			// becomes "2".
			inner.AuthenticationType = ((int)m_AuthenticationType).ToString();

			// LoginInfo is added only when a login ID was parsed, unlike the blocks above, which
			// are always present.
			if (m_LoginID != null)
			{
				inner.LoginInfo = new LoginInfo();
				inner.LoginInfo.ID = m_LoginID;
			}
			

			//Set AuthenticationDevice
			if (this.m_AuthenticationDevice != null)
			{
				//Not NULL or Empty
				inner.AuthenticationDevice=new AuthenticationDevice();
				inner.AuthenticationDevice=m_AuthenticationDevice.ToAuthenticationDevice();
			}
			

			//Set FileName
			inner.FileName = this.m_FileName;
			inner.theSignedForm = this.m_theSignedForm;
			//Set FileStream
			inner.FileStream = this.m_AuthenticationData;

			//ExtUserAttributeInfo
			if(this.m_ExtUserAttributeInfo != null)
			{
				//Not null or Empty
				inner.ExtUserAttributeInfo = new IF.ReqAuthenticateNS.ExtUserAttributeInfo();
				inner.ExtUserAttributeInfo= this.m_ExtUserAttributeInfo.ToExtUserAttributeInfo();
			}
			return inner;
		}

		/// <summary>
		/// IF層の構造をFacade層に変換
		/// </summary>
		/// <param name="source">i/f層の構造体</param>
		/// <exception cref="System.ArgumentNullException">source is null</exception>
		public virtual void Parse(ReqAuthenticate source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			// This is stored before any field is read, so BaseObject refers to the latest source
			// even if a later nested Parse throws.
			m_BaseObject = source;
			//DeviceInformation
			if (source.DeviceInformation != null)
			{
				// Each block is optional: when one is null, the matching field keeps its earlier
				// value instead of being cleared.
				m_MacAddress = source.DeviceInformation.DeviceID;	
			}
			//ApplicationRegistration
			if (source.ApplicationRegistration != null)
			{
				m_MfpNode = source.ApplicationRegistration.Node;
			}
			//Session
			if (source.Session != null)
			{
				m_SessionID = source.Session.ID;
			}

			//User
			if (source.User != null)
			{
				m_UserName = source.User.Name;
				m_UserPassword = source.User.Password;
				m_AuthenticationServerName = source.User.ServerName;
				m_AuthenticationServerInfo = source.User.ServerInfo;
				if (source.User.External != null)
				{
					// The flag is only overwritten when External is present, so a missing value
					// leaves it false on a new object.
					m_IsAlreadyExternalAuthenticate = OAPConvert.OFFON(source.User.External);
				}
			}

				//AuthenticationDevice
				if (source.AuthenticationDevice != null)
				{
					//Not NULL or Empty
					m_AuthenticationDevice=new AuthenticationDeviceInfo();
					// A new AuthenticationDeviceInfo is built on each parse. When the source has
					// none, the previous one is kept, which is null on a new object.
					m_AuthenticationDevice.Parse(source.AuthenticationDevice);
				} else {
					//Must be NULL or Empty
				}
			
				// These three are copied even when null, so unlike the optional blocks above, a
				// source without them clears them.
				m_FileName = source.FileName;
				m_theSignedForm = source.theSignedForm;
				m_AuthenticationData = source.FileStream;
				
				//ExtUserAttributeInfo
				if(source.ExtUserAttributeInfo != null)
				{
					//Not NULL or Empty
					m_ExtUserAttributeInfo = new ExtUserAttributeInfo();
					m_ExtUserAttributeInfo.Parse(source.ExtUserAttributeInfo);
				} 
				else
				{
					//Must be NULL or Empty
				}

				//LoginInfo
				if (source.LoginInfo != null)
				{
					m_LoginID = source.LoginInfo.ID;
				}

			// A null type leaves the field unchanged. A non-numeric string such as "abc", or a
			// number that is not a defined AuthenticationType member, becomes Silent, so any
			// non-null type leaves a defined value.
			if (source.AuthenticationType != null)
			{
				int type;
				if (Int32.TryParse(source.AuthenticationType, out type))
				{
					if (!Enum.IsDefined(typeof(AuthenticationType), type))
					{
						m_AuthenticationType = AuthenticationType.Silent;
					}
					else
					{
						m_AuthenticationType = (AuthenticationType)type;
					}
				}
				else
				{
					m_AuthenticationType = AuthenticationType.Silent;
				}
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// ユーザ名
		/// </summary>
		public string UserName 
		{
			get 
			{
				return m_UserName;
			}
		}

		/// <summary>
		/// ユーザパスワード
		/// </summary>
		public string UserPassword 
		{
			get 
			{
				return m_UserPassword;
			}
		}

		/// <summary>
		/// 認証サーバ名
		/// </summary>
		public string AuthenticationServerName 
		{
			get 
			{
				return m_AuthenticationServerName;
			}
		}

		/// <summary>
		/// 認証サーバ情報
		/// </summary>
		public string AuthenticationServerInfo 
		{
			get 
			{
				return m_AuthenticationServerInfo;
			}
		}

		/// <summary>
		/// 外部認証済みか
		/// </summary>
		public bool IsAlreadyExternalAuthenticate 
		{
			get
			{
				return m_IsAlreadyExternalAuthenticate;
			}
		}

		/// <summary>
		/// LoginID
		/// </summary>
		public string LoginID
		{
			get
			{
				return m_LoginID;
			}
		}

		/// <summary>
		/// 変換前の引数
		/// </summary>
		public ReqAuthenticate BaseObject 
		{
			get 
			{
				return m_BaseObject;
			}
		}

		/// <summary>
		/// AuthenticationDevice
		/// </summary>
		public AuthenticationDeviceInfo AuthenticationDevice 
		{
			get 
			{
				return m_AuthenticationDevice;
			}
		}

		/// <summary>
		/// FileName
		/// </summary>
		public string FileName 
		{
			get 
			{
				return m_FileName;
			}
		}

		/// <summary>
		/// theSignedForm
		/// </summary>
		public string theSignedForm
		{
			get
			{
				return m_theSignedForm;
			}
		}

		/// <summary>
		/// AuthenticationData
		/// </summary>
		public Stream AuthenticationData 
		{
			get 
			{
				return m_AuthenticationData;
			}
		}

		/// <summary>
		/// ExtUserAttributeInfo
		/// </summary>
		public ExtUserAttributeInfo ExtUserAttributeInfo 
		{
			get 
			{
				return m_ExtUserAttributeInfo;
			}
		}

		/// <summary>
		/// AuthenticationType
		/// </summary>
		public AuthenticationType AuthenticationType
		{
			get 
			{
				return m_AuthenticationType;
			}
		}
		#endregion
    }
}
