/*
 * Copies values by reflection between object graphs of two parallel libraries: the message library
 * and the sequence library. CopyTo walks a table of dotted property paths. For each row it reads
 * the source value with GetTargetObject, converts it with AToB and writes the result with
 * SetValue. AToB builds the counterpart object through InstanceObject, which maps the full type
 * name with ConvertFullName, and then copies same-named properties recursively. Arrays are split
 * by SeparateObject and rebuilt as typed arrays by ToArrayObject. The only shared state is the
 * namespace key list, which the constructor fills and every later call only reads.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;
using SequenceInstance = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Instance;
using MessageInstance = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.Instance;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    /// <summary>
    /// This class values are transcribed.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// These are compared with the third dot-separated segment of a full type name (index 2,
        /// right after the two leading segments), and ConvertFullName swaps one for the other.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_5Library";
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";
        /// <summary>
        /// Holds KeyPair entries whose Key1 is a sequence-side namespace segment and whose Key2 is
        /// the message-side one. ConvertFullName searches it in insertion order in both directions.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Constructor
        /// </summary>
        public CopyValue()
        {
            // Each Dev or App request call adds two pairs, one for the request and one for the
            // response; each report call adds one. For example, "Authenticate" adds
            // ReqAuthenticateNS with DevReqExtAuthenticateNS and ResAuthenticateNS with
            // DevResExtAuthenticateNS.
            AddDevReqNameSpaceKey("Authenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddDevReqNameSpaceKey("CloseScreen");
            AddAppReqNameSpaceKey("Confirm");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("NotifyFunctionLimitation");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartJob");
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            
            // These two pairs do not follow the Req/Res plus Ext naming pattern built by the
            // helpers, so they are added directly.
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }
        /// <summary>
        /// Analyzes the fully qualified name string.
        /// </summary>
        /// <param name="s">Character string of Full name</param>
        /// <returns>Character string of converted Full name</returns>
        private string ConvertFullName(string s)
        {
            //Example : DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.UserInfo
            string[] split;
            // Trace:
            // "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.UserInfo"
            // splits into 6 segments. Index 2 becomes MessageGeneralBrowser4_5Library and index 4
            // becomes DevReqExtAuthenticateNS, giving the message-side full name.
            split = s.Split('.');
            // A name needs at least four segments for the library swap. A third segment that
            // matches neither header is left unchanged, and so is a short name such as
            // "System.Int32".
            if (3 < split.Length)
            {
                if (split[2].Equals(MESSAGE_HEADER))
                {
                    split[2] = SEQUENCE_HEADER;
                }
                else if (split[2].Equals(SEQUENCE_HEADER))
                {
                    split[2] = MESSAGE_HEADER;
                }
            }

            //This is a difference in NameSpace (when existing in NameSpaceKeyList).
            //Name space of Req. "Req"+ "Xxxxx" +"NS"(AppReqName,DevReqName)
            //Name space of Res. "Res"+ "Xxxxx" +"NS"(AppResName,DevResName)
            //Name space of Rpt. "Rpt"+ "Xxxxx" +"NS"(AppRptName,DevRptName)
            if (5 < split.Length)
            {
                // This runs only for names of six or more segments, where index 4 is the namespace
                // and a type name follows. The first pair that matches in either direction wins
                // and the loop stops. If no pair matches, the segment stays as it is.
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(split[4]))
                    {
                        split[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(split[4]))
                    {
                        split[4] = key.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with '.', so the result has the same segment count as the
            // input.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for(int i = 0; i < split.Length; i++)
            {
                if (i != 0) sb.Append(".");
                sb.Append(split[i]);
            }
            return sb.ToString();
        }
        
        /// <summary>
        /// Add NameSpaceKey of application request. 
        /// </summary>
        /// <param name="name">List name used frequently</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // For example, "Confirm" gives ReqConfirmNS with AppReqExtConfirmNS and ResConfirmNS
            // with AppResExtConfirmNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }
        /// <summary>
        /// Add NameSpaceKey of device request. 
        /// </summary>
        /// <param name="name">List name used frequently</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // This matches the application variant except that the message-side prefix is
            // DevReqExt or DevResExt.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }
        /// <summary>
        /// Add NameSpaceKey of device report. 
        /// </summary>
        /// <param name="name">List name used frequently</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Reports have no response, so only one pair is added, for example RptJobStatusNS with
            // DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }
        /// <summary>
        /// Object conversion of the array
        /// </summary>
        /// <param name="ar">ArrayList of internal data</param>
        /// <returns>Object conversion of the array</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns null when the list is null or empty, when all its elements are null, or when
            // the first non-null element's type has no case below. AToB treats that null as a
            // failed conversion.
            if (ar != null)
            {
                if (0 < ar.Count)
                {
                    object obj = null;
                    for (int i = 0; i < ar.Count; i++)
                    {
                        // The first non-null element decides the element type of the whole array.
                        // Later elements must be of that type or null, otherwise the cast throws
                        // InvalidCastException. Null entries stay null, and the array length
                        // equals ar.Count.
                        if (ar[i] != null) { obj = ar[i]; break; }
                    }
                    if (obj == null) { return null; }
                    // The cases cover string and both libraries' versions of StatusErrorInfo,
                    // ValueList and MessageButton, so converted arrays of these can be re-typed in
                    // either direction.
                    switch (obj.GetType().FullName)
                    {
                        case "System.String":         
                            String[] strArray = new String[ar.Count];
                            for (int i = 0; i < ar.Count; i++){ strArray[i] = (String)ar[i];}
                            return strArray;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] StatusErrorInfoArray 
                                = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { StatusErrorInfoArray[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                            return StatusErrorInfoArray;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] SeqValueListArray
                                = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { SeqValueListArray[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i]; }
                            return SeqValueListArray;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.Common.ValueListListNS.ValueList":
                            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.Common.ValueListListNS.ValueList[] valueListArray
                                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { valueListArray[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.Common.ValueListListNS.ValueList)ar[i]; }
                            return valueListArray;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton[] MessageButtonArray
                                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { MessageButtonArray[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i]; }
                            return MessageButtonArray;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] SeqMessageButtonArray
                                = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { SeqMessageButtonArray[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i]; }
                            return SeqMessageButtonArray;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo[] messageArray
                                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++) { messageArray[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i]; }
                            return messageArray;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Return target object.
        /// </summary>
        /// <param name="target">Target of Characters route. Separate ".".</param>
        /// <param name="obj">object</param>
        /// <returns>Character string that separated the path</returns>
        private object GetTargetObject(string target, object obj)
        {
            //Example : DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.UserInfo
            ArrayList list = new ArrayList();
            // The first path segment names the root type and is skipped, and each later segment is
            // read as a public property of the previous value. For example,
            // "DevReqExtAuthenticate.Session" returns obj.Session, and a one-segment path returns
            // obj itself.
            string[] split = target.Split('.');
            list.Add(obj);
            for (int i = 1; i < split.Length; i++)
            {
                PropertyInfo property;
                object obj2;
                // list[i - 1] is the value reached by the previous step. The property lookup is by
                // exact, case-sensitive public name.
                property = list[i - 1].GetType().GetProperty(split[i]);

                //When it does not exist, return.
                if (property == (PropertyInfo)null){ return null; }

                obj2 = property.GetValue(list[i - 1], null);
                // A null value at any step returns null, so the caller cannot tell a missing
                // property from a null value.
                if (obj2 == null){ return null; }  

                list.Add(obj2);
            }
            return list[list.Count - 1];
        }
        /// <summary>
        ///  New object by type name
        /// </summary>
        /// <param name="typeName">Type name of object</param>
        /// <returns>An object instance</returns>
        private object InstanceObject(string typeName)
        {
            // The empty string is only a placeholder. AToB replaces it with the source string
            // because both are System types with the same name.
            if (typeName == "System.String")
            {
                return "";
            }
            else if(typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library"))
            {
                // A message-library type gets its counterpart from the sequence library's
                // Instance, created under the converted name.
                SequenceInstance ins = new SequenceInstance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                // Everything else, including sequence-side types and System types other than the
                // two above, goes to the message library's Instance. A name like "System.Int32"
                // passes through ConvertFullName unchanged, so the result depends on what Create
                // returns for it.
                MessageInstance ins = new MessageInstance();
                return ins.Create(ConvertFullName(typeName));
            }
        }
        /// <summary>
        /// SeparateObject of separated object types
        /// </summary>
        /// <param name="obj">object</param>
        /// <returns>Object array</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null) { return null; }

            // The length check guards Substring(0, 7). An array such as string[] has the FullName
            // "System.String[]" and is cast straight to object[].
            if (7 < obj.GetType().FullName.Length)
            {
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }
            // Objects of either library's types, such as their arrays, are split into object[] by
            // Instance.Separate.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary"))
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
        /// Setup the value to all will pass route and value.
        /// </summary>
        /// <param name="obj">object</param>
        /// <param name="str">Target of Characters route</param>
        /// <param name="Value">New value</param>
        /// <returns>Return True when normal interru.pt.</returns> 
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the path like GetTargetObject and skips str[0]. A one-segment path never
            // enters the loop, so nothing is written and the method returns true.
            ArrayList list = new ArrayList();
            list.Add(obj);
            PropertyInfo property = null;
            for (int i = 1; i < str.Length; i++)
            {
                property = list[i - 1].GetType().GetProperty(str[i]);

                // Only the last step writes, so returning false here leaves the object graph
                // unchanged.
                if (property == (PropertyInfo)null) { return false; }  //When it does not exist, return.

                if (i + 1 == str.Length) //When it is the last route, allot new value.
                {
                    // This writes to the object reached through the path. A null intermediate
                    // object gives false before this is reached.
                    property.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate steps read from the value of the previous step, which is the
                    // last entry in list.
                    object obj2 = property.GetValue(list[i-1], null);
                    if (obj2 == null)
                    {
                        return false;
                    }
                    list.Add(obj2);
                }
            }
            // True means the value was written, or that the path had only one segment.
            return true;
        }
        /// <summary>
        /// Conversion of the object
        /// </summary>
        /// <param name="bTo">Conversion of the direction</param>
        /// <param name="table">Conversion rule</param>
        /// <param name="input">input object</param>
        /// <param name="output">output object</param>
        public void CopyTo(bool bTo, String[,] table, object input, object output)
        {
            // Only input and output are checked; a null table throws when it is first used.
            if (input == null) { throw new ArgumentNullException("input"); }
            if (output == null) { throw new ArgumentNullException("output"); }
        
            int nInput = 0;     //Conversion of the direction
            int nOutput = 0;    //Conversion of the direction
            // When bTo is true the method reads column 1 and writes column 0; when false it does
            // the opposite. The callers put message-side paths in column 0.
            if (bTo) { nInput = 1; } else { nOutput = 1; }

            // table.Length counts every cell, so for a two-column table Length / 2 is the row
            // count: 7 rows give 14 cells, and so 7 iterations.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the input path is not compared with the input type; only
                // the segments after it are followed. A null source value makes AToB return false,
                // so the row leaves the output untouched.
                object iobj = GetTargetObject(table[i, nInput], input);
                object oobj = null;
                // A row is applied only when the first segment of its output path equals the
                // output's short class name, without namespace. Other rows are skipped silently.
                string tableName = table[i, nOutput].Split('.')[0];
                if (output.GetType().Name == tableName)
                {
                    // The current target value is passed by ref, but AToB replaces it with a new
                    // object, so existing values are overwritten rather than merged.
                    oobj = GetTargetObject(table[i, nOutput], output);
                    if (AToB(iobj, ref oobj))
                    {
                        // The result of SetValue is ignored, so a null intermediate on the output
                        // path just leaves that row unwritten.
                        SetValue(output, table[i, nOutput].Split('.'), oobj);
                    }
                }
            }
        }
        /// <summary>
        /// Return value of the class.
        /// </summary>
        /// <param name="objA">object from</param>
        /// <param name="objB">Conversion object freedom of choice</param>
        /// <returns>Return True when normal interru.pt.</returns> 
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as the caller passed it.
            if (objA != null)
            {
                //The array is set.
                if (objA.GetType().IsArray)
                {
                    // Each element is converted recursively, and a failed element is kept as null
                    // so indexes stay aligned. For example, a message ValueList[] of 2 becomes two
                    // sequence ValueList objects, which ToArrayObject re-types as a ValueList[] of
                    // length 2.
                    ArrayList buf = new ArrayList();
                    object[] obj = SeparateObject(objA);
                    foreach(object ob in obj)
                    {
                        object objC = null;
                        if (AToB(ob, ref objC))
                        {
                            buf.Add(objC);
                        }
                        else
                        {
                            buf.Add(null);
                        }
                    }
                    objB = ToArrayObject(buf);
                    // This is false when the array was empty, when every element failed, or when
                    // the element type has no case in ToArrayObject.
                    if (objB == null) return false;
                    return true;
                }
                else
                {
                    // Creates the counterpart object, for example the message-library type for a
                    // sequence-side type, using the converted full name. A null result from Create
                    // ends the conversion with false.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null) { return false; }
                    if (objA.GetType() == (Type)null || objB.GetType() == (Type)null){ return false; }

                    // The short type names must match; when they differ, the fresh default
                    // instance is returned with true and no properties are copied.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        //Type of System is copied as it is.
                        if (7 < objA.GetType().FullName.Length)
                        {
                            // For System types the created placeholder is discarded and objB
                            // refers to the same object as objA.
                            if (objA.GetType().FullName.Substring(0, 7) == "System.")
                            {
                                objB = objA;
                                return true;
                            }
                        }
                        //PropertyInfo of object is used.
                        PropertyInfo[] nameArr = objA.GetType().GetProperties();
                        // Each public property of the source is matched by name on the target;
                        // properties that the target lacks are skipped.
                        foreach (PropertyInfo name in nameArr)
                        {
                            //Value is set to object of 2.
                            PropertyInfo name2 = objB.GetType().GetProperty(name.Name);
                            if (name2 != (PropertyInfo)null)
                            {
                                // The target's current value is handed in but replaced by the
                                // recursion. Only a successful conversion is written, so a null
                                // source property leaves the target's default value.
                                object objC = name2.GetValue(objB, null);
                                if (AToB(name.GetValue(objA, null), ref objC))
                                {
                                    name2.SetValue(objB, objC, null);
                                }
                            }
                        }
                    }
                    // Returns true even when property copies were skipped.
                    return true;
                }
            }
            else return false;
        }
    }
}
