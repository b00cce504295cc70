/*
 * Models a job status report as a tree: RptJobStatus holds session, application, device, user and
 * job parts. JobInformation in turn holds basic IDs, a configuration of status and event strings,
 * original counts and a job type. Every class offers Clone and Equals methods that recurse down
 * this tree, so a copy shares no mutable object with its source, and equality holds only when
 * every nested part matches. The leaf classes store all values, counts included, as strings. Only
 * RptJobStatus extends DataModelsBase and exposes XML conversion through it.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS {
	/// <summary>
	/// Pairs the job's own ID with the driver's job ID. Both are plain strings that the setters
	/// store without any format check.
	/// </summary>
	public class BasicInformation {
		private string m_JobID;
		private string m_DriverJobID;

		public BasicInformation() {;}

		public BasicInformation Clone()
		{
			BasicInformation ret=new BasicInformation();

			ret.JobID=m_JobID;
			ret.DriverJobID = m_DriverJobID;

			return ret;
		}

		/// <summary>
		/// Equality requires both IDs to match, with null matching only null. The comparison is
		/// ordinal, so IDs that differ only in case are unequal.
		/// </summary>
		public bool Equals(BasicInformation obj)
		{
 			if (obj != null) {
 				// A null on one side only means the IDs differ. After this check both values are
 				// null or both are set, so the next test only needs to look at obj.JobID.
 				if((m_JobID==null && obj.JobID!=null) || (m_JobID!=null && obj.JobID==null)) return(false);
				if(obj.JobID!=null) {
					if(!obj.JobID.Equals(m_JobID)) return(false);
				}
 				if((m_DriverJobID==null && obj.DriverJobID!=null) || (m_DriverJobID!=null && obj.DriverJobID==null)) return(false);
				if(obj.DriverJobID!=null) {
					if(!obj.DriverJobID.Equals(m_DriverJobID)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string JobID
		{
			set {m_JobID=value;}
			get {return(m_JobID);}
		}
		public string DriverJobID
		{
			set {m_DriverJobID=value;}
			get {return(m_DriverJobID);}
		}
		#endregion 

	} // end class BasicInformation

	/// <summary>
	/// Holds five independent string fields with no checks between them, so any mix of values and
	/// nulls can be set.
	/// </summary>
	public class Configuration {
		private string m_Status;
		private string m_ScanEvent;
		private string m_PullPrintEvent;
		private string m_ResultInformation;
		private string m_StoppedState;

		public Configuration() {;}

		public Configuration Clone()
		{
			Configuration ret=new Configuration();

			ret.Status=m_Status;
			ret.ScanEvent= m_ScanEvent;
			ret.PullPrintEvent= m_PullPrintEvent;
			ret.ResultInformation=m_ResultInformation;
			ret.StoppedState=m_StoppedState;

			return ret;
		}

		/// <summary>
		/// Returns false at the first differing field, in declaration order. All five fields must
		/// match, and a field that is null on both sides counts as matching.
		/// </summary>
		public bool Equals(Configuration obj)
		{
 			if (obj != null) {
 				if((m_Status==null && obj.Status!=null) || (m_Status!=null && obj.Status==null)) return(false);
				if(obj.Status!=null) {
					if(!obj.Status.Equals(m_Status)) return(false);
				}
 				if((m_ScanEvent==null && obj.ScanEvent!=null) || (m_ScanEvent!=null && obj.ScanEvent==null)) return(false);
				if(obj.ScanEvent!=null) {
					if(!obj.ScanEvent.Equals(m_ScanEvent)) return(false);
				}
 				if((m_PullPrintEvent==null && obj.PullPrintEvent!=null) || (m_PullPrintEvent!=null && obj.PullPrintEvent==null)) return(false);
				if(obj.PullPrintEvent!=null) {
					if(!obj.PullPrintEvent.Equals(m_PullPrintEvent)) return(false);
				}
 				if((m_ResultInformation==null && obj.ResultInformation!=null) || (m_ResultInformation!=null && obj.ResultInformation==null)) return(false);
				if(obj.ResultInformation!=null) {
					if(!obj.ResultInformation.Equals(m_ResultInformation)) return(false);
				}
 				if((m_StoppedState==null && obj.StoppedState!=null) || (m_StoppedState!=null && obj.StoppedState==null)) return(false);
				if(obj.StoppedState!=null) {
					if(!obj.StoppedState.Equals(m_StoppedState)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string Status
		{
			set {m_Status=value;}
			get {return(m_Status);}
		}
		public string ScanEvent
		{
			set {m_ScanEvent=value;}
			get {return(m_ScanEvent);}
		}
		public string PullPrintEvent
		{
			set {m_PullPrintEvent=value;}
			get {return(m_PullPrintEvent);}
		}
		public string ResultInformation
		{
			set {m_ResultInformation=value;}
			get {return(m_ResultInformation);}
		}
		public string StoppedState
		{
			set {m_StoppedState=value;}
			get {return(m_StoppedState);}
		}
		#endregion 

	} // end class Configuration

	/// <summary>
	/// Holds a single DeviceID string; Equals treats two nulls as equal.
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
	/// Counts are held as text, so they are never parsed or range-checked here. Equals compares the
	/// text itself, so "01" and "1" count as different.
	/// </summary>
	public class OriginalInformation {
		private string m_NoOfStes;
		private string m_NoOfOriginals;

		public OriginalInformation() {;}

		public OriginalInformation Clone()
		{
			OriginalInformation ret=new OriginalInformation();

			// Copies both count strings as they are, without normalising them.
			ret.NoOfStes=m_NoOfStes;
			ret.NoOfOriginals=m_NoOfOriginals;

			return ret;
		}

		public bool Equals(OriginalInformation obj)
		{
 			if (obj != null) {
 				if((m_NoOfStes==null && obj.NoOfStes!=null) || (m_NoOfStes!=null && obj.NoOfStes==null)) return(false);
				if(obj.NoOfStes!=null) {
					if(!obj.NoOfStes.Equals(m_NoOfStes)) return(false);
				}
 				if((m_NoOfOriginals==null && obj.NoOfOriginals!=null) || (m_NoOfOriginals!=null && obj.NoOfOriginals==null)) return(false);
				if(obj.NoOfOriginals!=null) {
					if(!obj.NoOfOriginals.Equals(m_NoOfOriginals)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string NoOfStes
		{
			set {m_NoOfStes=value;}
			get {return(m_NoOfStes);}
		}
		public string NoOfOriginals
		{
			set {m_NoOfOriginals=value;}
			get {return(m_NoOfOriginals);}
		}
		#endregion 

	} // end class OriginalInformation

	/// <summary>
	/// Top of the report tree. Each of the five parts starts as null and may stay null, and both
	/// Clone and Equals allow for that.
	/// </summary>
	public class RptJobStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session m_Session;
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private User m_User;
		private JobInformation m_JobInformation;

		public RptJobStatus():base()
		{
			this.m_Session = null;
			this.m_ApplicationRegistration = null;
			this.m_DeviceInformation = null;
			this.m_User = null;
			this.m_JobInformation = null;
		}

		/// <summary>
		/// Hides the base method with new, so this version runs only when it is called through an
		/// RptJobStatus reference. DataModelsBase does the actual work.
		/// </summary>
		public new string XmlSerialize() 
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// Casts whatever the base parses. A result of another type throws InvalidCastException,
		/// and a null result is returned as null.
		/// </summary>
		public new RptJobStatus XmlDeserialize(string s)
		{
			return (RptJobStatus) base.XmlDeserialize(s);
		}

		/// <summary>
		/// Makes a deep copy: each non-null part is replaced by its own Clone, so the copy and this
		/// object can be edited independently. Null parts stay null; for example, a status with
		/// only User set yields a copy with only a new User.
		/// </summary>
		public RptJobStatus Clone()
		{
			RptJobStatus ret=new RptJobStatus();

			if(m_Session!=null) {
				ret.Session=m_Session.Clone();
			}

			if(m_ApplicationRegistration!=null) {
				ret.ApplicationRegistration=m_ApplicationRegistration.Clone();
			}

			if(m_DeviceInformation!=null) {
				ret.DeviceInformation=m_DeviceInformation.Clone();
			}

			if(m_User!=null) {
				ret.User=m_User.Clone();
			}

			if(m_JobInformation!=null) {
				ret.JobInformation=m_JobInformation.Clone();
			}

			return ret;
		}

		/// <summary>
		/// Compares the parts in the order Session, ApplicationRegistration, DeviceInformation,
		/// User, JobInformation, and stops at the first mismatch. Each part's own Equals does the
		/// deep comparison, so two reports built separately with the same values are equal. The
		/// parameter is typed, so a call made through an object reference uses object.Equals
		/// instead of this method.
		/// </summary>
		public bool Equals(RptJobStatus obj)
		{
 			if (obj != null) {
				if(	(m_Session==null && obj.Session!=null) ||
					(m_Session!=null && obj.Session==null) ) return(false);
				if(obj.Session!=null) {
					if(!obj.Session.Equals(m_Session)) return(false);
				}
  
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
  
				if(	(m_JobInformation==null && obj.JobInformation!=null) ||
					(m_JobInformation!=null && obj.JobInformation==null) ) return(false);
				if(obj.JobInformation!=null) {
					if(!obj.JobInformation.Equals(m_JobInformation)) return(false);
				}
  
			} else {
				return(false);
			}
			return(true);
		}

        #region property
        /// <summary>
        /// Information on the Session
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session Session
		{
			// Stores the reference as given; Clone is the way to get an independent Session.
			set {m_Session=value;}
			get {return(m_Session);}
		}

        /// <summary>
        /// Application(service) information
		/// </summary>
		public ApplicationRegistration ApplicationRegistration
		{
			set {m_ApplicationRegistration=value;}
			get {return(m_ApplicationRegistration);}
		}

        /// <summary>
        /// Device information
		/// </summary>
		public DeviceInformation DeviceInformation
		{
			set {m_DeviceInformation=value;}
			get {return(m_DeviceInformation);}
		}

        /// <summary>
        /// User information
		/// </summary>
		public User User
		{
			set {m_User=value;}
			get {return(m_User);}
		}

        /// <summary>
        /// Information on the specific job.
		/// </summary>
		public JobInformation JobInformation
		{
			set {m_JobInformation=value;}
			get {return(m_JobInformation);}
		}
		#endregion 

	} // end class RptJobStatus

	/// <summary>
	/// Middle of the tree: three nested objects that start as null, plus a JobType string.
	/// </summary>
	public class JobInformation {
		private BasicInformation m_BasicInformation;
		private Configuration m_Configuration;
		private OriginalInformation m_OriginalInformation;
		private string m_JobType;
		public JobInformation() {
			m_BasicInformation = null;
			m_Configuration = null;
			m_OriginalInformation = null;
		}

		/// <summary>
		/// Nested parts are cloned only when they are present. JobType is a string and is copied by
		/// reference, which is enough because strings cannot change.
		/// </summary>
		public JobInformation Clone()
		{
			JobInformation ret=new JobInformation();
			if(m_BasicInformation!=null) {
				ret.BasicInformation=m_BasicInformation.Clone();
			}
			if(m_Configuration!=null) {
				ret.Configuration=m_Configuration.Clone();
			}
			if(m_OriginalInformation!=null) {
				ret.OriginalInformation=m_OriginalInformation.Clone();
			}
			ret.JobType=m_JobType;
			return ret;
		}

		/// <summary>
		/// All four members must match. For example, two jobs whose Configuration differs only in
		/// ScanEvent are unequal even when their BasicInformation and JobType agree.
		/// </summary>
		public bool Equals(JobInformation obj)
		{
 			if (obj != null) {
 				if((m_BasicInformation==null && obj.BasicInformation!=null) || (m_BasicInformation!=null && obj.BasicInformation==null)) return(false);
				if(obj.BasicInformation!=null) {
					if(!obj.BasicInformation.Equals(m_BasicInformation)) return(false);
				}
 				if((m_Configuration==null && obj.Configuration!=null) || (m_Configuration!=null && obj.Configuration==null)) return(false);
				if(obj.Configuration!=null) {
					if(!obj.Configuration.Equals(m_Configuration)) return(false);
				}
 				if((m_OriginalInformation==null && obj.OriginalInformation!=null) || (m_OriginalInformation!=null && obj.OriginalInformation==null)) return(false);
				if(obj.OriginalInformation!=null) {
					if(!obj.OriginalInformation.Equals(m_OriginalInformation)) return(false);
				}
 				if((m_JobType==null && obj.JobType!=null) || (m_JobType!=null && obj.JobType==null)) return(false);
				if(obj.JobType!=null) {
					if(!obj.JobType.Equals(m_JobType)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		/// <summary>
		/// The setter stores the given object itself, so later edits to that object show up here;
		/// call Clone first to keep the two apart.
		/// </summary>
		public BasicInformation BasicInformation
		{
			set {m_BasicInformation=value;}
			get {return(m_BasicInformation);}
		}
		public Configuration Configuration
		{
			set {m_Configuration=value;}
			get {return(m_Configuration);}
		}
		public OriginalInformation OriginalInformation
		{
			set {m_OriginalInformation=value;}
			get {return(m_OriginalInformation);}
		}
		public string JobType
		{
			set {m_JobType=value;}
			get {return(m_JobType);}
		}
		#endregion 

	} // end class JobInformation

	/// <summary>
	/// Holds a user's identity as two strings. Clone copies both, and Equals requires both to
	/// match, with null matching only null.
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
