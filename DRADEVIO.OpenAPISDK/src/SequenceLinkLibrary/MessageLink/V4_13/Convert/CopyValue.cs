/*
 * Copies values by reflection between message classes of MessageLink4_13Library and
 * SequenceLinkLibrary that mirror each other under different namespaces. CopyTo walks a two-column
 * table of dotted property paths. For each row it reads the source value with GetTargetObject,
 * converts it with AToB and stores the result with SetValue. AToB recurses: arrays are split by
 * SeparateObject, converted element by element and rebuilt as typed arrays by ToArrayObject. Other
 * objects get a counterpart from InstanceObject, whose type name ConvertFullName derives from the
 * namespace pairs the constructor loads into m_NameSpaceKeyList; same-named properties are then
 * copied one level at a time. Values of System types are not rebuilt but handed over as the source
 * object itself.
 */
using System;
using System.Text;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
	/// <summary>
	/// Two namespace segments that ConvertFullName swaps for each other; a match on either key
	/// yields the other.
	/// </summary>
	struct KeyPair
	{
		public KeyPair(string key1, string key2)
		{
			Key1 = key1;
			Key2 = key2;
		}

		/// <summary>
		/// As the Add...NameSpaceKey helpers fill them, Key1 holds the SequenceLinkLibrary-side
		/// segment, such as ReqGetApplicationInfoNS, and Key2 holds the MessageLink-side one, such
		/// as DevReqExtGetApplicationInfoNS.
		/// </summary>
		public string Key1;
		public string Key2;
	}

	/// <summary>異なるクラス間のオブジェクト複製処理を実装した実装クラス。</summary>
	class CopyValue
	{
		#region Private定数

		/// <summary>MessageLink定数</summary>
		private const string MESSAGE_HEADER = "MessageLink4_13Library";

		/// <summary>SequenceLink定数</summary>
		private const string SEQUENCE_HEADER = "SequenceLinkLibrary";
	
		#endregion

		#region メンバ
		/// <summary>
		/// Holds KeyPair entries that are filled by the constructor and afterwards only read by
		/// ConvertFullName. That method scans them in insertion order and stops at the first match,
		/// so a segment listed twice would resolve to its earliest pair.
		/// </summary>
		System.Collections.ArrayList m_NameSpaceKeyList = new System.Collections.ArrayList();
	
		#endregion

		#region コンストラクタ／デストラクタ
				
		/// <summary>コンストラクタ。</summary>
		public CopyValue()
		{
			//--------------------------------
			// デバイス→アプリのリクエスト系
			//--------------------------------
			AddDevReqNameSpaceKey("GetApplicationInfo");
            // Each device request name registers two pairs, one for the request and one for the
            // response. For example, NotifyGetApplicationInfo maps ReqNotifyGetApplicationInfoNS
            // to DevReqExtNotifyGetApplicationInfoNS and ResNotifyGetApplicationInfoNS to
            // DevResExtNotifyGetApplicationInfoNS. A type whose namespace is not registered still
            // has its library segment swapped but keeps its per-message namespace.
            AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
            AddDevReqNameSpaceKey("NotifySetApplicationInfo");

			//--------------------------------
			// アプリ→デバイスのリクエスト系
			//--------------------------------
            AddAppReqNameSpaceKey("SetApplicationInfo");

            //--------------------------------
            // デバイス→アプリのレポート系
            //--------------------------------
            AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
        }

		#endregion

		#region PrivateMethod

		/// <summary>
		/// 型のFullNameを、MessageLinkライブラリとSequenceLinkライブラリの間で相互に変換する。
		/// </summary>
		/// <param name="s">型のFullName</param>
		/// <returns>変換後の型のFullName</returns>
		private string ConvertFullName(string s)
		{
			// Expects names like "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqXNS.Type": segment
			// 2 is the library and segment 4 the per-message namespace. Shorter names pass through
			// unchanged.
			string work = s;

			// ピリオド（.）で分解する。
			string[] tmp = work.Split(new char[] { '.' });

			// 3番目のパーツがライブラリ名なら、もう一方のライブラリ名で置き換える。
			if(3 < tmp.Length)
			{
				// Swapping in either direction lets one method map a MessageLink4_13Library name
				// to SequenceLinkLibrary and back again; a segment 2 that matches neither header
				// is kept as it is.
				if(tmp[2].Equals(MESSAGE_HEADER))
					tmp[2] = SEQUENCE_HEADER;
				else if(tmp[2].Equals(SEQUENCE_HEADER))
					tmp[2] = MESSAGE_HEADER;
			}

			// リクエスト系の名前空間を差し替える。
			if(5 < tmp.Length)
			{
				// Trace for
				// DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DevResExtGetApplicationInfoNS.X,
				// which has six segments: segment 2 has already become SequenceLinkLibrary, and
				// this loop turns DevResExtGetApplicationInfoNS into ResGetApplicationInfoNS. The
				// last segment, the type's short name, is never altered, so AToB's later Name
				// comparison finds a match. StatusInfoNS has no pair and stays unchanged.
				foreach(KeyPair key in m_NameSpaceKeyList)
				{
					if(key.Key1.Equals(tmp[4]))
					{
						tmp[4] = key.Key2;
						break;
					}
					else if(key.Key2.Equals(tmp[4]))
					{
						tmp[4] = key.Key1;
						break;
					}
				}
			}

			// 分解したパーツを再び組み立てて戻り値とする。
			StringBuilder ret = new StringBuilder();

			// Rejoining with periods restores the original shape; a name with no period comes back
			// unchanged.
			for(int i = 0; i < tmp.Length; i++)
			{
				if(i != 0)
					ret.Append(".");

				ret.Append(tmp[i]);
			}

			// 戻り値
			return ret.ToString();
		}

		
		/// <summary>ネームスペースキーの追加（リクエスト（アプリ側））をおこなう</summary>
		/// <param name="name">ネームスペースキー</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// リクエスト
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			// レスポンス
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>ネームスペースキーの追加（リクエスト（デバイス側））をおこなう</summary>
		/// <param name="name">ネームスペースキー</param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// リクエスト
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			// レスポンス
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

        /// <summary>ネームスペースキーの追加（レポート（デバイス側））をおこなう</summary>
        /// <param name="name">ネームスペースキー</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Unlike the request helpers, this registers no response pair, only for example
            // RptNotifyCompleteSetApplicationInfoNS to
            // DevRptExtNotifyCompleteSetApplicationInfoNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

		/// <summary>引数に指定した配列リストをオブジェクト配列へ変換します。</summary>
		/// <param name="ar">配列リスト</param>
		/// <returns>オブジェクト配列</returns>
		private object ToArrayObject(System.Collections.ArrayList ar)
		{
			// Null and empty lists both yield null. AToB reports that as a failed conversion, so
			// the destination property keeps its earlier value.
			if(ar == null)
			{
				return null;
			}

			if(0 < ar.Count)
			{
				object obj = null;
				// リストからデータを探しだす
				for(int i = 0; i < ar.Count; i++)
				{
					// The element type is taken from the first non-null entry, because failed
					// elements arrive as null placeholders; a list holding only nulls returns
					// null.
					if(ar[i] != null)
					{
						obj = ar[i];
						break;
					}
				}

				if(obj == null)
				{
					return null;
				}

				// リストからデータを抜き出して、戻し値にセット
				switch(obj.GetType().FullName)
				{
					// A typed array is built instead of object[] so that PropertyInfo.SetValue can
					// assign it to a property declared with that array type. Null entries stay
					// null, and an entry of another type makes the cast throw
					// InvalidCastException.
					case "System.String":
						string [] strArray = new string[ar.Count];

						for(int i = 0; i < ar.Count; i++)
						{
							strArray[i] = (string)ar[i];
						}
						return strArray;

					// Both library variants of StatusErrorInfo are listed because converted
					// elements carry the opposite library's type from the source. Any element type
					// not listed falls out of the switch and returns null.
					case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo [] statusArray = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo [ar.Count];

						for(int i = 0; i < ar.Count; i++)
						{
                            statusArray[i] = (SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return statusArray;
                    
                    case "DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.StatusInfoNS.StatusErrorInfo": 
                        MessageLink4_13Library.IF.StatusInfoNS.StatusErrorInfo[] statusArray_V10 = new MessageLink4_13Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];

                        for (int i = 0; i < ar.Count; i++)
                        {
                            statusArray_V10[i] = (MessageLink4_13Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return statusArray_V10;
                }
			}
		
			// 配列リストにデータがなければ、戻り値は、Ｎｕｌｌ
		    return null;
		}

		/// <summary>オブジェクトの入れ子構造の中の対象になるオブジェクトを取得する。</summary>
		/// <param name="target">入れ子のオブジェクト名</param>
		/// <param name="obj">対象オブジェクト</param>
		/// <returns>取得したオブジェクト</returns>
		private object GetTargetObject(string target, object obj)
		{
			// Segment 0 names the root object and is skipped. For example,
			// "ReqGetApplicationInfo.User" returns obj.User, and a one-segment target returns obj
			// itself. The list keeps each level so the next lookup starts from the previous value.
			ArrayList list = new ArrayList();

			// 入れ子が指定されているかチェック
			string [] targetList = target.Split(new Char[] {'.'});

			list.Add(obj);

			for(int i = 1; i < targetList.Length; i++)
			{
				PropertyInfo pi = list[i - 1].GetType().GetProperty(targetList[i]);

				// 対象オブジェクトのプロパティチェック
				if(pi == null)
				{
					// A missing property and a null value both give null, so callers cannot tell
					// the two apart.
					return null;
				}

				// 一つ前の対象オブジェクトから＋１番目のオブジェクトを取得する
				object tmp = pi.GetValue(list[i - 1], null);

				if(tmp == null)
				{
					return null;
				}

				// 取得したオブジェクトをリストへ格納
				list.Add(tmp);
			}

			// 戻り値
			return list[list.Count - 1];
		}

		/// <summary>オブジェクトの指定型名を元にして、インスタンスを生成する。</summary>
		/// <param name="typeName"></param>
		/// <returns>生成したオブジェクト</returns>
		private object InstanceObject(string typeName)
		{
			// Strings and NetworkCredential get a placeholder here instead of going through an
			// Instance factory. AToB then replaces either placeholder with the source object,
			// because both type names start with "System.".
			if(typeName == "System.String")
			{
				// string型の場合は、"" で返す。
				return "";
			}
			else if(typeName == "System.Net.NetworkCredential")
			{
				// NetworkCredential型の場合は、NetworkCredential型インスタンスで返す。
				return new System.Net.NetworkCredential();
			}
            else if(0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_13Library"))
			{
				// ＩＦの場合は、SDKIF側のクラスインスタンスクリエイタを呼び出して、インスタンスを返す。
                Instance objInstance = new Instance();
				// A MessageLink4_13Library type name is converted to its SequenceLinkLibrary
				// counterpart and created through Instance; a null result makes AToB report
				// failure.
				return objInstance.Create(ConvertFullName(typeName));
			}
			else
			{
                // Every other name, including names already in SequenceLinkLibrary, is converted
                // and created through MessageLink4_13Library.Instance.
                MessageLink4_13Library.Instance objInstance = new MessageLink4_13Library.Instance();
				return objInstance.Create(ConvertFullName(typeName));
			}
		}

		/// <summary>配列型のオブジェクトをオブジェクトの配列に分割する</summary>
		/// <param name="obj">配列オブジェクト</param>
		/// <returns>オブジェクトの配列</returns>
		private object[] SeparateObject(object obj)
		{
			if(obj == null)
			{
				return null;
			}

			// 配列を分解するクラスにかける。
			if("System.".Length < obj.GetType().FullName.Length)
			{
				// The length test keeps Substring from throwing on names shorter than "System.".
				// Arrays of System types such as string[] are returned as object[] directly.
				if(obj.GetType().FullName.Substring(0, "System.".Length) == "System.")
				{
					return (object [])obj;
				}
			}

            // Arrays of library types are handed to Instance.Separate, which returns their
            // elements as object[] for AToB to convert one by one.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
            {
                SequenceLinkLibrary.Instance objInstance = new Instance();
                return objInstance.Separate(obj);
            }
			else
			{
				Instance objInstance = new Instance();
				return objInstance.Separate(obj);
			}
		}

		/// <summary>オブジェクトのSetterを呼び出して、値をセットする。</summary>
		/// <param name="obj">対象オブジェクト</param>
		/// <param name="str">Setterを含んだパスを設定する</param>
		/// <param name="Value">Setterに設定する値を設定する</param>
		private bool SetValue(object obj, string [] str, object Value)
		{
			// Walks the parent chain like GetTargetObject, then sets the last segment. An
			// intermediate null gives false and nothing is set.
			ArrayList list = new ArrayList();
			// After each pass this holds the property at the current level, and after the last
			// pass it is the property that receives Value.
			PropertyInfo childInfo;

			list.Add(obj);

			childInfo = null;

			// Example with str = {"ResX", "A", "B"}: pass 1 reads obj.A and stores it, and pass 2
			// sets B on it. With a single segment the loop does not run, nothing is set, and true
			// is returned.
			for(int i = 1; i < str.Length; i++)
			{
				childInfo = list[i - 1].GetType().GetProperty(str[i]);

				// Setterを含んだパスかチェックする。
				if (childInfo == null)
				{
					return false;
				}

				// On the last segment, list[list.Count - 1] is the same object as list[i - 1], the
				// parent collected by the earlier passes.
				if((i + 1) == str.Length)
				{
					// 設定値をセットする。
					childInfo.SetValue(list[list.Count - 1], Value, null);
				}
				else
				{
					// Setterの親階層を取得する。
					object child = childInfo.GetValue(list[i - 1], null);

					// Setterの親階層を追加
					if (child == null)
					{
						return false;
					}
					list.Add(child);
				}
			}
		
			// CopyTo ignores this result, so a path that fails leaves the destination as it was.
			return true;
		}
		
		#endregion
		
		#region PublicMethod
        /// <summary>オブジェクトの複製を行う</summary>
        /// <param name="bTo">処理方向　true:SDKIF -> IF , false: IF -> SDKIF</param>
        /// <param name="table">コピーバインド表</param>
        /// <param name="input">コピー元オブジェクト</param>
        /// <param name="output">コピー先オブジェクト</param>
        public void CopyTo(bool bTo, String[,] table, Object input, Object output)
        {
            // 引数チェック
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }

            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // With bTo true the source path is read from column 1 and the destination path from
            // column 0; with false it is the reverse. For example,
            // EventGetApplicationInfoParameter.ToResMessage passes true, reading
            // ResGetApplicationInfo.Result from its input and writing
            // DevResExtGetApplicationInfo.Result.
            int from = 0;
            int to = 0;

            if (bTo == true)
            {
                from = 1;
                to = 0;
            }
            else
            {
                to = 1;
                from = 0;
            }

            // table.Length counts every cell of the two-column array, so halving it gives the row
            // count: three rows give 6 / 2 = 3 passes.
            for (int i = 0; i < (table.Length / 2); i++)
            {
                // A missing or null source value makes AToB return false, and that row then leaves
                // the destination untouched.
                object objInputValue = GetTargetObject(table[i, from], input);
                object objOutputValue = null;

                // A row is applied only when segment 0 of its destination path equals the output
                // object's short class name; rows naming another class are skipped without error.
                if (output.GetType().Name == table[i, to].Split(new Char[] { '.' })[0])
                {
                    objOutputValue = GetTargetObject(table[i, to], output);

                    // On success, AToB replaces objOutputValue with the converted value, which
                    // SetValue then stores at the destination path.
                    if (AToB(objInputValue, ref objOutputValue) == true)
                    {
                        SetValue(output, table[i, to].Split(new Char[] { '.' }), objOutputValue);
                    }
                }
            }
        }

        /// <summary>オブジェクトの複製を行う</summary>
        /// <param name="objA">コピー元オブジェクト</param>
        /// <param name="objB">コピー先オブジェクト</param>
        /// <returns>false：processing error</returns>     
        public bool AToB(object objA, ref object objB)
        {
            //--------------------------------
            // 引数チェック
            //--------------------------------
            if (objA != null)
            {
                //--------------------------------
                // 配列かどうかチェック
                //--------------------------------
                if (objA.GetType().IsArray == true)
                {
                    // Arrays are converted element by element through recursion. A failed element
                    // becomes null so the other elements keep their indices. An empty array, or
                    // one whose elements all fail, yields null from ToArrayObject and therefore
                    // false.
                    ArrayList arList = new ArrayList();

                    //--------------------------------
                    // 配列の場合は、各要素にして再帰呼び
                    //--------------------------------
                    object [] array = SeparateObject(objA);

                    foreach (object oInput in array)
                    {
                        object oOutput = null;

                        if (AToB(oInput, ref oOutput) == true)
                        {
                            arList.Add(oOutput);
                        }
                        else
                        {
                            arList.Add(null);
                        }
                    }

                    //--------------------------------
                    // 戻り値
                    //--------------------------------
                    objB = ToArrayObject(arList);

                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    //--------------------------------
                    // 複製先のオブジェクト生成処理
                    //--------------------------------
                    objB = InstanceObject(objA.GetType().FullName);

                    // Non-array values get a fresh counterpart whose type name is converted to the
                    // other library; a null from InstanceObject ends the copy with false.
                    if (objB == null)
                    {
                        return false;
                    }

                    //--------------------------------
                    // 引数のnullチェック
                    //--------------------------------
                    if (null != objA.GetType() && null != objB.GetType())
                    {
                        //--------------------------------
                        // 別のオブジェクトかのチェック
                        //--------------------------------
                        if (objA.GetType().Name == objB.GetType().Name)
                        {
                            //--------------------------------
                            // システムの名前空間の場合
                            //--------------------------------
                            if ("System.".Length < objA.GetType().FullName.Length)
                            {
                                // For System types such as strings and NetworkCredential the
                                // placeholder is dropped, and the source object itself becomes the
                                // result.
                                if (objA.GetType().FullName.Substring(0, "System.".Length) == "System.")
                                {
                                    //--------------------------------
                                    // 値型または、値型の配列
                                    //--------------------------------
                                    objB = objA;
                                    return true;
                                }
                            }

                            //--------------------------------
                            // 同クラス
                            //--------------------------------
                            PropertyInfo[] pInfoArray = objA.GetType().GetProperties();

                            // 個々のプロパティに対して再帰呼び出し
                            foreach (System.Reflection.PropertyInfo pInfo in pInfoArray)
                            {
                                //--------------------------------
                                // 複製先に同名のプロパティがあるかどうか
                                //--------------------------------
                                System.Reflection.PropertyInfo pInfoRef = objB.GetType().GetProperty(pInfo.Name);

                                // Properties with no same-named counterpart on the destination are
                                // skipped.
                                if (pInfoRef != null)
                                {
                                    // The destination's current value is passed by ref, but any
                                    // successful recursive call replaces it.
                                    object objRef = pInfoRef.GetValue(objB, null);

                                    // A null source property returns false, so the destination
                                    // property keeps whatever value the freshly created object
                                    // gave it.
                                    if (AToB(pInfo.GetValue(objA, null), ref objRef) == true)
                                    {
                                        pInfoRef.SetValue(objB, objRef, null);
                                    }
                                }
                            }
                        }
                    }
                    // This is also reached when the short class names differ; the new object is
                    // then returned as a success with none of its properties copied.
                    return true;
                }
            }
            else
            {
                // A null source is reported as a failure, and objB is left as the caller passed
                // it.
                return false;
            }
        }
		#endregion
    }
}
