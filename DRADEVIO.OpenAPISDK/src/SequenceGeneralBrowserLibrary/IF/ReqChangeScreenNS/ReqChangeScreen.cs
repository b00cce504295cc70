/*
 * A data model that converts to and from XML through DataModelsBase and groups an
 * ApplicationRegistration, a session, a screen, scan and print settings, a URL string, optional
 * message information and start-application information, each optional and null by default. Clone
 * and Equals visit these fields in the same order: Clone fills a fresh instance by calling each
 * non-null child's Clone, and Equals compares field by field through each child's Equals.
 * ApplicationRegistration in this namespace is a pair of No and ID strings that follows the same
 * copy and compare pattern.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Common;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS
{
	/// <summary>
	/// ApplicationRegistration class.
	/// </summary>
	public class ApplicationRegistration
	{
		/// <summary>
		/// Both strings are optional; in Equals, null matches only null.
		/// </summary>
		private string m_No;
		private string m_ID;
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
			// Strings are copied by reference; .NET strings are immutable, so neither object can
			// change the text seen by the other.
			obj.m_No = this.m_No;
			obj.m_ID = this.m_ID;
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
				// A null value on one side and a non-null value on the other is a mismatch, while
				// two nulls count as equal.
				if ((this.m_No == null && obj.m_No != null) || (this.m_No != null && obj.m_No == null))
					return false;
				if (this.m_No != null && obj.m_No != null)
				{
					// String.Equals compares ordinally and case-sensitively, so "A" and "a"
					// differ.
					if (!obj.m_No.Equals(this.m_No))
						return false;
				}
				if ((this.m_ID == null && obj.m_ID != null) || (this.m_ID != null && obj.m_ID == null))
					return false;
				if (this.m_ID != null && obj.m_ID != null)
				{
					if (!obj.m_ID.Equals(this.m_ID))
						return false;
				}
				return true;
			}
			return false;
		}
        /// <summary>
        /// No ApplicationRegistration class.
        /// </summary>
        public string No
		{
			get { return m_No;}
			set { m_No = value;}
		}
        /// <summary>
        /// ID ApplicationRegistration class.
        /// </summary>
        public string ID
		{
			get { return m_ID;}
			set { m_ID = value;}
		}
	}
	/// <summary>
	/// ReqChangeScreen class.
	/// </summary>
	public class ReqChangeScreen : DataModelsBase
	{
        /// <summary>
        /// Every field is optional: Clone skips a null field, and Equals matches a null field only
        /// with null.
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session m_Session;
		private Screen m_Screen;
		private ScanSetting m_ScanSetting;
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS.PrintSetting m_PrintSetting;
		private string m_URL;
		private OptionalMessageInfo m_OptionalMessageInfo;
		private StartApplicationInformation m_StartApplicationInformation;

		/// <summary>
		/// Constructor
		/// </summary>
		public ReqChangeScreen()
        {
            // m_URL is not assigned here but starts null, as every reference field does by
            // default.
            m_ApplicationRegistration = null;
			m_Session = null;
			m_Screen = null;
			m_ScanSetting = null;
			m_PrintSetting = null;
			m_OptionalMessageInfo = null;
			m_StartApplicationInformation = null;
        }
		
        /// <summary>
        /// conver to XML
        /// </summary>
        /// <returns>XML text</returns>
        public string XmlSerialize()
        {
            // Passes straight through to DataModelsBase.XmlSerialize; this class adds no
            // formatting of its own.
            return base.XmlSerialize();
        }

        /// <summary>
        /// convert XML to class member values
		/// </summary>
		/// <param name="s">Input data</param>
		/// <returns>ReqChangeScreen instance</returns>
		public new ReqChangeScreen XmlDeserialize(string s)
        {
            // The base result is cast, so an object of any other type makes the cast throw
            // InvalidCastException, while a null result comes back as null.
            return (ReqChangeScreen)base.XmlDeserialize(s);
        }

        /// <summary>
        /// shallow copy
        /// </summary>
        /// <returns>ReqChangeScreen instance</returns>
        public ReqChangeScreen Clone()
		{
			// Starts from a fresh instance with every field null, so a field that is null here
			// stays null in the copy.
			ReqChangeScreen obj = new ReqChangeScreen();
			if (this.m_ApplicationRegistration != null)
				obj.m_ApplicationRegistration = this.m_ApplicationRegistration.Clone();
			if (this.m_Session != null)
				obj.m_Session = this.m_Session.Clone();
			if (this.m_Screen != null)
				obj.m_Screen = this.m_Screen.Clone();
			if (this.m_ScanSetting != null)
				obj.m_ScanSetting = this.m_ScanSetting.Clone();
			if (this.m_PrintSetting != null)
				obj.m_PrintSetting = this.m_PrintSetting.Clone();
			// The URL string is shared by reference instead of being cloned.
			obj.m_URL = this.m_URL;
			if (this.m_OptionalMessageInfo != null)
				obj.m_OptionalMessageInfo = this.m_OptionalMessageInfo.Clone();
			if (this.m_StartApplicationInformation != null)
				obj.m_StartApplicationInformation = this.m_StartApplicationInformation.Clone();
			return obj;
		}
		/// <summary>
		/// Check that the specified parameters are equal
		/// </summary>
		/// <param name="obj">Specified object</param>
		/// <returns>Comparison result</returns>
		public bool Equals(ReqChangeScreen obj)
		{
			// Fields are checked in declaration order and the first mismatch returns false; a null
			// argument returns false.
			if (obj != null)
			{
				if ((this.m_ApplicationRegistration == null && obj.m_ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration == null))
					return false;
				if (this.m_ApplicationRegistration != null && obj.m_ApplicationRegistration != null)
				{
					// Child objects are compared by calling Equals on the argument's child with
					// this object's child as the parameter.
					if (!obj.m_ApplicationRegistration.Equals(this.m_ApplicationRegistration))
						return false;
				}
				if ((this.m_Session == null && obj.m_Session != null) || (this.m_Session != null && obj.m_Session == null))
					return false;
				if (this.m_Session != null && obj.m_Session != null)
				{
					if (!obj.m_Session.Equals(this.m_Session))
						return false;
				}
				if ((this.m_Screen == null && obj.m_Screen != null) || (this.m_Screen != null && obj.m_Screen == null))
					return false;
				if (this.m_Screen != null && obj.m_Screen != null)
				{
					if (!obj.m_Screen.Equals(this.m_Screen))
						return false;
				}
				if ((this.m_ScanSetting == null && obj.m_ScanSetting != null) || (this.m_ScanSetting != null && obj.m_ScanSetting == null))
					return false;
				if (this.m_ScanSetting != null && obj.m_ScanSetting != null)
				{
					if (!obj.m_ScanSetting.Equals(this.m_ScanSetting))
						return false;
				}
				if ((this.m_PrintSetting == null && obj.m_PrintSetting != null) || (this.m_PrintSetting != null && obj.m_PrintSetting == null))
					return false;
				if (this.m_PrintSetting != null && obj.m_PrintSetting != null)
				{
					if (!obj.m_PrintSetting.Equals(this.m_PrintSetting))
						return false;
				}
				if ((this.m_URL == null && obj.m_URL != null) || (this.m_URL != null && obj.m_URL == null))
					return false;
				if (this.m_URL != null && obj.m_URL != null)
				{
					// The URL is compared with ordinal, case-sensitive string equality, so URLs
					// differing only in letter case are unequal.
					if (!obj.m_URL.Equals(this.m_URL))
						return false;
				}
				if ((this.m_OptionalMessageInfo == null && obj.m_OptionalMessageInfo != null) || (this.m_OptionalMessageInfo != null && obj.m_OptionalMessageInfo == null))
					return false;
				if (this.m_OptionalMessageInfo != null && obj.m_OptionalMessageInfo != null)
				{
					if (!obj.m_OptionalMessageInfo.Equals(this.m_OptionalMessageInfo))
						return false;
				}
				if ((this.m_StartApplicationInformation == null && obj.m_StartApplicationInformation != null) || (this.m_StartApplicationInformation != null && obj.m_StartApplicationInformation == null))
					return false;
				if (this.m_StartApplicationInformation != null && obj.m_StartApplicationInformation != null)
				{
					if (!obj.m_StartApplicationInformation.Equals(this.m_StartApplicationInformation))
						return false;
				}
				return true;
			}
			return false;
		}

        /// <summary>
        /// ApplicationRegistration ReqChangeScreen class.
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration;}
            // Setters store the given reference, so the caller and this object share the same
            // child until Clone produces a separate copy.
            set { m_ApplicationRegistration = value;}
        }
        /// <summary>
        /// Session ReqChangeScreen class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session Session
		{
			get { return m_Session;}
			// Assigning null makes Clone leave the session null in the copy and makes Equals
			// require a null session on the other side.
			set { m_Session = value;}
		}
        /// <summary>
        /// Screen ReqChangeScreen class.
        /// </summary>
        public Screen Screen
		{
			get { return m_Screen;}
			set { m_Screen = value;}
		}
        /// <summary>
        /// ScanSetting ReqChangeScreen class.
        /// </summary>
        public ScanSetting ScanSetting
		{
			get { return m_ScanSetting;}
			set { m_ScanSetting = value;}
		}
        /// <summary>
        /// PrintSetting ReqChangeScreen class.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS.PrintSetting PrintSetting
		{
			get { return m_PrintSetting;}
			set { m_PrintSetting = value;}
		}
        /// <summary>
        /// URL ReqChangeScreen class.
        /// </summary>
        public string URL
		{
			get { return m_URL;}
			set { m_URL = value;}
		}
        /// <summary>
        /// OptionalMessageInfo ReqChangeScreen class.
        /// </summary>
        public OptionalMessageInfo OptionalMessageInfo
		{
			get { return m_OptionalMessageInfo;}
			set { m_OptionalMessageInfo = value;}
		}
        /// <summary>
        /// StartApplicationInformation ReqChangeScreen class.
        /// </summary>
        public StartApplicationInformation StartApplicationInformation
		{
			get { return m_StartApplicationInformation;}
			set { m_StartApplicationInformation = value;}
		}
	}
}
