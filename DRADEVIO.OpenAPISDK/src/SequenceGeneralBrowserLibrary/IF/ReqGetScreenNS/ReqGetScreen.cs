/*
 * A data model that converts to and from XML through DataModelsBase and groups an optional
 * ApplicationRegistration (a single Node string), DeviceInformation (a DeviceID string), session,
 * User, event information and language code. The small classes here share one pattern with
 * ReqGetScreen: Clone returns a fresh instance with string fields copied by reference and object
 * fields cloned when non-null, and Equals compares the fields in declaration order, treating null
 * as equal only to null. These types are in their own namespace, so they are separate types from
 * the same-named classes in ReqChangeScreenNS and ReqGetDataNS, even where the fields match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.EventInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS
{
	/// <summary>
	/// ApplicationRegistration class.
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>
		/// The only field; a null Node equals only another null Node.
		/// </summary>
		private string m_Node;
		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicationRegistration()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>ApplicationRegistration instance</returns>
		public ApplicationRegistration Clone()
		{
			ApplicationRegistration obj = new ApplicationRegistration();
			// Copying this single string reference is the whole copy.
			obj.m_Node = this.m_Node;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ApplicationRegistration obj)
		{
			if (obj != null)
			{
				if ((this.m_Node == null && obj.m_Node != null) || (this.m_Node != null && obj.m_Node == null))
					return false;
				if (this.m_Node != null && obj.m_Node != null)
				{
					// Ordinal, case-sensitive comparison, so Node values differing only in letter
					// case are unequal.
					if (!obj.m_Node.Equals(this.m_Node))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// Node ApplicationRegistration class.
        /// </summary>
        public string Node
		{
			get { return m_Node;}
			set { m_Node = value;}
		}
	}
	/// <summary>
	/// DeviceInformation class.
	/// </summary>
	public class DeviceInformation
	{
		/// <summary>
		/// The only field; optional, and null matches only null in Equals.
		/// </summary>
		private string m_DeviceID;
		/// <summary>
		/// Constructor
		/// </summary>
		public DeviceInformation()
		{
		}
		/// <summary>
		/// shallow copy
		/// </summary>
		/// <returns>DeviceInformation instance</returns>
		public DeviceInformation Clone()
		{
			DeviceInformation obj = new DeviceInformation();
			// Copying this single string reference is the whole copy.
			obj.m_DeviceID = this.m_DeviceID;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(DeviceInformation obj)
		{
			if (obj != null)
			{
				// A null DeviceID on one side and a non-null one on the other counts as a
				// mismatch.
				if ((this.m_DeviceID == null && obj.m_DeviceID != null) || (this.m_DeviceID != null && obj.m_DeviceID == null))
					return false;
				if (this.m_DeviceID != null && obj.m_DeviceID != null)
				{
					if (!obj.m_DeviceID.Equals(this.m_DeviceID))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// DeviceID DeviceInformation class.
        /// </summary>
        public string DeviceID
		{
			get { return m_DeviceID;}
			set { m_DeviceID = value;}
		}
	}
	/// <summary>
	/// Every field may be null; Clone and Equals test each one for null before calling into it.
	/// </summary>
	public class ReqGetScreen : DataModelsBase
	{
        private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session m_Session;
		private User m_User;
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.EventInfoNS.EventInfo m_EventInfo;
		private string m_Langcode;

		/// <summary>
		/// Constructor
		/// </summary>
		public ReqGetScreen()
        {
            // m_Langcode is not assigned here but starts null by default, like the other fields.
            m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_Session = null;
			m_User = null;
			m_EventInfo = null;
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
		/// <returns>ReqGetScreen instance</returns>
		public new ReqGetScreen XmlDeserialize(string s)
        {
            // The base result is cast to ReqGetScreen, so an object of another type makes the cast
            // throw InvalidCastException, while null comes back as null.
            return (ReqGetScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// shallow copy
        /// </summary>
        /// <returns>ReqGetScreen instance</returns>
        public ReqGetScreen Clone()
		{
			// Starts from a fresh instance with all fields null; only non-null fields are copied
			// over.
			ReqGetScreen obj = new ReqGetScreen();
			if (this.m_ApplicationRegistration != null)
				obj.m_ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			if (this.m_DeviceInformation != null)
				obj.m_DeviceInformation = this.m_DeviceInformation.Clone();
			if (this.m_Session != null)
				obj.m_Session = this.m_Session.Clone();
			if (this.m_User != null)
				obj.m_User = this.m_User.Clone();
			// The event information is copied through its own Clone; a null value stays null in
			// the copy.
			if (this.m_EventInfo != null)
				obj.m_EventInfo = this.m_EventInfo.Clone();
			// The language code string is shared by reference instead of cloned.
			obj.m_Langcode = this.m_Langcode;
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ReqGetScreen obj)
		{
			// Returns false for a null argument; otherwise fields are checked in declaration order
			// and the first difference returns false.
			if (obj != null)
			{
				if ((this.m_ApplicationRegistration == null && obj.m_ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration == null))
					return false;
				if (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration != null)
				{
					// Children are compared by calling Equals on the argument's child with this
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
				if ((this.m_EventInfo == null && obj.m_EventInfo != null) || (this.m_EventInfo != null && obj.m_EventInfo == null))
					return false;
				if (this.m_EventInfo != null && obj.m_EventInfo != null)
				{
					if (!obj.m_EventInfo.Equals(this.m_EventInfo))
						return false;
				}
				if ((this.m_Langcode == null && obj.m_Langcode != null) || (this.m_Langcode != null && obj.m_Langcode == null))
					return false;
				if (this.m_Langcode != null && obj.m_Langcode != null)
				{
					// Ordinal, case-sensitive comparison of language codes.
					if (!obj.m_Langcode.Equals(this.m_Langcode))
						return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// ApplicationRegistration ReqGetScreen class.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration;}
            // Setters keep the caller's reference, so the caller and this object share the child
            // until Clone makes a copy.
            set { m_ApplicationRegistration = value;}
        }
        /// <summary>
        /// DeviceInformation ReqGetScreen class.
        /// </summary>
        public DeviceInformation DeviceInformation
		{
			get { return m_DeviceInformation;}
			set { m_DeviceInformation = value;}
		}
        /// <summary>
        /// Session ReqGetScreen class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session Session
		{
			get { return m_Session;}
			set { m_Session = value;}
		}
        /// <summary>
        /// User ReqGetScreen class.
        /// </summary>
        public User User
		{
			get { return m_User;}
			set { m_User = value;}
		}
        /// <summary>
        /// EventInfo ReqGetScreen class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.EventInfoNS.EventInfo EventInfo
		{
			get { return m_EventInfo;}
			set { m_EventInfo = value;}
		}
        /// <summary>
        /// Langcode ReqGetScreen class.
        /// </summary>
        public string Langcode
		{
			get { return m_Langcode;}
			set { m_Langcode = value;}
		}
	}
	/// <summary>
	/// User class.
	/// </summary>
	public class User
	{
		/// <summary>
		/// All four strings are optional and compared separately; for example, equal ID and Name
		/// with different ServerName values make two users unequal.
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
			// Each string reference is copied as it is, with no check or trimming.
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
				// For each field, null matches only null.
				if ((this.m_ID == null && obj.m_ID != null) || (this.m_ID != null && obj.m_ID == null))
					return false;
				if (this.m_ID != null && obj.m_ID != null)
				{
					// Non-null strings must be equal under ordinal, case-sensitive comparison.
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
			get { return m_ID;}
			// Stores the value without any check; null is allowed and is kept through Clone and
			// Equals.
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
