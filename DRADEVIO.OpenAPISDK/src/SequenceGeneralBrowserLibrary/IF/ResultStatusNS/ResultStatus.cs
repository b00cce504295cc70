/*
 * Holds a result report: ResultStatus carries two strings and an optional ErrorInfo made of a code
 * and a description. Clone produces a deep copy, cloning the nested ErrorInfo when it is present.
 * Equals walks the same fields, treating two nulls as equal and a null against a value as
 * different. XML conversion is passed through to DataModelsBase, which ResultStatus extends.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS {
	public class ErrorInfo {
		private string m_Code;
		private string m_Description;

		public ErrorInfo() {;}

		public ErrorInfo Clone()
		{
			ErrorInfo ret=new ErrorInfo();

			ret.Code=m_Code;
			ret.Description=m_Description;

			return ret;
		}

		/// <summary>
		/// Compares field by field. A null on one side only returns false, two nulls match, and two
		/// strings are compared with string.Equals, which is ordinal and case-sensitive, so "E01"
		/// and "e01" differ. A null argument returns false.
		/// </summary>
		public bool Equals(ErrorInfo obj)
		{
 			if (obj != null) {
 				if((m_Code==null && obj.Code!=null) || (m_Code!=null && obj.Code==null)) return(false);
 				if(obj.Code!=null) {
					if(!obj.Code.Equals(m_Code)) return(false);
				}
 				if((m_Description==null && obj.Description!=null) || (m_Description!=null && obj.Description==null)) return(false);
 				if(obj.Description!=null) {
					if(!obj.Description.Equals(m_Description)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string Code
		{
			set {m_Code=value;}
			get {return(m_Code);}
		}
		public string Description
		{
			set {m_Description=value;}
			get {return(m_Description);}
		}
		#endregion 

	} // end class ErrorInfo

	public class ResultStatus : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase {
		private string m_ResultStatusInfo;
		private string m_DriverJobID;
		private ErrorInfo m_ErrorInfo;
		public ResultStatus():base()
		{
			m_ErrorInfo = null;
		}

		public new string XmlSerialize() 
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The base does the parsing. The cast throws InvalidCastException if the base returns an
		/// object of another type, and a null result is passed through as null.
		/// </summary>
		public new ResultStatus XmlDeserialize(string s)
		{
			return (ResultStatus) base.XmlDeserialize(s);
		}

		/// <summary>
		/// A null ErrorInfo stays null in the copy. Otherwise the copy gets its own ErrorInfo, so
		/// editing one object does not change the other.
		/// </summary>
		public ResultStatus Clone()
		{
			ResultStatus ret=new ResultStatus();
			ret.ResultStatusInfo=m_ResultStatusInfo;
			ret.DriverJobID=m_DriverJobID;
			if(m_ErrorInfo!=null) {
				ret.ErrorInfo=m_ErrorInfo.Clone();
			}
			return ret;
		}

		public bool Equals(ResultStatus obj)
		{
 			if (obj != null) {
 				if((m_ResultStatusInfo==null && obj.ResultStatusInfo!=null) || (m_ResultStatusInfo!=null && obj.ResultStatusInfo==null)) return(false);
				if(obj.ResultStatusInfo!=null) {
					if(!obj.ResultStatusInfo.Equals(m_ResultStatusInfo)) return(false);
				}
 				if((m_DriverJobID==null && obj.DriverJobID!=null) || (m_DriverJobID!=null && obj.DriverJobID==null)) return(false);
				if(obj.DriverJobID!=null) {
					if(!obj.DriverJobID.Equals(m_DriverJobID)) return(false);
				}
 				if((m_ErrorInfo==null && obj.ErrorInfo!=null) || (m_ErrorInfo!=null && obj.ErrorInfo==null)) return(false);
				if(obj.ErrorInfo!=null) {
					if(!obj.ErrorInfo.Equals(m_ErrorInfo)) return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

        #region property
		public string ResultStatusInfo
		{
			set {m_ResultStatusInfo=value;}
			get {return(m_ResultStatusInfo);}
		}
		public string DriverJobID
		{
			set {m_DriverJobID=value;}
			get {return(m_DriverJobID);}
		}
		public ErrorInfo ErrorInfo
		{
			set {m_ErrorInfo=value;}
			get {return(m_ErrorInfo);}
		}
		#endregion 

	} // end class ResultStatus

} // end namespace
