using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests
{
	/// <summary>
	/// [BINgo Messages][ID=39-1][Protocol=Request]
	/// 機器アプリケーション認証要求(スクリーン表示あり)
	/// 引数クラス		
	/// </summary>
	public class ApplicationAuthenticateWithScreenRequest : ScanDevRequest
	{
		#region メンバ変数
		private PanelScreenValue m_AuthenticationScreen;
		private string m_LoginID;
		private AuthenticationDeviceInfo m_AuthenticationDevice;
		private string m_FileName;
		private string m_theSignedForm;
		private Stream m_AuthenticationData;
		private ExtUserAttributeInfo m_ExtUserAttributeInfo;
		private AuthenticationType m_AuthenticationType;
		
		private ReqAuthenticate m_BaseObject;
		#endregion

		#region 構築・消滅
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="request"></param>
		public ApplicationAuthenticateWithScreenRequest(ReqAuthenticate request)
		{
			m_MessageName = "DevReqExtAuthenticate";
			// Parse runs in the constructor, so a null request throws ArgumentNullException and no
			// object is created.
			this.Parse(request);
		}
		#endregion

		// 機器アプリケーション認証要求
		/// <summary>
		/// IF層への変換
		/// </summary>
		/// <returns>変換結果</returns>
		public ReqAuthenticate ToReqAuthenticate()
		{
			ReqAuthenticate inner = new ReqAuthenticate();

			//Set DeviceInformation
			inner.DeviceInformation = new IF.ReqAuthenticateNS.DeviceInformation();
			// Values come back from the parsed fields. This request type never sends a User
			// element.
			inner.DeviceInformation.DeviceID = this.m_MacAddress;
		
			//Set ApplicationRegistration
			inner.ApplicationRegistration = new IF.ReqAuthenticateNS.ApplicationRegistration();
			inner.ApplicationRegistration.Node = this.m_MfpNode;
		
			//Set Session
			inner.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
			inner.Session.ID = this.m_SessionID;

			//Set CustomAuthValue with PanelScreenValue
			inner.CustomAuthValue = PanelConvert.ToCustomValue(this.m_AuthenticationScreen);
			
			//Set AuthenticationDevice
			if (this.m_AuthenticationDevice != null)
			{
				//Not NULL or Empty
				inner.AuthenticationDevice = new IF.ReqAuthenticateNS.AuthenticationDevice();
				inner.AuthenticationDevice = m_AuthenticationDevice.ToAuthenticationDevice();
			}
			else
			{
				//Must be NULL or Empty
			}

			// The stream is passed by reference, so this message and the parsed one share a single
			// stream object.
			inner.FileName = this.m_FileName;
			inner.theSignedForm = this.m_theSignedForm;
			inner.FileStream = this.m_AuthenticationData;

			//Set ExtUserAttributeInfo
			if (this.m_ExtUserAttributeInfo != null)
			{
				//Not NULL or empty
				inner.ExtUserAttributeInfo = new IF.ReqAuthenticateNS.ExtUserAttributeInfo();
				inner.ExtUserAttributeInfo = this.m_ExtUserAttributeInfo.ToExtUserAttributeInfo();
			}
			else
			{
				//Must be NULL or empty
			}
			
			//Set LoginInfo
			inner.LoginInfo = new IF.ReqAuthenticateNS.LoginInfo();
			// LoginInfo is always sent here, even when m_LoginID is null. The request without a
			// screen leaves it out in that case.
			inner.LoginInfo.ID = this.m_LoginID;

			// Sent as the enum's number, so a value cast from 1 goes out as "1".
			inner.AuthenticationType = ((int)m_AuthenticationType).ToString();

			return inner;
		}

		/// <summary>
		/// IF層からの変換
		/// </summary>
		/// <param name="source">変換元</param>
		public void Parse(ReqAuthenticate source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			// The incoming message is kept as given and exposed through BaseObject.
			this.m_BaseObject = source;
			//MfpNode
			if(source.ApplicationRegistration != null)
			{
				// Each section is read only when present. An absent section leaves its field at
				// the current value, which is null on first parse.
				this.m_MfpNode = source.ApplicationRegistration.Node;
			}
			//DeviceInformation
			if(source.DeviceInformation != null)
			{
				this.m_MacAddress = source.DeviceInformation.DeviceID;
			}
			//Session
			if(source.Session != null)
			{
				this.m_SessionID = source.Session.ID;
			}
			
			//Screen(CustomAuthValue)
			//Set an empty by a default.
			this.m_AuthenticationScreen = new PanelScreenValue(string.Empty);
			if(source.CustomAuthValue != null && source.CustomAuthValue.ID != string.Empty)
			{
				// Replaced only when a custom value with a non-empty ID arrives. Otherwise the
				// empty default set above remains, so AuthenticationScreen is never null.
				this.m_AuthenticationScreen = PanelConvert.ToPanelScreenValue(source.CustomAuthValue);	
			}
			else
			{
				//If NULL or Empty, this parameter don't show screen.
			}

			//AuthenticationDevice
			if (source.AuthenticationDevice != null)
			{
				//Not NULL or Empty
				this.m_AuthenticationDevice=new AuthenticationDeviceInfo();
				this.m_AuthenticationDevice.Parse(source.AuthenticationDevice);
			}
			else
			{
				//Must be NULL or Empty
			}
			
			m_FileName = source.FileName;
			m_theSignedForm = source.theSignedForm;
			m_AuthenticationData = source.FileStream;
				
			//ExtUserAttributeInfo
			if (source.ExtUserAttributeInfo != null)
			{
				//Not NULL or Empty
				this.m_ExtUserAttributeInfo = new ExtUserAttributeInfo();
				this.m_ExtUserAttributeInfo.Parse(source.ExtUserAttributeInfo);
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
			else
			{
				//Must be NULL or Empty
			}

			// A missing type leaves the enum default on first parse. Text that is not a number, or
			// a number outside AuthenticationType, becomes Silent.
			if (source.AuthenticationType != null)
			{
				int type;
				if (Int32.TryParse(source.AuthenticationType, out type))
				{
					if (!Enum.IsDefined(typeof(AuthenticationType), type))
					{
						this.m_AuthenticationType = AuthenticationType.Silent;
					}
					else
					{
						this.m_AuthenticationType = (AuthenticationType)type;
					}
				}
				else
				{
					this.m_AuthenticationType = AuthenticationType.Silent;
				}
			}
		}
		#region プロパティ

		/// <summary>
		/// AuthnticationScreen
		/// </summary>
		public PanelScreenValue AuthenticationScreen
		{
			get
			{
				return m_AuthenticationScreen;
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
		/// BaseObject
		/// </summary>
		public ReqAuthenticate BaseObject
		{
			get
			{
				return m_BaseObject;
			}
		}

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
