/*
 * Copies the state of objects from one message library into the matching types of the other,
 * walking both object graphs by reflection. CopyTo reads one column of a two-column table of
 * dotted property paths from the input. It turns each value into a new object of the counterpart
 * type with AToB and writes it at the other column's path on the output. AToB recurses through
 * arrays and properties and finds the counterpart type with ConvertFullName, which swaps the
 * library segment and looks up the namespace segment in the key list built by the constructor. An
 * Instance class then creates that type, and arrays come back typed through ToArrayObject, which
 * knows a fixed set of element types.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// データコピーを行うクラス
	/// </summary>
	internal class CopyValue
	{
		/// <summary>名前空間の置き換えをするID</summary>
		private const string MESSAGE_HEADER = "MessageGeneralBrowser4_0Library";
		/// <summary>名前空間の置き換えをするID</summary>
		private const string SEQUENCE_HEADER = "SequenceGeneralBrowserLibrary";

		/// <summary>名前空間の順列</summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CopyValue()
		{
			// Message用
			this.AddDevReqNameSpaceKey("Authenticate");
			// Each App or Dev call adds two pairs, one for the request and one for the response
			// namespace, so ChangeScreen adds ReqChangeScreenNS with AppReqExtChangeScreenNS and
			// ResChangeScreenNS with AppResExtChangeScreenNS.
			this.AddAppReqNameSpaceKey("ChangeScreen");
			this.AddAppReqNameSpaceKey("CloseApplication");
			this.AddDevReqNameSpaceKey("CloseScreen");
			this.AddAppReqNameSpaceKey("Confirm");
			this.AddDevReqNameSpaceKey("ConfirmStartJob");
			this.AddDevReqNameSpaceKey("Connect");
			this.AddDevReqNameSpaceKey("GetData");
			this.AddDevReqNameSpaceKey("GetScreen");
			this.AddDevReqNameSpaceKey("NotifyFunctionLimitation");
			this.AddAppReqNameSpaceKey("SetJobReceiptState");
			this.AddAppReqNameSpaceKey("StartJob");

			// Notifications add a single pair, for example RptJobStatusNS with
			// DevRptExtJobStatusNS.
			this.AddDevRptNameSpaceKey("Disconnect");
			this.AddDevRptNameSpaceKey("JobStatus");
			this.AddDevRptNameSpaceKey("NotifyCloseScreen");

			// 4.1以降の変数サポート
			this.m_NameSpaceKeyList.Add(new KeyPair("ReqStartPrintJobNS", "DevReqExtStartJobNS"));
			// These two pairs do not follow the Req/Res naming, so they are added directly;
			// DeviceInfoNS maps to AppResExtGetDeviceInfoNS.
			this.m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}

		/// <summary>
		/// 名前空間を変換
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private string ConvertFullName(string s)
		{
			// Namespace segment 2 names the library and segment 4 names the message namespace. For
			// example,
			// "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect"
			// becomes
			// "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtConnectNS.ReqConnect".
			string[] name = s.Split('.');

			// At least four segments are needed before segment 2 is touched, so short names such
			// as System.String (two segments) pass through unchanged.
			if( 3 < name.Length )
			{
				// The swap runs both ways, so the same method converts toward either library; a
				// name from neither library keeps its segment 2.
				if( name[2].Equals(MESSAGE_HEADER) )
				{
					name[2] = SEQUENCE_HEADER;
				}
				else if( name[2].Equals(SEQUENCE_HEADER) )
				{
					name[2] = MESSAGE_HEADER;
				}
			}
			// Segment 4 is looked up only when there are at least six segments; for example the
			// MessageGeneralBrowser4_0Library ValueList type has seven segments, but its segment
			// 4, ValueListListNS, is in no pair, so only segment 2 changes.
			if( 5 < name.Length )
			{
				foreach (KeyPair key in this.m_NameSpaceKeyList)
				{
					// Both sides of each pair are compared, so the list maps in both directions,
					// and the loop stops at the first pair that matches either side.
					if (key.Key1.Equals(name[4]))
					{
						name[4] = key.Key2;
						break;
					}
					else if (key.Key2.Equals(name[4]))
					{
						name[4] = key.Key1;
						break;
					}
				}
			}

			// Rejoins the segments with dots, so the result has as many segments as the input.
			StringBuilder rev = new StringBuilder ();	
			for( int i = 0; i < name.Length; i++ )
			{
				if( i != 0 ) rev.Append(".");
				rev.Append(name[i]);
			}
			return rev.ToString();
		}

		/// <summary>
		/// アプリ要求、応答の名前空間の変数を追加する
		/// </summary>
		/// <param name="name">変数名</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>
		/// デバイス要求、応答の名前空間の変数を追加する
		/// </summary>
		/// <param name="name">変数名</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>
		/// デバイス通知の名前空間の変数を追加する
		/// </summary>
		/// <param name="name">変数名</param>
		private void AddDevRptNameSpaceKey(string name)
		{
			this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// ArrayListを配列に変換する
		/// </summary>
		/// <param name="ar"></param>
		/// <returns></returns>
		private object ToArrayObject( ArrayList ar)
		{
			// A null list gives null, and so does an empty list, because it skips the block below
			// and reaches the final return.
			if( ar == null )
			{
				return null;
			}
			if( 0 < ar.Count )
			{
				//タイプ取得
				object type = null;
				// The element type comes from the first non-null element, and every element is
				// then cast to that type; if all elements are null the method returns null.
				for( int i = 0; i < ar.Count; i++ )
				{
					if( ar[i] != null )
					{
						type = ar[i];
						break;
					}
				}
				if( type == null )
				{
					return null;
				}

				//配列作成
				switch( type.GetType().FullName )
				{
					case "System.String":
						string[] ad1 = new string[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad1[i] = (string)ar[i];
						}
						return ad1 ;
					case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[] ad2 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad2[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return ad2 ;
					case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[] ad3 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad3[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return ad3 ;
					case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ValueListListNS.ValueList":
						DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ValueListListNS.ValueList[] ad4 = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad4[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return ad4 ;
					case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[] ad5 = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad5[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return ad5 ;
					case "DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton":
						DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[] ad6 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad6[i] = (DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						}
						return ad6 ;
					case "DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[] ad7 = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for( int i = 0; i < ar.Count; i++ )
						{
							ad7[i] = (DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return ad7 ;
					default:
						break;
				}
			}
			return null;
		}

		/// <summary>
		/// 構成されたプロパティからオブジェクトを取得する
		/// </summary>
		/// <param name="target">プロパティ</param>
		/// <param name="obj">構成されたオブジェクト</param>
		/// <returns></returns>
		private object GetTargetObject(string target, object obj)
		{
			ArrayList objects = new ArrayList();

			// Segment 0 names the message class and is skipped, and each later segment is read as
			// a public property of the previous value, so "DevReqExtAuthenticate.Session" returns
			// input.Session.
			string[] prop = target.Split('.');
			objects.Add(obj);
			for (int i = 1; i < prop.Length; i++)
			{
				PropertyInfo prop_obj = objects[i - 1].GetType().GetProperty(prop[i]);
				if (prop_obj == null)
				{
					return null;
				}
				object current = prop_obj.GetValue(objects[i - 1], null);
				if (current == null)
				{
					return null;
				}
				objects.Add(current);
			}
			// A missing property or a null value on the path has already returned null; with a
			// one-segment path the loop does not run and the root object itself comes back.
			return objects[objects.Count - 1];
		}

		/// <summary>
		/// 該当フルネームのインスタンスを作成
		/// </summary>
		/// <param name="typeName">型名</param>
		/// <returns></returns>
		private object InstanceObject(string typeName)
		{
			// Strings get an empty string and credentials get a new NetworkCredential without any
			// name conversion.
			if( typeName == "System.String" )
			{
				return "";
			}
			if( typeName == "System.Net.NetworkCredential" )
			{
				return new System.Net.NetworkCredential();
			}

			//型名のDLLを参照するよう名前変換（未作成は例外を返す)
			if( 0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library") )
			{
				// A name from MessageGeneralBrowser4_0Library is converted to its
				// SequenceGeneralBrowserLibrary counterpart and created by the unqualified
				// Instance class.
				Instance instance = new Instance();
				return instance.Create(this.ConvertFullName(typeName));
			}
			else
			{
				// Any other name is converted and created by the MessageGeneralBrowser4_0Library
				// Instance class.
				DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.Instance();
				return instance.Create(this.ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// オブジェクトを配列に変換する
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		private object[] SeparateObject(object obj)
		{
			if( obj == null )
			{
				return null;
			}
			// The length check keeps Substring(0,7) from throwing on short names; arrays of System
			// types, such as string[] with full name System.String[], are cast straight to
			// object[].
			if( 7 < obj.GetType().FullName.Length )
			{
				if( obj.GetType().FullName.Substring(0,7) == "System." )
				{
					return (object[])obj;
				}
			}
			// Other arrays are split into their elements by Instance.Separate.
			if( 0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary") )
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
		/// プロパティを使用して値を設定する
		/// </summary>
		/// <param name="obj">オブジェクト</param>
		/// <param name="str">プロパティ</param>
		/// <param name="Value">値</param>
		/// <returns></returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			ArrayList objs = new ArrayList();
			objs.Add(obj);

			PropertyInfo param = null;

			// Intermediate objects are read but not created, so a null intermediate value gives
			// false and nothing is written.
			for (int i = 1; i < str.Length; i++)
			{
				// A missing property on the path returns false, and the last segment is written on
				// the deepest object reached, so "ReqAuthenticate.Session" sets output.Session.
				param = objs[i - 1].GetType().GetProperty(str[i]);
				if (param == null)
				{
					return false;
				}
				if (i + 1 == str.Length)
				{
					param.SetValue(objs[objs.Count - 1], Value, null);
				}
				else
				{
					object o = param.GetValue(objs[i - 1], null);
					if (o == null)
					{
						return false;
					}
					objs.Add(o);
				}
			}
			// A one-segment path writes nothing and still returns true.
			return true;
		}

		/// <summary>
		/// オブジェクトからオブジェクトにコピー
		/// </summary>
		/// <param name="bTo">方向</param>
		/// <param name="table">プロパティ設定</param>
		/// <param name="input">コピー元</param>
		/// <param name="output">コピー先</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
            if (input == null)
            {
                throw new ArgumentNullException( "input" );
            }
            if( output == null )
            {
                throw new ArgumentNullException( "output" );
            }

			// bTo selects the columns: false reads input paths from column 0 and writes column 1,
			// while true reads column 1 and writes column 0.
			int i_No = 0;
			int o_No = 0;
			if( bTo == true )
			{
				i_No = 1;
			}
			else
			{
				o_No = 1;
			}
			// Length of a string[n,2] is 2n, so this visits each of the n rows; a 6x2 table gives
			// 12/2 = 6 iterations.
			for( int i = 0; i < (table.Length/2); i++ )
			{
				//コピー
				object obj1 = this.GetTargetObject(table[i,i_No], input);
				object obj2 = null;
				// A row applies only when the first segment of its output path equals the output
				// object's simple class name, and other rows are skipped without notice.
				if( output.GetType().Name == table[i,o_No].Split('.')[0] )
				{
					obj2 = this.GetTargetObject(table[i,o_No], output);
					// AToB replaces the value passed in with a new object, and a null source
					// returns false, so the output keeps its existing value; the result of
					// SetValue is not checked.
					if( this.AToB(obj1, ref obj2) == true )
					{
						this.SetValue(output, table[i,o_No].Split('.'), obj2);
					}
				}
			}
		}

		/// <summary>
		/// クラスの状態をコピーする。
		/// </summary>
		/// <param name="objA">コピー元</param>
		/// <param name="objB">コピー先</param>
		/// <returns></returns>
		public bool AToB(object objA, ref object objB)
		{
			if( objA != null )
			{
				// Arrays are converted element by element, and an element that fails becomes null
				// instead of stopping the array.
				if( objA.GetType().IsArray == true )
				{
					ArrayList ar = new ArrayList();
					object[] subArray = this.SeparateObject(objA);
					foreach( object subA in subArray )
					{
						object subB = null;
						if( this.AToB(subA, ref subB) == true )
						{
							ar.Add(subB);
						}
						else
						{
							//エラー等NULLセット
							ar.Add(null);
						}
					}
					// An empty array, an all-null result or an element type unknown to
					// ToArrayObject gives null here, so the call returns false.
					objB = this.ToArrayObject(ar);
					if( objB == null ) { return false; }
					return true;
				}
				else
				{
					// A new object of the counterpart type is created from the converted full
					// name, and any earlier value of objB is discarded.
					objB = this.InstanceObject(objA.GetType().FullName);
					if( objB == null ) { return false; }

					if( objA.GetType() == null || objB.GetType() == null )
					{
						return false;
					}
					// Types are matched by simple name, since the namespaces differ between the
					// libraries; when the names differ, true is returned with the empty new
					// instance and no properties copied.
					if( objA.GetType().Name == objB.GetType().Name )
					{
						if( 7 < objA.GetType().FullName.Length )
						{
							// For System types such as String or NetworkCredential, the source
							// reference itself is handed back instead of being copied property by
							// property.
							if( objA.GetType().FullName.Substring(0,7) == "System." )
							{
								objB = objA;
								return true;
							}
						}
						// Each public property of the source that has a same-named property on the
						// destination is converted recursively and written; a null source value
						// leaves that destination property as created.
						PropertyInfo[] pis = objA.GetType().GetProperties();
						foreach( PropertyInfo pi in pis )
						{
							PropertyInfo piB = objB.GetType().GetProperty(pi.Name);
							if( piB != null )
							{
								object obj = piB.GetValue(objB, null);
								if( this.AToB(pi.GetValue(objA, null), ref obj) == true )
								{
									piB.SetValue(objB, obj, null);
								}
							}
						}
					}
					return true;
				}
			}
			return false;
		}
	}
}
