/*
 * Copies values between message objects of the MessageScanBrowser4_8Library and the Sequence
 * libraries by reflection, creating a new counterpart of each source value in the other library.
 * CopyTo walks a two-column table of dotted property paths: it reads each source value with
 * GetTargetObject, converts it with AToB and writes the result with SetValue. AToB recurses
 * through arrays and public properties and gets new counterparts from InstanceObject.
 * InstanceObject relies on ConvertFullName, which swaps the library segment of a full type name
 * and renames namespace segments using the pairs the constructor puts into m_NameSpaceKeyList.
 * Converted array elements are rebuilt into typed arrays by ToArrayObject, so an array converts
 * only if its element type has a case there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Reflection;
using System.Text;
using AuthenticationDeviceMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.AuthenticationDeviceNS;
using AuthenticationInformationMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.AuthenticationInformationNS;
using DevResExtGetDataMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtGetDataNS;
using JobTicketMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.JobTicketNS;
using PrintInformationMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS;
using StatusInfoMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.StatusInfoNS;
using ValueListListMSB = DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.ValueListListNS;
using AuthenticationDeviceSDK = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS;
using AuthenticationInformationSDK = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS;
using CategorySDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS;
using ControlSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS;
using CtrlDataSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS;
using JobTicketInfoSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS;
using LinkButtonSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS;
using PrintInformationSDK = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS;
using ResGetDataSDK = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using StatusInfoSDK = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using ValueListListSDK = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    /// <summary>
    /// Its only state is the namespace pair list, which the constructor fills once and
    /// ConvertFullName only reads, so one instance can serve repeated CopyTo calls.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Library segment names swapped by ConvertFullName; they are compared with the third
        /// dot-separated part of a full type name.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser4_8Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Pairs of namespace segment names, searched in insertion order by ConvertFullName; the
        /// first pair whose Key1 or Key2 matches wins, so the order of registration decides the
        /// result for names that appear in more than one pair.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();
        
        //Constructor
        public CopyValue()
        {
            //以下から生成する
            AddAppReqNameSpaceKey("UserLogout");
            // Each AddAppReqNameSpaceKey call registers two pairs, one for the request and one for
            // the response namespace, e.g. "Confirm" gives ReqConfirmNS/AppReqExtConfirmNS and
            // ResConfirmNS/AppResExtConfirmNS.
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            // OpenAPI extension 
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
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            // The device-side helpers map the same Req/Res prefixes to DevReqExt/DevResExt names
            // instead of AppReqExt/AppResExt.
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            // StartJob, like GetAccountMap below, is also registered above as an application
            // request; ConvertFullName stops at the first match, so ReqStartJobNS converts to
            // AppReqExtStartJobNS, while DevReqExtStartJobNS still converts back to ReqStartJobNS.
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
            // OpenAPI extension 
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

            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");


            //以下、その他の追加
            m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS" , "AppResExtGetDeviceInfoNS" ) );
            
        }

        //入力したのフル名に、元のDLLのTypeかを判定して対応するTypeのフル名を取得する
        private string ConvertFullName( string s )
        {
            //変数
            string[] sArray = s.Split( '.' );

            //Messageは4.8のみ対応
            if( sArray.Length > 3 )
            {
                // Index 2 holds the library name in names of the form
                // DRADEVIO.OpenAPISDK.<library>...; names with three or fewer segments keep
                // theirs. The message library maps to SequenceScanLibrary, while all three
                // sequence libraries map to the message library, so a
                // SequenceGeneralBrowserLibrary or SequenceJobLibrary name converted twice ends in
                // SequenceScanLibrary.
                if( sArray[2].Equals( MESSAGE_HEADER ) )
                {
                    sArray[2] = SEQUENCE_HEADER;
                }
                else if( sArray[2].Equals( SEQUENCE_HEADER ) || sArray[2].Equals( "SequenceGeneralBrowserLibrary" ) || sArray[2].Equals( "SequenceJobLibrary" ) )
                {
                    sArray[2] = MESSAGE_HEADER;
                }

            }

            //バージョン間で名前の変っているNameSpaceの名前の変更を行う
            if( sArray.Length > 5 )
            {
                // Segment 4 is renamed only when at least one more segment follows it, so the last
                // segment (the type name itself) is never treated as a namespace. For example,
                // "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.ReqConfirmNS.X" becomes
                // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.AppReqExtConfirmNS.X", and
                // converting that name again gives back the original.
                foreach ( KeyPair kp in m_NameSpaceKeyList )
                {
                    // Key1 is tested before Key2 for every pair, so a segment equal to some Key2
                    // is renamed back to its Key1; a segment found in no pair is left as it is.
                    if( kp.Key1.Equals( sArray[4] ) )
                    {
                        sArray[4] = kp.Key2;
                        break;
                    }
                    else if( kp.Key2.Equals( sArray[4] ) )
                    {
                        sArray[4] = kp.Key1;
                        break;
                    }
                }

            }

            //結果を返す
            {
                // Rejoins the segments with dots, so a name that matched nothing comes back
                // unchanged, e.g. "System.String" has two segments and passes through as is.
                StringBuilder sb = new StringBuilder();

                //結果を作る
                for( int i = 0 ; i < sArray.Length ; i++ )
                {
                    if( i != 0 )
                    {
                        sb.Append(".");
                    }
                    sb.Append( sArray[i] );
                }

                return sb.ToString();
            }
        }

        /// <summary>
        /// 名前を生成し、NameSpaceKeyListに加える
        /// </summary>
        /// <param name="name"></param>
        private void AddAppReqNameSpaceKey( string name )
        {
            // The names are built by concatenation without checking for an existing pair, so the
            // order of calls in the constructor decides which pair ConvertFullName reaches first.
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
        }

        /// <summary>
        /// 名前を生成し、NameSpaceKeyListに加える
        /// </summary>
        /// <param name="name"></param>
        private void AddDevReqNameSpaceKey( string name )
        {
            // Same pattern with device names, e.g. "GetData" gives ReqGetDataNS/DevReqExtGetDataNS
            // and ResGetDataNS/DevResExtGetDataNS.
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
        }

        /// <summary>
        /// 名前を生成し、NameSpaceKeyListに加える
        /// </summary>
        /// <param name="name"></param>
        private void AddDevRptNameSpaceKey( string name )
        {
            // Only one pair per name, with no response pair, e.g. "Disconnect" gives
            // RptDisconnectNS and DevRptExtDisconnectNS.
            m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
        }

        //object->arrayObject
        private object ToArrayObject( ArrayList ar )
        {
            // Builds a typed array from the untyped list AToB collects, because the result is
            // later assigned through reflection to a property of a specific array type, which an
            // ArrayList or object[] would not fit.
            if( ar == null )
            {
                return null;
            }

            // An empty list falls through to the final return null, so AToB reports failure and
            // the target property keeps its old value instead of receiving an empty array.
            if( 0 < ar.Count )
            {
                object o = null;

                // The element type is taken from the first non-null entry, e.g. [null, LinkButton,
                // LinkButton] gives a LinkButton[3] whose index 0 stays null; a list holding only
                // nulls returns null.
                for( int i = 0 ; i < ar.Count ; i++ )
                {
                    if( ar[i] != null )
                    {
                        o = ar[i];
                        break;
                    }
                }

                if( o == null )
                {
                    return null;
                }

                // The match uses the exact runtime full name, so a type derived from a listed
                // class has no case and ends in return null.
                string t = o.GetType().FullName;

                // Every case casts each entry to the case's type; null entries become null
                // elements, while an entry of a different type throws InvalidCastException.
                switch( t )
                {
                    case "System.String":
                    {
                        // Strings arrive here from string arrays, whose elements AToB passes
                        // through as the same string objects.
                        string[] obj = new string[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (string)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.ValueListListNS.ValueList":
                    {
                        // Types such as ValueList, StatusErrorInfo, JobTicket,
                        // AuthenticationDevice and the print types have a case on both sides, so
                        // their arrays convert in either direction.
                        ValueListListMSB.ValueList[] obj = new ValueListListMSB.ValueList[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (ValueListListMSB.ValueList)ar[i];
                        }

                        return obj;
                    }

                    //SequenceScanLibrary
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    {
                        // Selection, LinkButton, Category and Control have only a
                        // SequenceScanLibrary case, so their arrays convert only when the source
                        // elements are of these sequence types.
                        ControlSDK.Selection[] obj = new ControlSDK.Selection[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (ControlSDK.Selection)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        LinkButtonSDK.LinkButton[] obj = new LinkButtonSDK.LinkButton[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (LinkButtonSDK.LinkButton)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                    {
                        // ControlNS.Selection and SelectionDataNS.Selection share the short name
                        // Selection and are told apart only by the full name matched in the
                        // switch.
                        CtrlDataSDK.Selection[] obj = new CtrlDataSDK.Selection[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (CtrlDataSDK.Selection)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        // On the sequence side StatusErrorInfo and ValueList come from
                        // SequenceGeneralBrowserLibrary, one of the libraries ConvertFullName maps
                        // onto the message library.
                        StatusInfoSDK.StatusErrorInfo[] obj = new StatusInfoSDK.StatusErrorInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (StatusInfoSDK.StatusErrorInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
                    {
                        ValueListListSDK.ValueList[] obj = new ValueListListSDK.ValueList[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (ValueListListSDK.ValueList)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                    {
                        CategorySDK.Category[] obj = new CategorySDK.Category[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (CategorySDK.Category)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                    {
                        JobTicketInfoSDK.JobTicket[] obj = new JobTicketInfoSDK.JobTicket[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (JobTicketInfoSDK.JobTicket)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.JobTicketNS.JobTicket":
                    {
                        JobTicketMSB.JobTicket[] obj = new JobTicketMSB.JobTicket[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (JobTicketMSB.JobTicket)ar[i];
                        }

                        return obj;
                    }

                    //SequenceScanLibrary
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                    {
                        ControlSDK.Control[] obj = new ControlSDK.Control[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (ControlSDK.Control)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        StatusInfoMSB.StatusErrorInfo[] obj = new StatusInfoMSB.StatusErrorInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (StatusInfoMSB.StatusErrorInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        // Authentication and print types on the sequence side come from
                        // SequenceJobLibrary; each case is followed directly by its
                        // message-library counterpart.
                        AuthenticationDeviceSDK.AuthenticationDevice[] obj = new AuthenticationDeviceSDK.AuthenticationDevice[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (AuthenticationDeviceSDK.AuthenticationDevice)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        AuthenticationDeviceMSB.AuthenticationDevice[] obj = new AuthenticationDeviceMSB.AuthenticationDevice[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (AuthenticationDeviceMSB.AuthenticationDevice)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        AuthenticationInformationSDK.AuthenticationServerInformation[] obj = new AuthenticationInformationSDK.AuthenticationServerInformation[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (AuthenticationInformationSDK.AuthenticationServerInformation)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        AuthenticationInformationMSB.AuthenticationServerInformation[] obj = new AuthenticationInformationMSB.AuthenticationServerInformation[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (AuthenticationInformationMSB.AuthenticationServerInformation)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        PrintInformationSDK.InterpreterInfo[] obj = new PrintInformationSDK.InterpreterInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationSDK.InterpreterInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        PrintInformationMSB.InterpreterInfo[] obj = new PrintInformationMSB.InterpreterInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationMSB.InterpreterInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        PrintInformationSDK.RawPortInfo[] obj = new PrintInformationSDK.RawPortInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationSDK.RawPortInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        PrintInformationMSB.RawPortInfo[] obj = new PrintInformationMSB.RawPortInfo[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationMSB.RawPortInfo)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        PrintInformationSDK.Queue[] obj = new PrintInformationSDK.Queue[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationSDK.Queue)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        PrintInformationMSB.Queue[] obj = new PrintInformationMSB.Queue[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationMSB.Queue)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        PrintInformationSDK.PrinterUri[] obj = new PrintInformationSDK.PrinterUri[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationSDK.PrinterUri)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        PrintInformationMSB.PrinterUri[] obj = new PrintInformationMSB.PrinterUri[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationMSB.PrinterUri)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        PrintInformationSDK.Operation[] obj = new PrintInformationSDK.Operation[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationSDK.Operation)ar[i];
                        }

                        return obj;
                    }

                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        PrintInformationMSB.Operation[] obj = new PrintInformationMSB.Operation[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (PrintInformationMSB.Operation)ar[i];
                        }

                        return obj;
                    }

                    //MessageScanBrowser4_8Library
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtGetDataNS.MessageButton":
                    {
                        // Here the message library holds the DevResExt name and
                        // SequenceScanLibrary the short Res name; ConvertFullName maps pairs in
                        // both directions, so either side may carry Key1.
                        DevResExtGetDataMSB.MessageButton[] obj = new DevResExtGetDataMSB.MessageButton[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (DevResExtGetDataMSB.MessageButton)ar[i];
                        }

                        return obj;
                    }

                    //SequenceScanLibrary
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                    {
                        ResGetDataSDK.MessageButton[] obj = new ResGetDataSDK.MessageButton[ar.Count];

                        for( int i = 0 ; i < ar.Count ; i++ )
                        {
                            obj[i] = (ResGetDataSDK.MessageButton)ar[i];
                        }

                        return obj;
                    }

                }

                // Reached when the first non-null entry's type has no case; AToB then treats the
                // whole array as not converted.
                return null;
            }

            return null;
        }

        //入力したObjectに、プロパティを使って値を取り出す
        private object GetTargetObject( string target , object obj )
        {
            // Segment 0 of the path names the root object and is skipped; each later segment is a
            // public property read from the previous value, e.g. "ReqX.Header.Id" returns
            // input.Header.Id.
            ArrayList retList = new ArrayList();
            string[] strArray = target.Split( '.' );
            retList.Add( obj );

            for( int i = 1 ; i < strArray.Length ; i++ )
            {
                // The property is looked up on the runtime type of the current value, not on a
                // declared type.
                PropertyInfo pInfo = retList[i - 1].GetType().GetProperty( strArray[i] );

                // A missing property or a null value along the path ends the walk with null, which
                // AToB treats as nothing to copy, so the row is skipped.
                if( pInfo == null )
                {
                    return null;
                }

                object obj2 = pInfo.GetValue( retList[i - 1] , null );

                if( obj2 == null )
                {
                    return null;
                }

                retList.Add( obj2 );
            }

            // With a one-segment path the loop never runs and the root object itself is returned.
            return retList[retList.Count - 1];
        }

        //入力した変数で、Objectを生成する
        private object InstanceObject( string typeName )
        {
            if( typeName == "System.String" )
            {
                // The empty string is never filled: AToB sees matching short names and a "System."
                // full name and replaces it with the source string itself.
                return "";
            }
            else if( typeName == "System.Net.NetworkCredential" )
            {
                // The new credential is replaced the same way, since
                // "System.Net.NetworkCredential" also starts with "System.".
                return new NetworkCredential();
            }
            else if( typeName.IndexOf( "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library" ) >= 0 )
            {
                // The factory is chosen by the library of the source name, but the name passed to
                // Create is already converted, e.g. a
                // ...MessageScanBrowser4_8Library.IF.ReqConfirmNS.X source asks for
                // ...SequenceScanLibrary.IF.AppReqExtConfirmNS.X.
                Instance instance = new Instance();
                return instance.Create( ConvertFullName( typeName ) );
            }
            else
            {
                // Every other name, including System types other than the two above, goes to the
                // message library's Instance; for a name such as System.Int32 ConvertFullName
                // returns it unchanged.
                DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.Instance();
                return instance.Create( ConvertFullName( typeName ) );
            }
        }

        //入力したObjectを、プロパティモードで子配列にして出力する
        private object[] SeparateObject( object obj )
        {
            // Splits an array into its elements so AToB can convert them one at a time; AToB calls
            // it only for values whose type is an array.
            if( obj == null )
            {
                return null;
            }

            //obj is Array
            if( 7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring( 0 , 7 ) == "System." )
            {
                // A full name starting with "System." here means an array such as string[], which
                // array covariance lets cast straight to object[]; arrays of library types have
                // names starting with DRADEVIO and go to Instance.Separate.
                return (object[])obj;
            }

            //obj is DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library
            if( obj.GetType().FullName.IndexOf( "DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library" ) >= 0 )
            {
                // Same factory choice as InstanceObject, but here the array itself is passed and
                // no name is converted.
                Instance instance = new Instance();
                return instance.Separate( obj );
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.Instance();
                return instance.Separate( obj );
            }
        }

        /// <summary>
        /// Writes Value to the property at the end of a dotted path, skipping segment 0 like
        /// GetTargetObject; returns false when a property is missing or an intermediate value is
        /// null, and then nothing in obj is changed.
        /// </summary>
        private bool SetValue( object obj , string[] str , object Value )
        {
            ArrayList retList = new ArrayList();
            retList.Add( obj );

            PropertyInfo pInfo = null;

            // A path of one segment skips the loop and returns true without setting anything.
            for( int i = 1 ; i < str.Length ; i++ )
            {
                pInfo = retList[i - 1].GetType().GetProperty( str[i] );

                if( pInfo == null )
                {
                    return false;
                }
                // Only the last segment is set; earlier segments are read so the value lands on
                // the object reached through them, e.g. "ResX.Header.Id" sets output.Header.Id.
                if( i + 1 == str.Length )
                {
                    // The list's last entry is retList[i - 1] here, the parent of the property
                    // being set; Value must be assignable to the property's type, which is why
                    // AToB builds typed arrays and counterpart objects.
                    pInfo.SetValue( retList[retList.Count - 1] , Value , null );
                }
                else
                {
                    object obj2 = pInfo.GetValue( retList[i - 1] , null );

                    if( obj2 == null )
                    {
                        return false;
                    }

                    retList.Add( obj2 );
                }
            }

            return true;
        }

        /// <summary>
        /// tableの各行のプロパティパスに従って、inputの値をoutputへコピーする
        /// bTo = trueの場合は、table[i,1]（input側）からtable[i,0]（output側）へコピーする
        /// bTo = falseの場合は、table[i,0]（input側）からtable[i,1]（output側）へコピーする
        /// </summary>
        /// <param name="bTo"></param>
        /// <param name="table"></param>
        /// <param name="input"></param>
        /// <param name="output"></param>
        public void CopyTo( bool bTo , string[,] table , object input , object output )
        {
            //エラー処理
            if( input == null )
            {
                // Nulls are rejected up front because GetTargetObject and the type-name check call
                // GetType on input and output without checking.
                throw new ArgumentNullException( "input" );
            }

            if( output == null )
            {
                throw new ArgumentNullException( "output" );
            }

            //コピーの方向を決める
            int a = 0;
            // a selects the input column and b the output column; bTo = true gives a = 1 and b =
            // 0, bTo = false gives a = 0 and b = 1.
            int b = 0;
            if( bTo )
            {
                a = 1;
            }
            else
            {
                b = 1;
            }

            //順番に値を変更する
            for( int i = 0 ; i < ( table.Length / 2 ) ; i++ )
            {
                // table.Length counts the cells of both columns, so table.Length / 2 is the row
                // count, e.g. a 3 x 2 table gives 3 rows.
                object objA = GetTargetObject( table[i , a] , input );

                //バージョン間に違うのは十分あるから
                //objAはnullの場合がある
                //objBはnullの場合がある
                object objB = null;

                // A row is applied only when the first segment of its output path equals output's
                // short type name (without namespace), so one table can hold rows for several
                // message types and each call uses only those for its own output.
                if( output.GetType().Name == ( table[i , b].Split( '.' ) )[0] )
                {
                    objB = GetTargetObject( table[i , b] , output );

                    if( AToB( objA , ref objB ) )
                    {
                        // If an object along the output path is null, SetValue returns false and
                        // this row leaves output unchanged.
                        SetValue( output , table[i , b].Split( '.' ) , objB );
                    }

                }

            }

        }

        /// <summary>
        /// Puts in objB a converted copy of objA for the other library and returns true, or returns
        /// false when there is nothing to copy, in which case callers keep the target as it was.
        /// Arrays are converted element by element, other objects get a new counterpart filled
        /// property by property, and values of System types are passed through as the same object.
        /// </summary>
        public bool AToB( object objA , ref object objB )
        {
            if( objA == null )
            {
                //変更して欲しくない
                return false;
            }

            //ObjectがArrayの場合
            if( objA.GetType().IsArray )
            {
                ArrayList retList = new ArrayList();

                // Elements that fail to convert are kept as null placeholders, so the list has as
                // many entries as the source array and in the same positions.
                object[] objList = SeparateObject( objA );

                foreach ( object obj in objList )
                {
                    object retObj = null;

                    if( AToB( obj , ref retObj ) )
                    {
                        retList.Add( retObj );
                    }
                    else
                    {
                        retList.Add( null );
                    }
                }

                // The typed array's type comes from the first converted element, so an array of
                // only nulls or of an element type with no case returns false and the target keeps
                // its old array.
                objB = ToArrayObject( retList );

                if( objB == null )
                {
                    return false;
                }

                return true;
            }

            // A value that is not an array gets a new counterpart from InstanceObject, created
            // from objA's full type name converted to the other library.
            objB = InstanceObject( objA.GetType().FullName );

            // A null counterpart means no object could be created for the converted name, and the
            // target is left unchanged.
            if( objB == null )
            {
                return false;
            }

            //エラー処理
            if( objA.GetType() == null || objB.GetType() == null )
            {
                return false;
            }

            //2つのInstanceは同じではない場合はコピーしない --20090614
            {
                //同じ
                if( objA.GetType().Name == objB.GetType().Name )
                {
                    //ObjectはPrimitive型の場合は、値は変ってない
                    if( 7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring( 0 , 7 ) == "System." )
                    {
                        // System types (full name starting "System.") are passed through by
                        // reference instead of being copied property by property, e.g. a string or
                        // a NetworkCredential ends up as the same object in input and output.
                        objB = objA;
                        return true;
                    }
                    //それ以外

                    foreach ( PropertyInfo property in objA.GetType().GetProperties() )
                    {
                        //出力の変数から同じ名前のプロパティを探す
                        PropertyInfo propertyOutput = objB.GetType().GetProperty( property.Name );

                        // Properties that exist only on objB keep the values the new instance was
                        // created with, and those whose source value is null or fails to convert
                        // are not set.
                        if( propertyOutput != null )
                        {
                            object objOutput = propertyOutput.GetValue( objB , null );

                            // Recursion reaches nested objects and arrays to any depth; each level
                            // creates its own new counterpart.
                            if( AToB( property.GetValue( objA , null ) , ref objOutput ) )
                            {
                                propertyOutput.SetValue( objB , objOutput , null );
                            }

                        }

                    }
                }
            }

            // When the short type names differ, no properties are copied and the new, unfilled
            // counterpart is still reported as a successful conversion.
            return true;
        }

    }

}
