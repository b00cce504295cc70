/*
 * Keeps an array of StatusErrorInfo entries. Add and RemoveAt change it by building a new array
 * filled with clones of the kept entries, rather than resizing the existing one. Clone copies the
 * array element by element, and Equals compares lengths and then each position in order. The array
 * property serializes each entry as its own StatusErrorInfo element, with no wrapping element.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS {
	/// <summary>
	/// Error information list
	/// </summary>
	public class ErrorInfoList {
		private StatusErrorInfo[] m_StatusErrorInfo;
		public ErrorInfoList() {
			m_StatusErrorInfo = null;
		}

		public ErrorInfoList Clone()
		{
			ErrorInfoList ret=new ErrorInfoList();
			if(m_StatusErrorInfo!=null) {
				ret.StatusErrorInfo=new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[m_StatusErrorInfo.Length];
				for(int i=0; i<m_StatusErrorInfo.Length; i++) {
					if(m_StatusErrorInfo[i]!=null) {
						ret.StatusErrorInfo[i]=m_StatusErrorInfo[i].Clone();
					}
				}
			}
			return ret;
		}

		public bool Equals(ErrorInfoList obj)
		{
 			if (obj != null) {
				if(obj!=null) {
					if(	(m_StatusErrorInfo==null && obj.StatusErrorInfo!=null) ||
						(m_StatusErrorInfo!=null && obj.StatusErrorInfo==null) ) return(false);
					if(m_StatusErrorInfo!=null && obj.StatusErrorInfo!=null ) {
						if(m_StatusErrorInfo.Length!=obj.StatusErrorInfo.Length) return(false);
						for(int i=0; i<m_StatusErrorInfo.Length; i++) {
							if(	(m_StatusErrorInfo[i]==null && obj.StatusErrorInfo[i]!=null) ||
								(m_StatusErrorInfo[i]!=null && obj.StatusErrorInfo[i]==null) ) return(false);
							if(m_StatusErrorInfo[i]!=null && obj.StatusErrorInfo[i]!=null ) {
								if(!obj.StatusErrorInfo[i].Equals(m_StatusErrorInfo[i])) return(false);
							}
						}
					}
				} else {
					return(false);
				}
			} else {
				return(false);
			}
			return(true);
		}

		/// <summary>
		/// Returns the new entry's index; for example, with two entries the new array has three and
		/// 2 is returned. The earlier entries are cloned too, so references taken before the call
		/// no longer point into the list. A null target throws NullReferenceException.
		/// </summary>
		public int Add(StatusErrorInfo target)
		{
			if(m_StatusErrorInfo==null) {
				m_StatusErrorInfo=new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[0];
			}
			StatusErrorInfo[] array=new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[m_StatusErrorInfo.Length+1];
			for(int i=0; i<m_StatusErrorInfo.Length; i++) {
				if(m_StatusErrorInfo[i]!=null) {
					array[i]=m_StatusErrorInfo[i].Clone();
				}
			}
			array[m_StatusErrorInfo.Length]=target.Clone();
			m_StatusErrorInfo=array;
			return(m_StatusErrorInfo.Length-1);
		}

		/// <summary>
		/// A missing array or an out-of-range index leaves the list unchanged. accessidx also moves
		/// past null slots, so order is kept: removing index 1 of three entries puts entries 0 and
		/// 2 at positions 0 and 1. Removing the last remaining entry leaves an empty array, not
		/// null.
		/// </summary>
		public void RemoveAt(int target)
		{
			if (m_StatusErrorInfo == null) return;
			if (target < 0 || target >= m_StatusErrorInfo.Length) return;
			int accessidx = 0;
			DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] array=new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[m_StatusErrorInfo.Length-1];
			for(int i=0; i < m_StatusErrorInfo.Length; i++) {
				if(target != i) {
					if(m_StatusErrorInfo[i]!=null) {
						if (accessidx < array.Length) {
							array[accessidx]=m_StatusErrorInfo[i].Clone();
						}
					}
					accessidx++;
				}
			}
			m_StatusErrorInfo=array;
		}

		/// <summary>
		/// Error information
		/// </summary>
		[System.Xml.Serialization.XmlElement("StatusErrorInfo")]
		public StatusErrorInfo[] StatusErrorInfo
		{
			set {m_StatusErrorInfo=value;}
			get {return(m_StatusErrorInfo);}
		}
	} // end class ErrorInfoList
} // end namespace
