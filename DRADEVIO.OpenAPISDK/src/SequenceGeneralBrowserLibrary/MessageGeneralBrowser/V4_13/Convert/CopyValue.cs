/*
 * Copies objects between the SDK interface types and the 4.13 message-library types by reflection,
 * mapping each type to its counterpart by rewriting namespace segments of its full name. CopyTo
 * takes a two-column table of dotted property paths, reads each source subtree with
 * GetTargetObject, converts it recursively with AToB and stores the result with SetValue. AToB
 * creates counterpart objects through InstanceObject, which relies on ConvertFullName and the
 * namespace pairs filled in by the constructor, and rebuilds arrays through SeparateObject and
 * ToArrayObject. The shown converters create a fresh CopyValue for each call, so the pair list is
 * rebuilt each time.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;
using PrtSequenceGeneralBrowserLibrary = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;
using PrtMessageGeneralBrowserLibrary = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class CopyValue
    {
        /// <summary>
        /// Third segment of a full type name for each library; ConvertFullName replaces one with
        /// the other when token[2] equals either.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageGeneralBrowser4_13Library";
        private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";
        /// <summary>
        /// Namespace-segment pairs searched in insertion order by ConvertFullName; the first pair
        /// whose either side matches wins.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        public CopyValue()
        {
            // Each call adds the request and response pairs for one operation, e.g. Connect gives
            // ReqConnectNS with DevReqExtConnectNS and ResConnectNS with DevResExtConnectNS.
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
            // These add only one pair each, Rpt<name>NS with DevRptExt<name>NS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");
            AddAppReqNameSpaceKey("StartStopPolling");
            //Object construction
            m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
            // This and the pair above do not follow the prefix pattern, so they are listed
            // directly; DevReqExtStartJobNS converts back to ReqStartPrintJobNS.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        private string ConvertFullName(string s)
        {
            // For example,
            // "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm"
            // becomes
            // "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.AppReqExtConfirmNS.ReqConfirm".
            // Only the namespace segments change; the type name at the end stays the same.
            string[] token = s.Split(new char[] {'.'});
            // Names with at least four segments swap the library segment at index 2; shorter names
            // keep it.
            if (token.Length > 3)
            {
                if (token[2].Equals(MESSAGE_HEADER))
                {
                    token[2] = SEQUENCE_HEADER;
                }
                else if(token[2].Equals(SEQUENCE_HEADER))
                {
                    token[2] = MESSAGE_HEADER;
                }
            }
            // The namespace segment at index 4 is swapped only when a type segment follows it; a
            // segment found in no pair is left as it is.
            if (token.Length > 5)
            {
                foreach (KeyPair key in m_NameSpaceKeyList)
                {
                    if (key.Key1.Equals(token[4]))
                    {
                        token[4] = key.Key2;
                        break;
                    }
                    else if (key.Key2.Equals(token[4]))
                    {
                        token[4] = key.Key1;
                        break;
                    }
                }
            }
            
            // Rejoins the tokens with dots, so the segment count and the final type name stay the
            // same.
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < token.Length; ++i)
            {
                if (i != 0) builder.Append(".");
                builder.Append(token[i]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Maps Req/Res namespaces to AppReqExt/AppResExt for the given operation.
        /// </summary>
        private void AddAppReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Maps Req/Res namespaces to DevReqExt/DevResExt for the given operation.
        /// </summary>
        private void AddDevReqNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Adds a single pair with no response counterpart.
        /// </summary>
        private void AddDevRptNameSpaceKey(string name)
        {
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// Turns the converted element list into a typed array, since AToB collects results into an
        /// untyped ArrayList. The element type is taken from the first non-null element and every
        /// element is cast to it; null slots stay null, so the array length equals the list's
        /// count. A null or empty list gives null.
        /// </summary>
        private Object ToArrayObject(ArrayList ar)
        {
            if (ar == null)
            {
                return null;
            }
            else
            {
                if (0 < ar.Count)
                {
                    Object obj = null;
                    for (int i = 0; i < ar.Count; i++)
                    {
                        if (ar[i] != null)
                        {
                            obj = ar[i];
                            break;
                        }
                    }
                    // If every element is null, obj stays null and null is returned.
                    if (obj == null) return null;
                    // Only strings and the listed status, value-list and message-button types from
                    // either library are recognised; for example three strings with a null in the
                    // middle give a string[3] whose second slot is null.
                    switch (obj.GetType().FullName)
                    {
                        case "System.String":
                            string[] strAr = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                strAr[i] = (string)ar[i];
                            }
                            return strAr;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                            PrtSequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] prtStatusAr = 
                                new PrtSequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                prtStatusAr[i] = (PrtSequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return prtStatusAr;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                            PrtSequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] prtValueList = 
                                new PrtSequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                prtValueList[i] = (PrtSequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return prtValueList;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.Common.ValueListListNS.ValueList":
                            PrtMessageGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] msgValueList =
                                new PrtMessageGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                msgValueList[i] = (PrtMessageGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return msgValueList;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetDataNS.MessageButton":
                            PrtMessageGeneralBrowserLibrary.IF.DevResExtGetDataNS.MessageButton[] messageButtonAr =
                                new PrtMessageGeneralBrowserLibrary.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                messageButtonAr[i] = (PrtMessageGeneralBrowserLibrary.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return messageButtonAr;
                        case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
                            PrtSequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] prtMessageButtonAr =
                                new PrtSequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                prtMessageButtonAr[i] = (PrtSequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return prtMessageButtonAr;
                        case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.StatusInfoNS.StatusErrorInfo":
                            PrtMessageGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] msgStatusAr =
                                new PrtMessageGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                msgStatusAr[i] = (PrtMessageGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return msgStatusAr;
                    }
                }
                // Any other element type also gives null, which AToB reports as a failed
                // conversion.
                return null;
            }
        }

        /// <summary>
        /// Follows a dotted path from obj through public properties. The first segment only names
        /// the root and is skipped, so "ReqConfirm.Session" returns obj.Session. A missing property
        /// or a null value on the way gives null; a one-segment path gives obj itself.
        /// </summary>
        private Object GetTargetObject(string target, Object obj)
        {
            ArrayList objAr = new ArrayList();
            string[] targetAr = target.Split(new char[] { '.' });
            objAr.Add(obj);

            for (int i = 1; i < targetAr.Length; i++)
            {
                PropertyInfo pi = objAr[i - 1].GetType().GetProperty(targetAr[i]);
                if (pi == null)
                {
                    // Cancel this process except for the issue where a granular structure differ from conventional
                    return null;
                }

                Object tmp = pi.GetValue(objAr[i - 1], null);
                if (tmp == null)
                {
                    return null;
                }
                objAr.Add(tmp);
            }
            return objAr[objAr.Count - 1];
        }

        /// <summary>
        /// Creates the empty destination counterpart for a source type name. Strings start as empty
        /// strings and NetworkCredential as a new instance; any other name is converted by
        /// ConvertFullName and passed to an Instance Create call, the message-library one when the
        /// name lies outside that library.
        /// </summary>
        private Object InstanceObject(string typeName)
        {
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library") >= 0)
            {
                Instance inst = new Instance();
                return inst.Create(ConvertFullName(typeName));
            }
            else
            {
                PrtMessageGeneralBrowserLibrary.Instance isnt = new PrtMessageGeneralBrowserLibrary.Instance();
                return isnt.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an array into its elements for AToB. System types such as string[] are cast
        /// straight to Object[]; other types go through Instance.Separate. A null argument gives
        /// null.
        /// </summary>
        private Object[] SeparateObject(Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            else
            {
                if (obj.GetType().FullName.Length > 7)
                {
                    if (obj.GetType().FullName.Substring(0, 7) == "System.")
                    {
                        return (Object[])obj;
                    }
                }
                if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary") >= 0)
                {
                    Instance inst = new Instance();
                    return inst.Separate(obj);
                }
                else
                {
                    Instance inst = new Instance();
                    return inst.Separate(obj);
                }
            }
        }

        /// <summary>
        /// Intermediate objects are read and only the final property is set. A null intermediate
        /// value gives false and nothing is set.
        /// </summary>
        private bool SetValue(Object obj, string[] str , Object Value)
        {
            ArrayList objAr = new ArrayList();
            objAr.Add(obj);
            PropertyInfo pi = null;

            // Index 0 names the root and is skipped; segment i is read from the object reached
            // after i-1 steps.
            for (int i = 1; i < str.Length; i++)
            {
                pi = objAr[i - 1].GetType().GetProperty(str[i]);
                if (pi == null)
                {
                    return false;
                }
                else
                {
                    if (i + 1 == str.Length)
                    {
                        // The last segment is set on the deepest object collected, which is
                        // objAr[i - 1] because each earlier step adds exactly one entry.
                        pi.SetValue(objAr[objAr.Count - 1], Value, null);
                    }
                    else
                    {
                        Object tmp = pi.GetValue(objAr[i - 1], null);
                        if (tmp == null)
                        {
                            return false;
                        }
                        objAr.Add(tmp);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies every row of table from input into output. bTo true reads column 1 from input and
        /// writes column 0 into output, as in the request converters; false reads column 0 and
        /// writes column 1, as in ToResSdkIF. A null input or output throws ArgumentNullException.
        /// </summary>
        public void CopyTo(
            bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new System.ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new System.ArgumentNullException("output");
            }

            int layerIN = 0;
            int layerOUT = 0;
            if (bTo)
            {
                layerIN = 1;
            }
            else
            {
                layerOUT = 1;
            }

            // The table has two columns, so Length / 2 is the row count; the eight-row
            // change-screen table has Length 16.
            for (int i = 0; i < table.Length / 2; i++)
            {
                Object srcObj = GetTargetObject(table[i, layerIN], input);
                Object dstObj = null;
                // A row is written only when the first segment of its destination path equals the
                // output type's short name; other rows are skipped silently.
                if (output.GetType().Name == table[i, layerOUT].Split(new char[] { '.' })[0])
                {
                    dstObj = GetTargetObject(table[i, layerOUT], output);
                    // The current destination value is passed in, but AToB replaces it whenever
                    // the source is not null; a null source returns false and the destination
                    // keeps its value.
                    if (AToB(srcObj, ref dstObj))
                    {
                        SetValue(output, table[i, layerOUT].Split(new char[] { '.' }), dstObj);
                    }
                }
            }
        }

        //This method is recursive method
        public bool AToB(object objA, ref object objB)
        {
            // Converts objA into a counterpart in objB, recursing into arrays and properties. A
            // null objA returns false and leaves objB as passed in.
            if (objA != null)
            {
                // Arrays are converted element by element; an element that fails becomes a null
                // slot so positions are kept.
                if (objA.GetType().IsArray)
                {
                    ArrayList ar = new ArrayList();
                    object[] objs = SeparateObject(objA);
                    foreach (Object obj in objs)
                    {
                        object target1 = null;
                        if (AToB(obj, ref target1))
                        {
                            ar.Add(target1);
                        }
                        else
                        {
                            ar.Add(null);
                        }
                    }
                    // The array counts as converted only if ToArrayObject recognises the element
                    // type.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    // Non-array values get a fresh counterpart whose type name comes from
                    // ConvertFullName.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    else
                    {
                        if ((objA.GetType() == null) || (objB.GetType() == null))
                        {
                            return false;
                        }
                        else
                        {
                            // Properties are copied only when both short type names match, which
                            // ConvertFullName keeps by changing only namespace segments. Otherwise
                            // true is still returned with the fresh, uncopied object.
                            if (objA.GetType().Name == objB.GetType().Name)
                            {
                                if (objA.GetType().FullName.Length > 7)
                                {
                                    // System types such as strings and NetworkCredential are
                                    // shared by reference instead of copied, replacing the fresh
                                    // instance.
                                    if (objA.GetType().FullName.Substring(0, 7) == "System.")
                                    {
                                        objB = objA;
                                        return true;
                                    }
                                }
                                // Each public property of objA is matched by name on objB; names
                                // absent on objB are skipped, and a value is set only when its own
                                // conversion succeeds.
                                PropertyInfo[] pArA = objA.GetType().GetProperties();

                                for (int i = 0; i < pArA.Length; i++)
                                {
                                    PropertyInfo priA = pArA[i];
                                    PropertyInfo priB = objB.GetType().GetProperty(priA.Name);
                                    if (priB != null)
                                    {
                                        object target1 = priB.GetValue(objB,null);
                                        if (AToB(priA.GetValue(objA, null), ref target1))
                                        {
                                            priB.SetValue(objB, target1, null);
                                        }
                                    }
                                }
                            }
                            return true;
                        }
                    }
                }
            }
            return false;
        }
    }
}
