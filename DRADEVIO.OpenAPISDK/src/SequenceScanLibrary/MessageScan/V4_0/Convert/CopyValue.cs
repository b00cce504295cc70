/*
 * Converts message objects between the MessageScan4_0Library types and the types of the Sequence
 * libraries by reflection, pairing types through their full names. CopyTo walks a two-column table
 * of dotted property paths. It reads each source value with GetTargetObject, converts it with AToB
 * and writes the result into the output object with SetValue. AToB creates the destination
 * instance from the source's full name after ConvertFullName swaps the library segment and the
 * namespace segment, then fills same-named public properties recursively; it splits arrays with
 * SeparateObject and rebuilds them as typed arrays with ToArrayObject. The only shared state is
 * nameSpaceKeyList, which the constructor fills once and every name conversion reads.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert
{
    using System;
    using System.Collections;
    using System.Net;
    using System.Reflection;
    using System.Text;

    /// <summary>
    /// Keeps no per-copy state: nameSpaceKeyList is written only by the constructor, so one
    /// instance can serve any number of CopyTo and AToB calls.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Each Add*NameSpaceKey call registers a short namespace name together with its "Ext"
        /// form. For example, AddAppReqNameSpaceKey("Reboot") adds
        /// "ReqRebootNS"↔"AppReqExtRebootNS" and "ResRebootNS"↔"AppResExtRebootNS". The order of
        /// registration matters, because ConvertFullName stops at the first pair that matches
        /// either side.
        /// </summary>
        public CopyValue()
        {
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device-side names pair with the DevReqExt and DevResExt forms. GetAccountMap also
            // appears among the application keys above, which are added first. So
            // "ReqGetAccountMapNS" converts to "AppReqExtGetAccountMapNS", while both
            // "AppReqExtGetAccountMapNS" and "DevReqExtGetAccountMapNS" convert back to
            // "ReqGetAccountMapNS".
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Report names add only one pair each, "RptXNS"↔"DevRptExtXNS", with no Res
            // counterpart.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair is not built from a prefix pattern. The short name "DeviceInfoNS" is
            // matched to "AppResExtGetDeviceInfoNS" and is checked after every prefix-built pair.
            this.nameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// Maps a full type name of one library to the matching name in the other. Segment 2 swaps
        /// the library name, and segment 4 swaps the namespace through nameSpaceKeyList. Example:
        /// "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS.MessageButton" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton". Segments that
        /// match nothing stay unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // Segment 2 holds the library name and segment 4 the namespace. For
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection", segment 4
            // is "Common", which is in no pair, so only the library segment changes.
            string[] stringSplit = s.Split('.');

            // [2]：MessageScan4_0Library or SequenceScanLibrary の確認
            if (stringSplit.Length > 3)
            {
                // Needs at least four segments. SequenceScanLibrary, SequenceGeneralBrowserLibrary
                // and SequenceJobLibrary all become MessageScan4_0Library, but
                // MessageScan4_0Library becomes only SequenceScanLibrary. A SequenceJobLibrary
                // name converted twice therefore ends up under SequenceScanLibrary.
                if (stringSplit[2].Equals(MESSAGE_HEADER))
                {
                    stringSplit[2] = SEQUENCE_HEADER;
                }
                else if (stringSplit[2].Equals(SEQUENCE_HEADER) || stringSplit[2].Equals("SequenceGeneralBrowserLibrary") || stringSplit[2].Equals("SequenceJobLibrary"))
                {
                    stringSplit[2] = MESSAGE_HEADER;
                }
            }

            // [4]：AppReqGetDeviceSettingNS の確認
            if (stringSplit.Length > 5)
            {
                // Needs six or more segments, so segment 4 is a namespace and never the final type
                // name. Each pair is tested in both directions in list order, and the first match
                // ends the search.
                foreach (KeyPair nsKey in this.nameSpaceKeyList)
                {
                    if (nsKey.Key1.Equals(stringSplit[4]))
                    {
                        stringSplit[4] = nsKey.Key2;
                        break;
                    }
                    else if (nsKey.Key2.Equals(stringSplit[4]))
                    {
                        stringSplit[4] = nsKey.Key1;
                        break;
                    }
                }
            }

            // Rejoins the segments with dots. A name in which nothing matched comes back equal to
            // the input.
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < stringSplit.Length; i++)
            {
                if (i != 0)
                {
                    result.Append(".");
                }
                result.Append(stringSplit[i]);
            }
            return result.ToString();
        }

        private void AddAppReqNameSpaceKey(string name)
        {
            // For example, AddAppReqNameSpaceKey("Confirm") adds
            // "ReqConfirmNS"↔"AppReqExtConfirmNS" and "ResConfirmNS"↔"AppResExtConfirmNS".
            this.nameSpaceKeyList.Add(new KeyPair(("Req" + name) + "NS", ("AppReqExt" + name) + "NS"));
            this.nameSpaceKeyList.Add(new KeyPair(("Res" + name) + "NS", ("AppResExt" + name) + "NS"));
        }

        private void AddDevReqNameSpaceKey(string name)
        {
            // For example, AddDevReqNameSpaceKey("GetData") adds
            // "ReqGetDataNS"↔"DevReqExtGetDataNS" and "ResGetDataNS"↔"DevResExtGetDataNS". The
            // second pair is what turns the MessageButton namespace of one library into the
            // other's.
            this.nameSpaceKeyList.Add(new KeyPair(("Req" + name) + "NS", ("DevReqExt" + name) + "NS"));
            this.nameSpaceKeyList.Add(new KeyPair(("Res" + name) + "NS", ("DevResExt" + name) + "NS"));
        }

        private void AddDevRptNameSpaceKey(string name)
        {
            this.nameSpaceKeyList.Add(new KeyPair(("Rpt" + name) + "NS", ("DevRptExt" + name) + "NS"));
        }

        /// <summary>
        /// Each table row holds two dotted paths. The first segment of a path is a root type's
        /// short Name and the rest are property names. When bTo is true, column 1 is read from
        /// input and column 0 is written to output; when false, column 0 is read and column 1 is
        /// written. A null input or output throws ArgumentNullException, and a null table throws
        /// NullReferenceException at table.Length.
        /// </summary>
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
            int posInput = 0;
            int posOutput = 0;

            if (bTo)
            {
                posInput = 1;
            }
            else
            {
                posOutput = 1;
            }

            // table.Length counts every cell, so for a two-column table Length/2 is the number of
            // rows. For example, 3 rows give Length 6, and n runs 0, 1, 2.
            for (int n = 0; n < (table.Length / 2); n++)
            {
                // objIn is null when any property on the input path is missing or holds null. AToB
                // then returns false and that destination is left as it was.
                object objIn = this.GetTargetObject(table[n, posInput], input);
                object objOut;

                // Only rows whose output path starts with the output object's short type Name are
                // applied. For example, "Foo.Bar.Baz" is used only when output is a Foo; the
                // namespace is not compared. This lets one table hold rows for several message
                // types.
                if (output.GetType().Name == table[n, posOutput].Split('.')[0])
                {
                    // The current destination value is passed by ref, but AToB replaces it with a
                    // newly created object whenever objIn is non-null. The existing object is
                    // therefore not filled in place.
                    objOut = this.GetTargetObject(table[n, posOutput], output);

                    if (this.AToB(objIn, ref objOut))
                    {
                        // SetValue walks the path again from the root output object and assigns
                        // the converted value at the last property. Its bool result is not used,
                        // so a path with a null intermediate object leaves nothing written.
                        this.SetValue(output, table[n, posOutput].Split('.'), objOut);
                    }
                }
            }
        }

        /// <summary>
        /// MessageScan4.0←→SequenceScanAPIオブジェクトコピー
        /// </summary>
        /// <param name="objA">変換元</param>
        /// <param name="objB">変換先</param>
        /// <returns></returns>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false and leaves objB as passed in. Both CopyTo and the
            // property loop below then skip the assignment, so the destination keeps its prior
            // value.
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    // Each element is converted on its own, and a failed element becomes null at
                    // the same index. The result therefore lines up with the source; for example,
                    // [a, null, c] gives [a', null, c'].
                    ArrayList list = new ArrayList();
                    object[] objABuf = this.SeparateObject(objA);
                    foreach (object objAValue in objABuf)
                    {
                        object objBValue = null;
                        if (this.AToB(objAValue, ref objBValue))
                        {
                            list.Add(objBValue);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }
                    // ToArrayObject returns null for an empty array, for all-null results and for
                    // element types it does not list. objB is then null and false is returned, so
                    // callers skip the assignment.
                    objB = ToArrayObject(list);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                // The destination type comes from the source's full name through InstanceObject,
                // not from objB's incoming value, which is discarded here.
                objB = InstanceObject(objA.GetType().FullName);
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }


                // Only short names are compared, so a type and its counterpart under a swapped
                // library or namespace segment still match. When the names differ, objB stays the
                // new, unfilled instance and true is still returned.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // システム系の場合、データ型の変換は出来ないので考慮しない
                    if (objA.GetType().FullName.Length > 7)
                    {
                        // For System types the source reference itself becomes the result. A
                        // string or NetworkCredential is shared with the source, and the instance
                        // InstanceObject created is dropped. The length check keeps Substring from
                        // throwing on full names shorter than seven characters.
                        if (objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                    }

                    // Only public properties present on both types by name are copied; properties
                    // on one side only are ignored. Each value goes through AToB again, so nested
                    // library objects are rebuilt as the destination library's types.
                    foreach (PropertyInfo item in objA.GetType().GetProperties())
                    {
                        PropertyInfo valueB = objB.GetType().GetProperty(item.Name);
                        if (valueB != null)
                        {
                            // tempB is read only to satisfy the ref parameter; AToB overwrites it
                            // whenever the source property is non-null.
                            object tempB = valueB.GetValue(objB, null);

                            // A null source property makes AToB return false. The destination
                            // property then keeps whatever value the newly created instance had.
                            if (this.AToB(item.GetValue(objA, null), ref tempB))
                            {
                                valueB.SetValue(objB, tempB, null);
                            }
                        }
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// ArrayList⇒Object[]に変換
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>Object[]</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Returns an array whose element type is that of the first non-null entry; for
            // example, [null, Category, Category] gives a Category[] of length 3 with a null first
            // slot. An empty list or one holding only nulls gives null.
            if (ar == null)
            {
                return null;
            }
            if (0 < ar.Count)
            {
                object sample = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        sample = ar[i];
                        break;
                    }
                }
                if (sample == null)
                {
                    return null;
                }

                // 子オブジェクトを変換する為に存在する
                switch (sample.GetType().FullName)
                {
                    // String arrays come from System source arrays whose elements AToB passed
                    // through by reference.
                    case "System.String":
                        {
                            string[] ts = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ts[i] = (string)ar[i];
                            }
                            return ts;
                        }
                    // Cases come in pairs: each MessageScan4_0Library class appears with the
                    // matching class of SequenceScanLibrary, SequenceJobLibrary or
                    // SequenceGeneralBrowserLibrary. The sample is an already converted element,
                    // so the case chosen is the destination type.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Selection[] sels = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                sels[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return sels;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.LinkButtonNS.LinkButton[] lbtns = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                lbtns[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return lbtns;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.SelectionDataNS.Selection[] slos = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                slos[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return slos;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ValueListListNS.ValueList[] vls = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                vls[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return vls;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] sels = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                sels[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return sels;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] lbtns = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                lbtns[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return lbtns;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] slos = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                slos[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return slos;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] chk = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                chk[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return chk;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] vl = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                vl[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return vl;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] ca = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ca[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return ca;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.CategoryNS.Category[] ca = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                ca[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return ca;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] jt = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                jt[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return jt;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.JobTicketNS.JobTicket[] jt = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                jt[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return jt;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] cs = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                cs[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return cs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Control[] cs = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                cs[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return cs;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.StatusInfoNS.StatusErrorInfo[] chk = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                chk[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return chk;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] dev = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dev[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return dev;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] dev = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dev[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return dev;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] auth = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                auth[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return auth;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] auth = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                auth[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return auth;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pfi = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] pfi = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pfi = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] pfi = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[] pfi = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Queue[] pfi = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] pfi = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] pfi = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[] pfi = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return pfi;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Operation[] pfi = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                pfi[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return pfi;
                        }
                    // MessageButton sits in a request/response namespace rather than Common, so
                    // its two cases also differ in segment 4. This matches the
                    // "ResGetDataNS"↔"DevResExtGetDataNS" pair in nameSpaceKeyList.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS.MessageButton[] mb = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                mb[i] = (DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return mb;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] mb = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                mb[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return mb;
                        }
                }
            }
            // Reached for an empty list and for any element type without a case.
            return null;
        }

        /// <summary>
        /// 格納先オブジェクト取得
        /// </summary>
        /// <param name="target">対象メンバ名表現</param>
        /// <param name="obj">インスタンス</param>
        /// <returns>格納先オブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Segment 0 names the root type and is skipped. Each later segment is read as a public
            // property of the value reached so far. "Root.A.B" returns obj.A.B, and a one-segment
            // target returns obj itself. A missing property or a null along the way returns null.
            ArrayList list = new ArrayList();

            string[] bufT = target.Split('.');

            list.Add(obj);
            for (int n = 1; n < bufT.Length; n++)
            {
                // Properties are looked up on the runtime type of each value, so properties
                // declared on a derived type are found as well.
                PropertyInfo property = list[n - 1].GetType().GetProperty(bufT[n]);
                if (property == null)
                {
                    return null;
                }

                object objItem = property.GetValue(list[n - 1], null);
                if (objItem == null)
                {
                    return null;
                }

                list.Add(objItem);
            }

            // The last entry is the value at the end of the path; earlier entries serve only as
            // the chain being walked.
            return list[list.Count - 1];
        }

        /// <summary>
        /// インスタンス生成
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private object InstanceObject(string typeName)
        {
            // Stringの場合は、""を返す
            if (typeName == "System.String")
            {
                // This only needs to be a non-null object whose short name is String. AToB then
                // replaces it with the source string itself.
                return "";
            }
            // NetworkCredentialの場合は、NetworkCredentialを返す
            if (typeName == "System.Net.NetworkCredential")
            {
                // Like the empty string, this instance is discarded: its full name starts with
                // "System.", so AToB returns the source credential instead.
                return new System.Net.NetworkCredential();
            }

            // ConvertFullName rewrites the name before creation. A MessageScan4_0Library source
            // therefore asks the Instance type visible from this namespace for the converted name.
            // Anything else, including System types not handled above, asks
            // MessageScan4_0Library.Instance. If Create returns null, AToB returns false.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_0Library"))
            {
                Instance ins = new Instance();
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScan4_0Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// 親オブジェクトを子オブジェクトに変換
        /// </summary>
        /// <param name="obj">親オブジェクト</param>
        /// <returns></returns>
        private object[] SeparateObject(object obj)
        {
            // AToB calls this only with non-null array sources, so this null return is not reached
            // from there.
            if (obj == null)
            {
                return null;
            }

            // SystemのObject配列はそのまま返す
            if (obj.GetType().FullName.Length > 7)
            {
                // Arrays whose full name starts with "System.", such as string[], are returned as
                // object[] through array covariance without going through a factory.
                if (obj.GetType().FullName.Substring(0, 7) == "System.")
                {
                    return (object[])obj;
                }
            }

            // Arrays of library classes are split by the same factory choice as in InstanceObject:
            // the Instance type visible here for MessageScan4_0Library arrays, and
            // MessageScan4_0Library.Instance for all others.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_0Library"))
            {
                Instance ins = new Instance();
                return ins.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScan4_0Library.Instance ins = new DRADEVIO.OpenAPISDK.MessageScan4_0Library.Instance();
                return ins.Separate(obj);
            }
        }

        /// <summary>
        /// 格納先オブジェクトへの値設定
        /// </summary>
        /// <param name="obj">インスタンス</param>
        /// <param name="str">格納先の指定（ドット繋ぎの文字列配列）</param>
        /// <param name="Value">格納するデータ</param>
        /// <returns></returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Follows the same path shape as GetTargetObject: segment 0 is skipped, middle
            // segments are read, and the last segment is assigned Value. It returns false when a
            // property is missing or a middle value is null, with nothing assigned. A one-segment
            // path assigns nothing and returns true.
            ArrayList list = new ArrayList();
            list.Add(obj);

            PropertyInfo property = null;
            for (int n = 1; n < str.Length; n++)
            {
                property = list[n - 1].GetType().GetProperty(str[n]);
                if (property == null)
                {
                    return false;
                }

                if (n + 1 == str.Length)
                {
                    // list[list.Count - 1] here equals list[n - 1], because exactly one object is
                    // added per middle segment. Value must be assignable to the property type,
                    // which is why ToArrayObject returns exactly typed arrays.
                    property.SetValue(list[list.Count - 1], Value, null);
                }
                else
                {
                    object objItem = property.GetValue(list[n - 1], null);
                    if (objItem == null)
                    {
                        return false;
                    }
                    list.Add(objItem);
                }
            }

            return true;
        }

        /// <summary>
        /// The segment-2 values that ConvertFullName swaps; the other Sequence library names are
        /// recognised only as literals there.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScan4_0Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Holds boxed KeyPair entries, filled only by the constructor and searched in insertion
        /// order by ConvertFullName.
        /// </summary>
        private ArrayList nameSpaceKeyList = new ArrayList();

        /// <summary>
        /// Key1 holds the short form, such as "ReqGetDataNS", and Key2 the Ext form, such as
        /// "DevReqExtGetDataNS". ConvertFullName maps either form to the other.
        /// </summary>
        internal struct KeyPair
        {
            public string Key1;
            public string Key2;
            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }
    }
}
