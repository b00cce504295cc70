using System;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Exceptions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    /// <summary>
    /// The data conversion between instances.
    /// </summary>
    struct KeyPair
    {
        /// <summary>
        /// Key name 1.
        /// </summary>
        public string Key1;
        /// <summary>
        /// Key name 2.
        /// </summary>
        public string Key2;
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="key1">Key name.</param>
        /// <param name="key2">Key name.</param>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }

    /// <summary>
    /// The data conversion between instances.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Header of namespace of the transmission picture data.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageLink5_1Library";
        /// <summary>
        /// Header of namespace of the sequence link picture data.
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

        /// <summary>
        /// The list of the name space key.
        /// </summary>
        private System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();

        /// <summary>
        /// The constructor.
        /// </summary>
        public CopyValue()
        {
            //---------------------------------------------------
            // Add the name space of the class key that can't be named in appropriate
            // name with the standardized method.
            //---------------------------------------------------
            // Get application information
            AddDevReqNameSpaceKey("GetApplicationInfo");

            // Notice of the application information acquisition [Device Extended Event]
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");

            // Notice of the application information setting [Device Extended Event]
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");

            // Application information setting [Application Extended Event]
            AddAppReqNameSpaceKey("SetApplicationInfo");

            // Notice of the completion of the application information setting [Device Extended Report]
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

        /// <summary>
        /// Convert namespace full name.
        /// </summary>
        /// <param name="s">Original namespace full name.</param>
        /// <returns>Converted namespace full name.</returns>
        private string ConvertFullName(string s)
        {
            // Divide the character string.
            string[] arrstr = s.Split('.');

            // Only names with at least four dot-separated parts have a library segment at index 2;
            // shorter names pass through unchanged. For example,
            // "DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.X" becomes
            // "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.X".
            if (arrstr.Length > 3)
            {
                // The swap works in both directions, so the same method maps message types to
                // sequence types and back.
                if (arrstr[2].Equals(MESSAGE_HEADER))
                {
                    arrstr[2] = SEQUENCE_HEADER;
                }
                else if (arrstr[2].Equals(SEQUENCE_HEADER))
                {
                    arrstr[2] = MESSAGE_HEADER;
                }
            }

            // Change an irregular name.
            if (arrstr.Length > 5)
            {
                // Index 4 is the per-call namespace segment; the first matching pair wins. For
                // example, "ReqSetApplicationInfoNS" becomes "AppReqExtSetApplicationInfoNS", and
                // the reverse lookup maps it back.
                foreach (KeyPair kwp in m_NameSpaceKeyList)
                {
                    if (kwp.Key1.Equals(arrstr[4]))
                    {
                        arrstr[4] = kwp.Key2;
                        // Stop at the first match, or a later pair could map the renamed segment
                        // again.
                        break;
                    }
                    else if (kwp.Key2.Equals(arrstr[4]))
                    {
                        arrstr[4] = kwp.Key1;
                        break;
                    }
                }
            }

            // Unify it into character string.
            StringBuilder sb = new StringBuilder();
            // Rejoins the parts with the same '.' separator, so names that need no mapping
            // round-trip unchanged.
            for (int i = 0; i < arrstr.Length; i++)
            {
                if (i != 0)
                    sb.Append(".");
                sb.Append(arrstr[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// A name space of the class key that can't be named in appropriate name with the standardized method for application request is added.
        /// </summary>
        /// <param name="name">Method name.</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Request and response namespaces are registered as separate pairs because both
            // directions of an application request need renaming.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// A name space of the class key that can't be named in appropriate name with the standardized method for MFP request is added.
        /// </summary>
        /// <param name="name">Method name.</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// A name space of the class key that can't be named in appropriate name with the standardized method for MFP report is added.
        /// </summary>
        /// <param name="name">Method name.</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports have no response, so only one pair is registered.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// The transition to the array object.
        /// </summary>
        /// <param name="ar">The transition source array.</param>
        /// <returns>The transition to the array object.</returns>
        private object ToArrayObject(System.Collections.ArrayList ar)
        {
            if (ar != null)
            {
                // An empty or null list yields null, which AToB treats as a failed copy.
                if (0 < ar.Count)
                {
                    object obj = null;
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // The element type is taken from the first non-null entry; later nulls
                        // stay null in the typed array.
                        if (ar[i] != null)
                        {
                            obj = ar[i];
                            break;
                        }
                    }

                    // If every entry is null, there is no type to build an array of, so the copy
                    // counts as failed.
                    if (obj == null)
                    {
                        return null;
                    }

                    // Only string and the two StatusErrorInfo element types are supported; any
                    // other element type falls through and returns null.
                    switch (obj.GetType().FullName)
                    {
                        case "System.String":
                            string[] strArray = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strArray[i] = (string)ar[i];
                            }
                            return strArray;
                        case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] sErrorInfoArray
                                = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                sErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return sErrorInfoArray;
                        case "DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS.StatusErrorInfo[] messageErrorInfoArray
                                = new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                messageErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return messageErrorInfoArray;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The getting of the target object.
        /// </summary>
        /// <param name="target">The data to take out.</param>
        /// <param name="obj">The data.</param>
        /// <returns>The getting of the target object.</returns>
        private object GetTargetObject(string target, object obj)
        {
            System.Collections.ArrayList arObj = new System.Collections.ArrayList();
            string[] ss = target.Split('.');
            arObj.Add(obj);

            // ss[0] is the root type name and is not a property, so the walk starts at index 1.
            // For example, "A.B.C" reads obj.B and then obj.B.C.
            for (int i = 1; i < ss.Length; i++)
            {
                System.Reflection.PropertyInfo pi = arObj[i - 1].GetType().GetProperty(ss[i]);
                // A missing property or a null value anywhere on the path yields null, which the
                // caller treats as "no source value".
                if (pi == null)
                    return null;

                object o = pi.GetValue(arObj[i - 1], null);
                if (o == null)
                    return null;

				arObj.Add(o);
            }

            return arObj[arObj.Count - 1];
        }

        /// <summary>
        /// Instance generation used object acquisition.
        /// </summary>
        /// <param name="typeName">The class name.</param>
        /// <returns>Instantiated object.</returns>
        private object InstanceObject(string typeName)
        {
            //----------------------
            // Create an instance of string.
            //----------------------
            if (typeName == "System.String")
            {
                // Strings are immutable and have no default constructor, so an empty string is the
                // placeholder that AToB later replaces with the source value.
                return "";
            }

            //----------------------
            // Create an instance of NetworkCredential.
            //----------------------
            if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }

            //----------------------
            // Handler for each library is used.
            //----------------------
            // MessageLink transmission picture data
            if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink5_1Library") >= 0)
            {
                // Just in case, the namespace is converted somewhat.
                Instance oMessageLibrary = new Instance();
                // The full name is converted to the opposite library before creation, so the new
                // instance is the matching type on the other side.
                return oMessageLibrary.Create(ConvertFullName(typeName));
            }
            else
            {
                // Just in case, the namespace is converted somewhat.
                MessageLink5_1Library.Instance oMessageLibrary
                    = new MessageLink5_1Library.Instance();
                return oMessageLibrary.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// SistinctionBreaking up object acquisition.
        /// </summary>
        /// <param name="obj">Provide breaking up object.</param>
        /// <returns>Provide breaking up result.</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // Types whose full name starts with "System." are treated as arrays already and are
            // only cast.
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    // Return as it is if it is a system type.
                    return (object[])obj;
                }
            }

            //----------------------
            // Handler for each library is used.
            //----------------------
            // SequenceLinkLibrary
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                // Each library's own Instance handler is used to break up objects from that
                // library.
                Instance oSequenceLinkLibrary = new Instance();
                return oSequenceLinkLibrary.Separate(obj);
            }
            else
            {
                Instance oMessageLibrary = new Instance();
                return oMessageLibrary.Separate(obj);
            }
        }

        /// <summary>
        /// Value setting.
        /// </summary>
        /// <param name="obj">The setting structure.</param>
        /// <param name="str">The character string.</param>
        /// <param name="Value">The value.</param>
        /// <returns>Value setting.</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            System.Collections.ArrayList objArray = new System.Collections.ArrayList();
            
            // Register for calculation purposes here.
            objArray.Add(obj);

            PropertyInfo pi = null;

            // Walks the path down to its parent; only the last segment is assigned. A missing
            // property returns false, and anything set earlier on the path stays set.
            for (int i = 1; i < str.Length; i++)
            {
                pi = objArray[i - 1].GetType().GetProperty(str[i]);

                if (pi == null)
                {
                    return false;
                }
                else if (i + 1 == str.Length)
                {
                    // The last added object is the parent of the final property, because each
                    // earlier step appends one object.
                    pi.SetValue(objArray[objArray.Count - 1], Value, null);
                }
                else
                {
                    // Object acquisition not final.
                    object buffer = pi.GetValue(objArray[i - 1], null);
                    // A null intermediate value gives false, so nothing is written.
                    if (buffer == null)
                    {
                        return false;
                    }
                    objArray.Add(buffer);
                }
            }

            return true;
        }

        /// <summary>
        /// The copy execution.
        /// </summary>
        /// <param name="bTo">Node specification.</param>
        /// <param name="table">The copy source and the table of Ko port.</param>
        /// <param name="input">The copy source.</param>
        /// <param name="output">The copy previous/remote.</param>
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

            // bTo selects which table column is the source (iTo) and which is the destination
            // (iFrom).
            int iTo = 0, iFrom = 0;

            if (bTo)
            {
                iTo = 1;
            }
            else
            {
                iFrom = 1;
            }

            // table.Length counts both columns, so half of it is the number of rows. For example,
            // a 3x2 table has Length 6 and 3 rows.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                //----------------------
                // Acquire data of the copy source.
                //----------------------
                object objA = GetTargetObject(table[i, iTo], input);
                object objB = null;

                //----------------------
                // Only copy entries whose first name part matches the output type name.
                //----------------------
                if (output.GetType().Name == table[i, iFrom].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it with a fresh
                    // instance before copying.
                    objB = GetTargetObject(table[i, iFrom], output);

                    // Copy
                    if (AToB(objA, ref objB))
                    {
                        // SetValue is given the whole path, including the leading type name, which
                        // it skips.
                        SetValue(output, table[i, iFrom].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// The copy execution.
        /// </summary>
        /// <param name="objA">The copy source.</param>
        /// <param name="objB">The copy previous/remote.</param>
        /// <returns>The copy execution result.</returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source never creates a destination and returns false, so callers leave the
            // destination property untouched.
            if (objA != null)
            {
                //----------------------
                // Processing of the array is separated only into the component, the data is provided to
                // the recursive calling.
                //----------------------
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList objBList = new System.Collections.ArrayList();
                    object[] arr = SeparateObject(objA);
                    
                    foreach (object o in arr)
                    {
                        object buffer = null;
                        // Failed elements are kept as null entries so that indexes match the
                        // source array.
                        if (AToB(o, ref buffer))
                        {
                            objBList.Add(buffer);
                        }
                        else
                        {
                            objBList.Add(null);
                        }
                    }

                    objB = ToArrayObject(objBList);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                        return true;
                }
                else
                {
                    //----------------------
                    // Generate destination that does not have object.
                    //----------------------
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    //----------------------
                    // The Type information is null check.
                    //----------------------
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }

                    //----------------------
                    // If setting origin and setting destination are classes, data is read.
                    //----------------------
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // If a system type, the data is set in objB.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                // System types are shared by reference rather than copied.
                                objB = objA;
                                return true;
                            }
                        }

                        // Setting is set for all the properties.
                        foreach (PropertyInfo pi in objA.GetType().GetProperties())
                        {
                            // Confirm the existence each other of the data item.
                            PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
                            // Properties missing on the destination are skipped, and properties
                            // that fail to copy keep the destination's default value.
                            if (piB != null)
                            {
                                object buffer = piB.GetValue(objB, null);

                                // Because it becomes structure, object continues performing a search.
                                if (AToB(pi.GetValue(objA, null), ref buffer))
                                {
                                    piB.SetValue(objB, buffer, null);
                                }
                            }
                        }
                    }

                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
