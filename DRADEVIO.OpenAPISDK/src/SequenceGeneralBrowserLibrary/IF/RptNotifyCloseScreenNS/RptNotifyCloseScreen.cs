/*
 * Models a report that a screen was closed: RptNotifyCloseScreen holds the application node,
 * device, user and a CloseInfo. CloseInfo gives a reason string and an optional EventInfo that
 * names a screen and a source by ID. Each class pairs a deep Clone with a field-by-field Equals
 * that recurses into nested parts, with nulls matching only nulls. Only the top class extends
 * DataModelsBase and passes XML conversion to it. These classes share names with those in the job
 * status model but are separate types in their own namespace.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS {
	/// <summary>
	/// Holds one Node string; Equals compares it ordinally, and two nulls are equal.
	/// </summary>
	public class ApplicationRegistration {
		private string m_Node;

		public ApplicationRegistration() {;}

		public ApplicationRegistration Clone()
		{
			ApplicationRegistration ret=new ApplicationRegistration();

			ret.Node=m_Node;

			return ret;
		}

		public bool Equals(ApplicationRegistration obj)
		{
 			// A null argument returns false; otherwise a null Node matches only a null Node.
 			if (obj != null) {
 				if((m_Node==null && obj.Node!=null) || (m_Node!=null && obj.Node==null)) return(false);
				if(obj.Node!=null) {
					if(!obj.Node.Equals(m_Node)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string Node
		{
			set {m_Node=value;}
			get {return(m_Node);}
		}
		#endregion 

	} // end class ApplicationRegistration

	/// <summary>
	/// Reason is a string. EventInfo starts as null and is present only once it is set.
	/// </summary>
	public class CloseInfo {
		private string m_Reason;
		private EventInfo m_EventInfo;
		public CloseInfo() {
			m_EventInfo = null;
		}

		/// <summary>
		/// Cloning the EventInfo in turn clones its Screen and Source, so the whole branch is
		/// copied.
		/// </summary>
		public CloseInfo Clone()
		{
			CloseInfo ret=new CloseInfo();
			ret.Reason=m_Reason;
			if(m_EventInfo!=null) {
				ret.EventInfo=m_EventInfo.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Both Reason and EventInfo must match. A CloseInfo with an EventInfo never equals one
		/// without, even when the reasons agree.
		/// </summary>
		public bool Equals(CloseInfo obj)
		{
 			if (obj != null) {
 				if((m_Reason==null && obj.Reason!=null) || (m_Reason!=null && obj.Reason==null)) return(false);
				if(obj.Reason!=null) {
					if(!obj.Reason.Equals(m_Reason)) return(false);
				}
 				if((m_EventInfo==null && obj.EventInfo!=null) || (m_EventInfo!=null && obj.EventInfo==null)) return(false);
				if(obj.EventInfo!=null) {
					if(!obj.EventInfo.Equals(m_EventInfo)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string Reason
		{
			set {m_Reason=value;}
			get {return(m_Reason);}
		}
		/// <summary>
		/// Setting null removes the event data, and Clone and Equals then treat it as absent.
		/// </summary>
		public EventInfo EventInfo
		{
			set {m_EventInfo=value;}
			get {return(m_EventInfo);}
		}
		#endregion 

	} // end class CloseInfo

	/// <summary>
	/// Holds a single DeviceID string, which Clone copies and Equals compares ordinally.
	/// </summary>
	public class DeviceInformation {
		private string m_DeviceID;

		public DeviceInformation() {;}

		public DeviceInformation Clone()
		{
			DeviceInformation ret=new DeviceInformation();

			ret.DeviceID=m_DeviceID;

			return ret;
		}

		public bool Equals(DeviceInformation obj)
		{
 			if (obj != null) {
 				if((m_DeviceID==null && obj.DeviceID!=null) || (m_DeviceID!=null && obj.DeviceID==null)) return(false);
				if(obj.DeviceID!=null) {
					if(!obj.DeviceID.Equals(m_DeviceID)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string DeviceID
		{
			set {m_DeviceID=value;}
			get {return(m_DeviceID);}
		}
		#endregion 

	} // end class DeviceInformation

	/// <summary>
	/// Holds four parts, all null after construction; nothing here requires any of them to be set
	/// before serializing or comparing.
	/// </summary>
	public class RptNotifyCloseScreen : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private User m_User;
		private CloseInfo m_CloseInfo;

		public RptNotifyCloseScreen():base()
		{
			this.m_ApplicationRegistration = null;
			this.m_DeviceInformation = null;
			this.m_User = null;
			this.m_CloseInfo = null;
		}

		public new string XmlSerialize() 
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The base does the parsing. The cast throws InvalidCastException on an object of another
		/// type and passes null through.
		/// </summary>
		public new RptNotifyCloseScreen XmlDeserialize(string s)
		{
			return (RptNotifyCloseScreen) base.XmlDeserialize(s);
		}

		/// <summary>
		/// Each present part is cloned on its own. For example, a report with DeviceInformation and
		/// CloseInfo set yields a copy with new objects for both, while ApplicationRegistration and
		/// User stay null.
		/// </summary>
		public RptNotifyCloseScreen Clone()
		{
			RptNotifyCloseScreen ret=new RptNotifyCloseScreen();

			if(m_ApplicationRegistration!=null) {
				ret.ApplicationRegistration=m_ApplicationRegistration.Clone();
			}

			if(m_DeviceInformation!=null) {
				ret.DeviceInformation=m_DeviceInformation.Clone();
			}

			if(m_User!=null) {
				ret.User=m_User.Clone();
			}

			if(m_CloseInfo!=null) {
				ret.CloseInfo=m_CloseInfo.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Checks ApplicationRegistration, DeviceInformation, User and CloseInfo in that order, and
		/// returns false at the first one that differs in presence or value. The nested Equals
		/// calls reach down to the Screen and Source IDs.
		/// </summary>
		public bool Equals(RptNotifyCloseScreen obj)
		{
 			if (obj != null) {
				if(	(m_ApplicationRegistration==null && obj.ApplicationRegistration!=null) ||
					(m_ApplicationRegistration!=null && obj.ApplicationRegistration==null) ) return(false);
				if(obj.ApplicationRegistration!=null) {
					if(!obj.ApplicationRegistration.Equals(m_ApplicationRegistration)) return(false);
				}
  
				if(	(m_DeviceInformation==null && obj.DeviceInformation!=null) ||
					(m_DeviceInformation!=null && obj.DeviceInformation==null) ) return(false);
				if(obj.DeviceInformation!=null) {
					if(!obj.DeviceInformation.Equals(m_DeviceInformation)) return(false);
				}
  
				if(	(m_User==null && obj.User!=null) ||
					(m_User!=null && obj.User==null) ) return(false);
				if(obj.User!=null) {
					if(!obj.User.Equals(m_User)) return(false);
				}
  
				if(	(m_CloseInfo==null && obj.CloseInfo!=null) ||
					(m_CloseInfo!=null && obj.CloseInfo==null) ) return(false);
				if(obj.CloseInfo!=null) {
					if(!obj.CloseInfo.Equals(m_CloseInfo)) return(false);
				}
  
			} else {
				return(false);
			}
			return(true);
		}

        #region property
        /// <summary>
        /// Information on the application(service)
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			// Stores the given object itself; pass a Clone to keep an independent part.
			set {m_ApplicationRegistration=value;}
			get {return(m_ApplicationRegistration);}
		}

        /// <summary>
        /// Information on the device.
		/// </summary>
		public DeviceInformation DeviceInformation
		{
			set {m_DeviceInformation=value;}
			get {return(m_DeviceInformation);}
		}

        /// <summary>
        /// Information on the user.
		/// </summary>
		public User User
		{
			set {m_User=value;}
			get {return(m_User);}
		}

        /// <summary>
        /// Information on the closed screen.
		/// </summary>
		public CloseInfo CloseInfo
		{
			set {m_CloseInfo=value;}
			get {return(m_CloseInfo);}
		}
		#endregion 

	} // end class RptNotifyCloseScreen

	/// <summary>
	/// Pairs an optional Screen and an optional Source, both null until they are set.
	/// </summary>
	public class EventInfo {
		private Screen m_Screen;
		private Source m_Source;
		public EventInfo() {
			m_Screen = null;
			m_Source = null;
		}

		public EventInfo Clone()
		{
			EventInfo ret=new EventInfo();
			if(m_Screen!=null) {
				ret.Screen=m_Screen.Clone();
			}
			if(m_Source!=null) {
				ret.Source=m_Source.Clone();
			}
			return ret;
		}

		/// <summary>
		/// Returns true only when both objects have the same Screen and Source presence and
		/// matching IDs. For example, the same Screen ID with no Source on one side gives false.
		/// </summary>
		public bool Equals(EventInfo obj)
		{
 			if (obj != null) {
 				if((m_Screen==null && obj.Screen!=null) || (m_Screen!=null && obj.Screen==null)) return(false);
				if(obj.Screen!=null) {
					if(!obj.Screen.Equals(m_Screen)) return(false);
				}
 				if((m_Source==null && obj.Source!=null) || (m_Source!=null && obj.Source==null)) return(false);
				if(obj.Source!=null) {
					if(!obj.Source.Equals(m_Source)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public Screen Screen
		{
			set {m_Screen=value;}
			get {return(m_Screen);}
		}
		public Source Source
		{
			set {m_Source=value;}
			get {return(m_Source);}
		}
		#endregion 

	} // end class EventInfo

	/// <summary>
	/// Identifies a screen by ID only; Clone and Equals cover that one field.
	/// </summary>
	public class Screen {
		private string m_ID;

		public Screen() {;}

		public Screen Clone()
		{
			Screen ret=new Screen();

			ret.ID=m_ID;

			return ret;
		}

		public bool Equals(Screen obj)
		{
 			if (obj != null) {
 				if((m_ID==null && obj.ID!=null) || (m_ID!=null && obj.ID==null)) return(false);
				if(obj.ID!=null) {
					if(!obj.ID.Equals(m_ID)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string ID
		{
			set {m_ID=value;}
			get {return(m_ID);}
		}
		#endregion 

	} // end class Screen

	/// <summary>
	/// Has the same shape as Screen but is a separate type; its Equals takes only a Source.
	/// </summary>
	public class Source {
		private string m_ID;

		public Source() {;}

		public Source Clone()
		{
			Source ret=new Source();

			ret.ID=m_ID;

			return ret;
		}

		public bool Equals(Source obj)
		{
 			if (obj != null) {
 				if((m_ID==null && obj.ID!=null) || (m_ID!=null && obj.ID==null)) return(false);
				if(obj.ID!=null) {
					if(!obj.ID.Equals(m_ID)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string ID
		{
			set {m_ID=value;}
			get {return(m_ID);}
		}
		#endregion 

	} // end class Source

	/// <summary>
	/// Holds ID and Name strings; both must match for Equals, with null matching only null.
	/// </summary>
	public class User {
		private string m_ID;
		private string m_Name;

		public User() {;}

		public User Clone()
		{
			User ret=new User();

			ret.ID=m_ID;
			ret.Name=m_Name;

			return ret;
		}

		public bool Equals(User obj)
		{
 			if (obj != null) {
 				if((m_ID==null && obj.ID!=null) || (m_ID!=null && obj.ID==null)) return(false);
				if(obj.ID!=null) {
					if(!obj.ID.Equals(m_ID)) return(false);
				}
 				if((m_Name==null && obj.Name!=null) || (m_Name!=null && obj.Name==null)) return(false);
				if(obj.Name!=null) {
					if(!obj.Name.Equals(m_Name)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string ID
		{
			set {m_ID=value;}
			get {return(m_ID);}
		}
		public string Name
		{
			set {m_Name=value;}
			get {return(m_Name);}
		}
		#endregion 

	} // end class User

} // end namespace
