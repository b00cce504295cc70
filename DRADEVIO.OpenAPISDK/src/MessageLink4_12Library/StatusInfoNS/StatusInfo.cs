/*
 * Holds a status report: a TotalStatus string plus an optional ErrorInfoList, which wraps an array
 * of StatusErrorInfo entries, each carrying a process name, a status ID, a Result and a Fault.
 * Clone copies strings by reference, since strings are immutable, and clones every nested object,
 * so a copy shares no mutable state with its source. Equals walks the same tree member by member:
 * null matches only null, and nested objects are compared with their own Equals. ErrorInfoList.Add
 * and RemoveAt replace the whole array on each call and store clones rather than the caller's
 * objects.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.Common.FaultNS;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS
{
    /// <summary>
    /// A null array and a zero-length array are different states here: Equals treats them as
    /// unequal, and RemoveAt on the last entry leaves a zero-length array, not null.
    /// </summary>
    public class ErrorInfoList
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ErrorInfoList()
        {
            // Null means the list has never held entries; Add creates the array on first use.
            m_StatusErrorInfo = null;
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public ErrorInfoList Clone()
        {
            ErrorInfoList obj = new ErrorInfoList();
            if (m_StatusErrorInfo != null)
            {
                // The copy keeps the source's length and positions, so null slots stay null at the
                // same index, e.g. [A, null] clones to [A', null].
                obj.StatusErrorInfo = new StatusErrorInfo[m_StatusErrorInfo.Length];
                for (int indexf = 0; indexf < m_StatusErrorInfo.Length; indexf++)
                {
                    if (m_StatusErrorInfo[indexf] != null)
                    {
                        obj.StatusErrorInfo[indexf] = m_StatusErrorInfo[indexf].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(ErrorInfoList obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A list whose array is null is not equal to one whose array is empty, even though
            // neither holds any entries.
            if ((m_StatusErrorInfo == null && obj.StatusErrorInfo != null) || (m_StatusErrorInfo != null && obj.StatusErrorInfo == null))
            {
                return false;
            }
            if (m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
            {
                // Checking the lengths first keeps the loop below from indexing past the end of
                // obj's array.
                if (m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                {
                    return false;
                }
                for (int indexa = 0; indexa < m_StatusErrorInfo.Length; indexa++)
                {
                    if ((m_StatusErrorInfo[indexa] == null && obj.StatusErrorInfo[indexa] != null) || (m_StatusErrorInfo[indexa] != null && obj.StatusErrorInfo[indexa] == null))
                    {
                        return false;
                    }
                    if (m_StatusErrorInfo[indexa] != null && obj.StatusErrorInfo[indexa] != null)
                    {
                        // The comparison is by position, so [A, B] and [B, A] are unequal even
                        // when they hold the same entries.
                        if (!obj.StatusErrorInfo[indexa].Equals(m_StatusErrorInfo[indexa]))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// フィールドに値を追加します。
        /// </summary>
        /// <param name="target">追加する値</param>
        /// <returns>格納したフィールドの配列上のインデックス</returns>
        public int Add(StatusErrorInfo target)
        {
            // Starting from an empty array lets the growth step below treat the first Add like any
            // other.
            if (m_StatusErrorInfo == null)
            {
                m_StatusErrorInfo = new DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusErrorInfo[0];
            }
            // Each call allocates a new array one slot longer and copies every entry, so n calls
            // to Add perform on the order of n squared clones.
            StatusErrorInfo[] buff = new DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusErrorInfo[m_StatusErrorInfo.Length + 1];
            for(int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (m_StatusErrorInfo[i] != null)
                {
                    // Existing entries are cloned again, so StatusErrorInfo objects a caller read
                    // from the old array are no longer the ones stored in the list.
                    buff[i] = m_StatusErrorInfo[i].Clone();
                }
            }
            // The list stores a clone, so later changes to target do not reach the list; a null
            // target throws NullReferenceException here.
            buff[m_StatusErrorInfo.Length] = target.Clone();
            m_StatusErrorInfo = buff;
            // Returns the index of the new entry, e.g. 2 when the list held two entries before the
            // call.
            return m_StatusErrorInfo.Length - 1;
        }

        /// <summary>
        /// 指定したフィールドをフィールド配列から削除します。
        /// </summary>
        /// <param name="target">削除するフィールド</param>
        public void RemoveAt(int target)
        {
            // A null array or an out-of-range index is ignored silently, and no exception is
            // raised.
            if (m_StatusErrorInfo == null)
            {
                return;
            }
            if (target < 0 || target >= m_StatusErrorInfo.Length)
            {
                return;
            }
            int count = 0;
            // Removing the only entry of a one-element array leaves a zero-length array, not null.
            StatusErrorInfo[] buff = new DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusErrorInfo[m_StatusErrorInfo.Length - 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (target != i)
                {
                    if (m_StatusErrorInfo[i] != null)
                    {
                        if (count < buff.Length)
                        {
                            buff[count] = m_StatusErrorInfo[i].Clone();
                        }
                    }
                    // count advances for every kept slot, including null ones, so null slots keep
                    // their relative order, e.g. removing index 0 from [A, null, C] gives [null,
                    // C'].
                    count++;
                }
            }
            // Swapping in the new array leaves any array reference a caller obtained earlier
            // unchanged.
            m_StatusErrorInfo = buff;
        }

        private StatusErrorInfo[] m_StatusErrorInfo;
        /// <summary>
        /// StatusErrorInfo
        /// </summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // The getter hands out the live array, and the setter stores the caller's array
            // without copying, so changes made through either side bypass the cloning in Add and
            // RemoveAt.
            get { return m_StatusErrorInfo; }
            set { m_StatusErrorInfo = value; }
        }
    }

    /// <summary>
    /// One error entry in the list; all four members may be null.
    /// </summary>
    public class StatusErrorInfo
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public StatusErrorInfo()
        {
            m_Result = null;
            m_Fault = null;
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public StatusErrorInfo Clone()
        {
            StatusErrorInfo obj = new StatusErrorInfo();
            // The strings are assigned directly, while Result and Fault are cloned only when they
            // are present, so a null member stays null in the copy.
            obj.ProcessName = m_ProcessName;
            obj.StatusID = m_StatusID;
            if (m_Result != null)
            {
                obj.Result = m_Result.Clone();
            }
            if (m_Fault != null)
            {
                obj.Fault = m_Fault.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(StatusErrorInfo obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Each member is checked in two steps: a null-mismatch test, then the value comparison
            // only when both sides are set. Two instances whose members are all null compare
            // equal.
            if ((m_ProcessName == null && obj.ProcessName != null) || (m_ProcessName != null && obj.ProcessName == null))
            {
                return false;
            }
            if (m_ProcessName != null && obj.ProcessName != null)
            {
                if (!obj.ProcessName.Equals(m_ProcessName))
                {
                    return false;
                }
            }
            if ((m_StatusID == null && obj.StatusID != null) || (m_StatusID != null && obj.StatusID == null))
            {
                return false;
            }
            if (m_StatusID != null && obj.StatusID != null)
            {
                if (!obj.StatusID.Equals(m_StatusID))
                {
                    return false;
                }
            }
            if ((m_Result == null && obj.Result != null) || (m_Result != null && obj.Result == null))
            {
                return false;
            }
            if (m_Result != null && obj.Result != null)
            {
                // Calls the argument's Result.Equals with this instance's Result as the argument,
                // so the outcome depends on that type's own comparison.
                if (!obj.Result.Equals(m_Result))
                {
                    return false;
                }
            }
            if ((m_Fault == null && obj.Fault != null) || (m_Fault != null && obj.Fault == null))
            {
                return false;
            }
            if (m_Fault != null && obj.Fault != null)
            {
                if (!obj.Fault.Equals(m_Fault))
                {
                    return false;
                }
            }

            return true;
        }

        private string m_ProcessName;
        public string ProcessName
        {
            get { return m_ProcessName; }
            set { m_ProcessName = value; }
        }

        private string m_StatusID;
        public string StatusID
        {
            get { return m_StatusID; }
            set { m_StatusID = value; }
        }

        private Result m_Result;
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        private Fault m_Fault;
        public Fault Fault
        {
            get { return m_Fault; }
            set { m_Fault = value; }
        }
    }

    /// <summary>
    /// The top-level status message, with serialization inherited from DataModelsBase.
    /// </summary>
    public class StatusInfo : DataModelsBase
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public StatusInfo()
        {
            m_ErrorInfoList = null;
        }

        /// <summary>
        /// <para>Acquires a character string that serialized the instance</para>
        /// <para>Output by an XML format</para>
        /// </summary>
        /// <returns>Character string</returns>
        public string XmlSerialize()
        {
            // Forwards to the base implementation, so the XML output follows whatever
            // DataModelsBase does with this instance.
            return base.XmlSerialize();
        }

        /// <summary>
        /// <para>Generates an instance from a serialized character string</para>
        /// <para>Input by an XML format only</para>
        /// </summary>
        /// <param name="s">Character string</param>
        /// <returns>StatusInfo instance</returns>
        public StatusInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes null through unchanged.
            return (StatusInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Copies the content to a new instance
        /// </summary>
        /// <returns>New instance</returns>
        public StatusInfo Clone()
        {
            StatusInfo obj = new StatusInfo();
            obj.TotalStatus = m_TotalStatus;
            if (m_ErrorInfoList != null)
            {
                // The error list is deep-cloned, so the copy receives a new array with cloned
                // entries.
                obj.ErrorInfoList = m_ErrorInfoList.Clone();
            }
            return obj;
        }

        /// <summary>
        /// Compares whether it agrees with the content of specified instance
        /// </summary>
        /// <param name="obj">Comparison target instance</param>
        /// <returns>true: is equal, false: is not equal</returns>
        public bool Equals(StatusInfo obj)
        {
            if (obj == null)
            {
                return false;
            }
            if ((m_TotalStatus == null && obj.TotalStatus != null) || (m_TotalStatus != null && obj.TotalStatus == null))
            {
                return false;
            }
            if (m_TotalStatus != null && obj.TotalStatus != null)
            {
                // string.Equals compares ordinally and is case-sensitive, so "OK" and "ok" count
                // as different statuses.
                if (!obj.TotalStatus.Equals(m_TotalStatus))
                {
                    return false;
                }
            }
            if ((m_ErrorInfoList == null && obj.ErrorInfoList != null) || (m_ErrorInfoList != null && obj.ErrorInfoList == null))
            {
                return false;
            }
            if (m_ErrorInfoList != null && obj.ErrorInfoList != null)
            {
                // Delegates to ErrorInfoList.Equals, so the order of entries and the positions of
                // null slots both affect the result.
                if (!obj.ErrorInfoList.Equals(m_ErrorInfoList))
                {
                    return false;
                }
            }
            return true;
        }

        private string m_TotalStatus;
        public string TotalStatus
        {
            get { return m_TotalStatus; }
            set { m_TotalStatus = value; }
        }

        private ErrorInfoList m_ErrorInfoList;
        public ErrorInfoList ErrorInfoList
        {
            get { return m_ErrorInfoList; }
            set { m_ErrorInfoList = value; }
        }
    }
}
