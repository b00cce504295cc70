using System;
using System.Collections;
using System.Reflection;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Converted machine ID pair.
    /// </summary>
    struct KeyPair
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">Machine ID(v1).</param>
        /// <param name="key2">Machine ID(v2).</param>
        public KeyPair(string key1, string key2)
        {
            // Key1 is the sequence-layer namespace segment and Key2 is the message-layer one, for
            // example "ReqGetApplicationInfoNS" and "DevReqExtGetApplicationInfoNS".
            Key1 = key1;
            Key2 = key2;
        }

        /// <summary>
        /// Machine ID(v1)
        /// </summary>
        public string Key1;

        /// <summary>
        /// Machine ID(v2)
        /// </summary>
        public string Key2;
    }

    /// <summary>
    /// Copies values between the sequence-layer and message-layer type trees by reflection. Types
    /// are matched by full name after ConvertFullName maps the namespace of one layer onto the
    /// other.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Message layer header
        /// </summary>
        const string MESSAGE_HEADER = "MessageLink4_8Library";

        /// <summary>
        /// Sequence layer header
        /// </summary>
        const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>
        /// The list stores NameSpace character string that should be rewritten
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyValue()
        {
            // Each device request adds a Req and a Res pair, the application request does the
            // same, and the report adds only an Rpt pair.
            AddDevReqNameSpaceKey("GetApplicationInfo");
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");
            AddAppReqNameSpaceKey("SetApplicationInfo");
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

        /// <summary>
        /// To edit the obtained NameSpace
        /// </summary>
        /// <param name="s">Type NameSpace of the parameter</param>
        /// <returns>Edited NameSpace</returns>
        private string ConvertFullName(string s)
        {
            string strTemp = s;
            string[] strAry = strTemp.Split('.');
            // Segment 2 is the library name, which is swapped between the two headers. Names with
            // four or fewer segments are returned unchanged.
            if (strAry.Length > 3)
            {
                if (strAry[2].Equals(MESSAGE_HEADER))
                {
                    strAry[2] = SEQUENCE_HEADER;
                }
                else if (strAry[2].Equals(SEQUENCE_HEADER))
                {
                    strAry[2] = MESSAGE_HEADER;
                }
            }
            // Segment 4 is the per-message namespace. For example,
            // "DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.DevReqExtGetApplicationInfoNS.X"
            // becomes "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.X", and
            // segment 5 onward is kept as it is.
            if (strAry.Length > 5)
            {
                // Rename of NameSpace
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    // The first pair that matches in either direction wins. The mapping runs both
                    // ways, so the same call converts in each direction.
                    if (key.Key1.Equals(strAry[4]))
                    {
                        strAry[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(strAry[4]))
                    {
                        strAry[4] = key.Key1;
                        break;
                    }
                }
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            for (int i = 0; i < strAry.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(strAry[i]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// To add request correspondence type to ConvertNameSpaceKey
        /// </summary>
        /// <param name="name">Namespace name</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// To add request correspondence type to ConvertNameSpaceKey
        /// </summary>
        /// <param name="name">Namespace name</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// To add notification corresponding type to ConvertNameSpaceKey
        /// </summary>
        /// <param name="name">Namespace name</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// To convert ArrayList type array
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Released array object</returns>
        private object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            // An empty or null list gives null, which AToB reports as a failed copy.
            if (0 < ar.Count)
            {
                // Acquisition type
                object objType = null;
                // The element type is taken from the first non-null entry, so null entries left by
                // failed element copies do not decide the type.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        objType = ar[i];
                        break;
                    }
                }
                // Only string and the two StatusErrorInfo element types are rebuilt as typed
                // arrays. Any other type yields null.
                switch (objType == null ? null : objType.GetType().FullName)
                {
                    // A character string to the array of the character string
                    case "System.String":
                        string[] sAry = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sAry[i] = (string)ar[i];
                        }
                        return sAry;
                    // StatusErrorInfo to the array of StatusErrorInfo
                    case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        IF.StatusInfoNS.StatusErrorInfo[] sseiAry = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sseiAry[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return sseiAry;
                    // StatusErrorInfo to the array of StatusErrorInfo
                    case "DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                        MessageLink4_8Library.IF.StatusInfoNS.StatusErrorInfo[] sseiAry1
                            = new MessageLink4_8Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            sseiAry1[i] = (MessageLink4_8Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return sseiAry1;
                }
            }
            return null;
        }

        /// <summary>
        /// To acquire the object from the route specification
        /// </summary>
        /// <param name="target">Route specification</param>
        /// <param name="obj">Acquisition object</param>
        /// <returns>Acquired object</returns>
        private object GetTargetObject(string target, object obj)
        {
            ArrayList arrayList = new ArrayList();
            // Segment 0 of the path names the root type and is skipped. For "ReqX.A.B" the method
            // reads obj.A and then obj.A.B.
            string[] str = target.Split('.');
            arrayList.Add(obj);
            for (int i = 1; i < str.Length; i++)
            {
                PropertyInfo propertyInfo = arrayList[i-1].GetType().GetProperty(str[i]);
                // A missing property or a null value along the path yields null rather than an
                // exception.
                if (propertyInfo == null)
                {
                    return null;
                }
                object returnObj = propertyInfo.GetValue(arrayList[i-1], null);
                if (returnObj == null)
                {
                    return null;
                }
                arrayList.Add(returnObj);
            }
            return arrayList[arrayList.Count - 1];
        }

        /// <summary>
        /// To create the specified TYPE and object
        /// </summary>
        /// <param name="typeName">Acquisition type NameSpace.</param>
        /// <returns>Created object</returns>
        private object InstanceObject(string typeName)
        {
            // A string gives an empty string placeholder. AToB later replaces it with the source
            // reference.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }
            else
            {
                // A message-layer source gets a sequence-layer instance from the renamed type
                // name, and any other source gets a message-layer instance.
                if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_8Library"))
                {
                    Instance instance = new Instance();
                    return instance.Create(ConvertFullName(typeName));
                }
                else
                {
                    MessageLink4_8Library.Instance instance
                            = new MessageLink4_8Library.Instance();
                    return instance.Create(ConvertFullName(typeName));
                }
                
            }
        }

        /// <summary>
        /// To separate the data type of the type array at the array element
        /// </summary>
        /// <param name="obj">Type object array</param>
        /// <returns>Object after separation</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types are cast directly to object[].
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // If the acquisition type is a character string, add a character string
                    return (object[])obj;
                }
            }
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            else
            {
                Instance instance = new Instance();
                return instance.Separate(obj);

            }
        }

        /// <summary>
        /// To reflect the property value in the object
        /// </summary>
        /// <param name="obj">Object including property that reflects the value</param>
        /// <param name="str">Property name specified in the route</param>
        /// <param name="Value">Setting value</param>
        /// <returns>true/false</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList objAry = new ArrayList();
            objAry.Add(obj);
            PropertyInfo info = null;
            // The path is walked like GetTargetObject. Only the last segment is assigned, and the
            // assignment goes to its parent object.
            for (int i = 1; i < str.Length; i++)
            {
                info = objAry[i-1].GetType().GetProperty(str[i]);
                if (info == null)
                {
                    return false;
                }
                // A path with only a root segment sets nothing and still returns true.
                if (i+1 == str.Length)
                {
                    info.SetValue(objAry[objAry.Count - 1], Value, null);
                    break;
                }
                object getObj = info.GetValue(objAry[i-1], null);
                if (getObj == null) return false;
                objAry.Add(getObj);
            }
            return true;
        }

        /// <summary>
        /// To reflect the value from the table specification route
        /// </summary>
        /// <param name="bTo">Conversion direction Message->Sequence is false</param>
        /// <param name="table">Conversion table</param>
        /// <param name="input">Conversion source stereotype object</param>
        /// <param name="output">Conversion destination stereotype object</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            int iA = 0;
            int iB = 0;
            // Each table row has two paths. When bTo is true, column 1 is read and column 0 is
            // written. When bTo is false, column 0 is read and column 1 is written.
            if (bTo)
            {
                iA = 1;
            }
            else
            {
                iB = 1;
            }

            // table.Length / 2 is the row count of the two-column table. For example, a 3x2 table
            // has Length 6, which gives 3 rows.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                object temp = GetTargetObject(table[i, iA], input);
                object objB = null;
                // A row is applied only when the first segment of its destination path equals the
                // name of the output type, so one table can serve several types.
                if (output.GetType().Name == table[i, iB].Split('.')[0])
                {
                    objB = GetTargetObject(table[i, iB], output);
                    if (AToB(temp, ref objB))
                    {
                        SetValue(output, table[i, iB].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// To copy the value specified by the conversion destination of the property
        /// </summary>
        /// <param name="objA">Entity object to be cast from the value of the conversion source</param>
        /// <param name="objB">Entity object to cast the value in</param>
        /// <returns>true/false</returns>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                // Arrays are copied element by element. An element that fails to copy becomes null
                // in the result, which keeps the positions of the others.
                if (objA.GetType().IsArray)
                {
                    ArrayList arrayList = new ArrayList();
                    object[] objects = SeparateObject(objA);
                    foreach (object obj in objects)
                    {
                        object conv = null;
                        if (AToB(obj, ref conv))
                        {
                            arrayList.Add(conv);
                        }
                        else
                        {
                            arrayList.Add(null);
                        }
                    }
                    objB = ToArrayObject(arrayList);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                // The destination is always a fresh instance, so any objB passed in is replaced
                // rather than filled.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }
                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    if (7 < objA.GetType().FullName.Length)
                    {
                        // For System types the source reference itself is used, with no deep copy.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            // If the acquisition type is a character string, it adds a character string
                            objB = objA;
                            return true;
                        }
                    }
                    PropertyInfo[] pi = objA.GetType().GetProperties();
                    // Properties are matched by name, and source properties that the destination
                    // type lacks are ignored.
                    foreach (PropertyInfo a in pi)
                    {
                        PropertyInfo b = objB.GetType().GetProperty(a.Name);
                        if (b != null)
                        {
                            object outnum = b.GetValue(objB, null);
                            // The destination's current value is passed in, but the recursion
                            // replaces it with a fresh instance or the source reference before it
                            // is assigned.
                            if (AToB(a.GetValue(objA, null), ref outnum))
                            {
                                b.SetValue(objB, outnum, null);
                            }
                        }
                    }
                }
                // True is returned once an instance exists, even when the type names differ and no
                // property was copied.
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
