/*
 * A data model that converts to and from XML through DataModelsBase and groups an optional
 * application registration, device information, session, user, screen and language code string.
 * Screen (ID and Type) and User (ID, Name, ServerName and ServerInfo) are plain string holders
 * defined next to it and used for its user and screen fields. All three classes follow one
 * pattern: Clone builds a fresh instance and copies string fields or clones non-null object
 * fields, and Equals checks the fields in order, matching null only with null and returning false
 * at the first difference or when the argument is null.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS
{
	/// <summary>
	/// Each field may be null; Clone and Equals test for null before touching a child, so a partly
	/// filled object can be copied and compared.
	/// </summary>
	public class ReqGetData : DataModelsBase
	{
        private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session m_Session;
		private User m_User;
		private Screen m_Screen;
		/// <summary>
		/// Not set by the constructor; it starts null by default, like the other reference fields.
		/// </summary>
		private string m_Langcode;

		/// <summary>
		/// Constructor
		/// </summary>
		public ReqGetData()
        {
            m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_Session = null;
			m_User = null;
			m_Screen = null;
        }
		
        /// <summary>
        /// conver to XML
        /// </summary>
        /// <returns>XML text</returns>
        public string XmlSerialize()
        {
            // Passes straight through to the DataModelsBase serializer.
            return base.XmlSerialize();
        }

        /// <summary>
        /// convert XML to class member values
		/// </summary>
		/// <param name="s">Input data</param>
		/// <returns>ReqGetData instance</returns>
		public new ReqGetData XmlDeserialize(string s)
        {
            // The base result is cast to ReqGetData; an object of another type makes the cast
            // throw, while null comes back as null.
            return (ReqGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// shallow copy
        /// </summary>
        /// <returns>ReqGetData instance</returns>
        public ReqGetData Clone()
		{
			// The copy starts with every field null, and only the non-null fields below are filled
			// in.
			ReqGetData obj = new ReqGetData();
			if (this.m_ApplicationRegistration != null)
				obj.m_ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			if (this.m_DeviceInformation != null)
				obj.m_DeviceInformation = this.m_DeviceInformation.Clone();
			if (this.m_Session != null)
				obj.m_Session = this.m_Session.Clone();
			if (this.m_User != null)
				obj.m_User = this.m_User.Clone();
			if (this.m_Screen != null)
				obj.m_Screen = this.m_Screen.Clone();
			// The language code is a string, so it is copied by reference instead of cloned.
			obj.m_Langcode = this.m_Langcode;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ReqGetData obj)
		{
			// Returns false for a null argument; otherwise fields are compared in declaration
			// order and the first difference ends the check.
			if (obj != null)
			{
				if ((this.m_ApplicationRegistration == null && obj.m_ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration == null))
					return false;
				if (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration != null)
				{
					// Each child comparison calls Equals on the argument's child with this
					// object's child as the parameter.
					if (!obj.m_ApplicationRegistration.Equals(this.m_ApplicationRegistration))
						return false;
				}
				if ((this.m_DeviceInformation == null && obj.m_DeviceInformation != null) || (this.m_DeviceInformation != null && obj.m_DeviceInformation == null))
					return false;
				if (this.m_DeviceInformation != null && obj.m_DeviceInformation != null)
				{
					if (!obj.m_DeviceInformation.Equals(this.m_DeviceInformation))
						return false;
				}
				if ((this.m_Session == null && obj.m_Session != null) || (this.m_Session != null && obj.m_Session == null))
					return false;
				if (this.m_Session != null && obj.m_Session != null)
				{
					if (!obj.m_Session.Equals(this.m_Session))
						return false;
				}
				if ((this.m_User == null && obj.m_User != null) || (this.m_User != null && obj.m_User == null))
					return false;
				if (this.m_User != null && obj.m_User != null)
				{
					if (!obj.m_User.Equals(this.m_User))
						return false;
				}
				if ((this.m_Screen == null && obj.m_Screen != null) || (this.m_Screen != null && obj.m_Screen == null))
					return false;
				if (this.m_Screen != null && obj.m_Screen != null)
				{
					if (!obj.m_Screen.Equals(this.m_Screen))
						return false;
				}
				if ((this.m_Langcode == null && obj.m_Langcode != null) || (this.m_Langcode != null && obj.m_Langcode == null))
					return false;
				if (this.m_Langcode != null && obj.m_Langcode != null)
				{
					// Ordinal, case-sensitive comparison, so language codes differing only in
					// letter case are unequal.
					if (!obj.m_Langcode.Equals(this.m_Langcode))
						return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// ApplicationRegistration ReqGetData class.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration;}
            // Setters keep the caller's reference, so both share the same child object until Clone
            // makes a copy.
            set { m_ApplicationRegistration = value;}
        }
        /// <summary>
        /// DeviceInformation ReqGetData class.
        /// </summary>
        public DeviceInformation DeviceInformation
		{
			get { return m_DeviceInformation;}
			set { m_DeviceInformation = value;}
		}
        /// <summary>
        /// Session ReqGetData class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session Session
		{
			get { return m_Session;}
			set { m_Session = value;}
		}
        /// <summary>
        /// User ReqGetData class.
        /// </summary>
        public User User
		{
			get { return m_User;}
			set { m_User = value;}
		}
        /// <summary>
        /// Screen ReqGetData class.
        /// </summary>
        public Screen Screen
		{
			get { return m_Screen;}
			set { m_Screen = value;}
		}
        /// <summary>
        /// Langcode ReqGetData class.
        /// </summary>
        public string Langcode
		{
			get { return m_Langcode;}
			set { m_Langcode = value;}
		}
	}
	/// <summary>
	/// Screen class.
	/// </summary>
	public class Screen
	{
		/// <summary>
		/// Both strings are optional; Equals treats two nulls as equal and null against text as
		/// different.
		/// </summary>
		private string m_ID;
		private string m_Type;
		/// <summary>
		/// Constructor
		/// </summary>
		public Screen()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>Screen instance</returns>
		public Screen Clone()
		{
			Screen obj = new Screen();
			// Screen holds only strings, so copying the two references is the whole copy.
			obj.m_ID = this.m_ID;
			obj.m_Type = this.m_Type;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(Screen obj)
		{
			if (obj != null)
			{
				if ((this.m_ID == null && obj.m_ID != null) || (this.m_ID != null && obj.m_ID == null))
					return false;
				if (this.m_ID != null && obj.m_ID != null)
				{
					// Ordinal, case-sensitive string comparison.
					if (!obj.m_ID.Equals(this.m_ID))
						return false;
				}
				if ((this.m_Type == null && obj.m_Type != null) || (this.m_Type != null && obj.m_Type == null))
					return false;
				if (this.m_Type != null && obj.m_Type != null)
				{
					if (!obj.m_Type.Equals(this.m_Type))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// ID Screen class.
        /// </summary>
        public string ID
		{
			get { return m_ID;}
			set { m_ID = value;}
		}
        /// <summary>
        /// Type Screen class.
        /// </summary>
        public string Type
		{
			get { return m_Type;}
			set { m_Type = value;}
		}
	}
	/// <summary>
	/// User class.
	/// </summary>
	public class User
	{
		/// <summary>
		/// All four strings are optional and compared separately, so two users with the same ID but
		/// different Name values are unequal.
		/// </summary>
		private string m_ID;
		private string m_Name;
		private string m_ServerName;
		private string m_ServerInfo;
		/// <summary>
		/// Constructor
		/// </summary>
		public User()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>User instance</returns>
		public User Clone()
		{
			User obj = new User();
			// Each string reference is copied as it is; none of them is checked or trimmed.
			obj.m_ID = this.m_ID;
			obj.m_Name = this.m_Name;
			obj.m_ServerName = this.m_ServerName;
			obj.m_ServerInfo = this.m_ServerInfo;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(User obj)
		{
			if (obj != null)
			{
				// Same rule for each field: null matches only null, otherwise the strings must be
				// equal by ordinal comparison.
				if ((this.m_ID == null && obj.m_ID != null) || (this.m_ID != null && obj.m_ID == null))
					return false;
				if (this.m_ID != null && obj.m_ID != null)
				{
					if (!obj.m_ID.Equals(this.m_ID))
						return false;
				}
				if ((this.m_Name == null && obj.m_Name != null) || (this.m_Name != null && obj.m_Name == null))
					return false;
				if (this.m_Name != null && obj.m_Name != null)
				{
					if (!obj.m_Name.Equals(this.m_Name))
						return false;
				}
				if ((this.m_ServerName == null && obj.m_ServerName != null) || (this.m_ServerName != null && obj.m_ServerName == null))
					return false;
				if (this.m_ServerName != null && obj.m_ServerName != null)
				{
					if (!obj.m_ServerName.Equals(this.m_ServerName))
						return false;
				}
				if ((this.m_ServerInfo == null && obj.m_ServerInfo != null) || (this.m_ServerInfo != null && obj.m_ServerInfo == null))
					return false;
				if (this.m_ServerInfo != null && obj.m_ServerInfo != null)
				{
					if (!obj.m_ServerInfo.Equals(this.m_ServerInfo))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// ID User class.
        /// </summary>
        public string ID
		{
			// Stores the value without any check; null is allowed and is kept through Clone and
			// Equals.
			get { return m_ID;}
			set { m_ID = value;}
		}
        /// <summary>
        /// Name User class.
        /// </summary>
        public string Name
		{
			get { return m_Name;}
			set { m_Name = value;}
		}
        /// <summary>
        /// ServerName User class.
        /// </summary>
        public string ServerName
		{
			get { return m_ServerName;}
			set { m_ServerName = value;}
		}
        /// <summary>
        /// ServerInfo User class.
        /// </summary>
        public string ServerInfo
		{
			get { return m_ServerInfo;}
			set { m_ServerInfo = value;}
		}
	}
}
