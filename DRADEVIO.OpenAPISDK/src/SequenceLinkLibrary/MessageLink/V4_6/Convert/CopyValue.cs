/*
 * Copies values by reflection between the SDK-side SequenceLinkLibrary object model and the
 * MessageLink4_6Library message model. Types are matched by a translated full name and properties
 * by name. AToB is the core. For a single object it asks InstanceObject to create the counterpart
 * type, whose name comes from ConvertFullName. It then recurses into each same-named property, and
 * arrays are split with SeparateObject and rebuilt with ToArrayObject. CopyTo applies AToB along a
 * two-column table of property paths, reading with GetTargetObject and writing with SetValue. Name
 * translation depends on the namespace key pairs registered in the constructor.
 */
using System;
using System.Collections;
using System.Net;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
	/// <summary>
	/// クラス名+名前空間の組を一時的に保持するための構造体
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

	/// <summary>
	/// After construction the key list is only read, so one instance serves any number of copies.
	/// </summary>
	internal class CopyValue
	{
		/// <summary>
		/// These two strings are swapped when they appear as the third dot-separated segment of a
		/// type's full name.
		/// </summary>
		private const string MESSAGE_HEADER = "MessageLink4_6Library";
		private const string SEQUENCE_HEADER = "SequenceLinkLibrary";

		/// <summary>
		/// クラス名+名前空間のリスト
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList();

		/// <summary>
		/// The registered pairs decide which namespace segments ConvertFullName can translate. A
		/// request type missing here keeps its namespace name unchanged.
		/// </summary>
		public CopyValue()
		{
			// Devからの要求
			AddDevReqNameSpaceKey("GetApplicationInfo");
			AddDevReqNameSpaceKey("NotifyGetApplicationInfo");
			AddDevReqNameSpaceKey("NotifySetApplicationInfo");
			// AppReqからの要求
			AddAppReqNameSpaceKey("SetApplicationInfo");
			// Devからのレポート
			AddDevRptNameSpaceKey("NotifyCompleteSetApplicationInfo");
		}

		#region 指定の型名を1,2の名前空間に変え取得する

		/// <summary>
		/// 指定の型名を1,2の名前空間に変え取得する
		/// </summary>
		/// <param name="s">name</param>
		/// <returns>string</returns>
		private string ConvertFullName(string s)
		{
			// For example,
			// "DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo"
			// splits into six segments. Segment 2 becomes "SequenceLinkLibrary" and segment 4
			// becomes "ReqGetApplicationInfoNS", while the last segment is kept.
			string newS = s;

			// ドットごとに区切っていく
			string[] strs = newS.Split(new char[] { '.' });

			// 名前空間を変える
			if (strs.Length > 3)
			{
				if (strs[2].Equals(MESSAGE_HEADER))
				{
					strs[2] = SEQUENCE_HEADER;
				}
				else if (strs[2].Equals(SEQUENCE_HEADER))
				{
					strs[2] = MESSAGE_HEADER;
				}
			}

			// クラス名を変える
			if (strs.Length > 5)
			{
				// The scan matches either side of a pair, so one list translates in both
				// directions. The first match ends the scan, and names that match no pair are left
				// as they are.
				foreach (KeyPair keyPair in m_NameSpaceKeyList)
				{
					if (keyPair.Key1.Equals(strs[4]))
					{
						strs[4] = keyPair.Key2;
						break;
					}
					else if (keyPair.Key2.Equals(strs[4]))
					{
						strs[4] = keyPair.Key1;
						break;
					}
				}
			}

			// ドットごとに区切った文字を繋げる
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The segments are rejoined with dots in their original order.
			for (int i = 0; i < strs.Length; i++)
			{
				if (i != 0)
					sb.Append(".");
				sb.Append(strs[i]);
			}

			return sb.ToString();
		}

		#endregion // 指定の型名を1,2の名前空間に変え取得する

		#region NameSpaceKeyList操作

		/// <summary>
		/// クラス名+名前空間のペアをNameSpaceKeyListに追加
		/// </summary>
		/// <param name="name">目指すクラスの名前(Reqの部分と、DevReqExtの部分は除く形で "GetApplicationStatus" のように指定する)</param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// For example, "SetApplicationInfo" registers ReqSetApplicationInfoNS with
			// AppReqExtSetApplicationInfoNS and ResSetApplicationInfoNS with
			// AppResExtSetApplicationInfoNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		private void AddDevReqNameSpaceKey(string name)
		{
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		private void AddDevRptNameSpaceKey(string name)
		{
			// Reports have no response side, so only one pair is registered.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		#endregion // NameSpaceKeyList操作

		#region ToArrayObject

		private object ToArrayObject(ArrayList ar)
		{
			if (ar == null)
			{
				return null;
			}

			// The first non-null element decides the array type. An empty list, a list of only
			// nulls, or any other element type yields null, and AToB then reports failure.
			if (0 < ar.Count)
			{
				object o = null;

				for (int i = 0; i < ar.Count; i++)
				{
					if (ar[i] != null)
					{
						o = ar[i];
						break;
					}
				}

				if (o == null)
				{
					return null;
				}

				switch (o.GetType().FullName)
				{
					case "System.String":
						string[] stra = new string[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							stra[i] = (string)ar[i];
						return stra;
					case "DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[] five = new SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							five[i] = (SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return five;
					case "DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo":
						DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo[] six = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							six[i] = (DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return six;
				}
			}

			return null;
		}

		#endregion //ToArrayObject

		#region GetTargetObject 指定したオブジェクトの指定した変数を取得します

		/// <summary>
		/// 指定したオブジェクトの指定した変数を取得します
		/// </summary>
		/// <param name="target">string</param>
		/// <param name="obj">object</param>
		/// <returns>object</returns>
		private object GetTargetObject(string target, object obj)
		{
			// The first path segment is the root type's name and is skipped. For example, "X.A.B"
			// returns obj.A.B, and a one-segment path returns obj itself. A missing property or a
			// null along the way returns null.
			ArrayList ar = new ArrayList();

			string[] strs = target.Split(new char[] { '.' });
			ar.Add(obj);

			for (int i = 1; i < strs.Length; i++)
			{
				System.Reflection.PropertyInfo pro = ar[i - 1].GetType().GetProperty(strs[i]);
				if (pro == null)
					return null;

				object o = pro.GetValue(ar[i - 1], null);
				if (o == null)
					return null;

				ar.Add(o);
			}

			return ar[ar.Count - 1];
		}

		#endregion // GetTargetObject 指定したオブジェクトの指定した変数を取得します

		#region InstanceObject 指定した型のインスタンスを作成します

		/// <summary>
		/// 指定した型のインスタンスを作成します
		/// </summary>
		/// <param name="typeName">string</param>
		/// <returns>object</returns>
		private object InstanceObject(string typeName)
		{
			// A full name containing MessageLink4_6Library is translated to its SDK-side name and
			// created by the unqualified Instance. All other names are translated and created by
			// MessageLink4_6Library.Instance.
			if (typeName == "System.String")
				return "";
			if (typeName == "System.Net.NetworkCredential")
				return new System.Net.NetworkCredential();
			else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageLink4_6Library") >= 0)
			{
				Instance i = new Instance();
				return i.Create(ConvertFullName(typeName));
			}
			else
			{
				DRADEVIO.OpenAPISDK.MessageLink4_6Library.Instance i = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.Instance();
				return i.Create(ConvertFullName(typeName));
			}
		}

		#endregion // InstanceObject 指定した型のインスタンスを作成します

		#region SeparateObject 指定した配列のオブジェクトを取り出します

		/// <summary>
		/// 指定した配列のオブジェクトを取り出します
		/// </summary>
		/// <param name="obj">object</param>
		/// <returns>object[]</returns>
		private object[] SeparateObject(object obj)
		{
			if (obj == null)
				return null;
			// Names starting with "System." (for example System.String[]) are cast straight to
			// object[]. Other arrays are split by Instance.Separate.
			if (7 < obj.GetType().FullName.Length)
			{
				if (obj.GetType().FullName.Substring(0, 7) == "System.")
					return (object[])obj;
			}

			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.SequenceLinkLibrary"))
			{
				Instance i = new Instance();
				return i.Separate(obj);
			}
			Instance ee = new Instance();
			return ee.Separate(obj);
		}

		#endregion // SeparateObject 指定した配列のオブジェクトを取り出します

		#region SetValue 指定したオブジェクトの変数に値を設定

		/// <summary>
		/// 指定したオブジェクトの変数に値を設定
		/// </summary>
		/// <param name="obj">object</param>
		/// <param name="str">string[]</param>
		/// <param name="Value">object</param>
		/// <returns>bool</returns>
		private bool SetValue(object obj, string[] str, object Value)
		{
			// The path is walked as in GetTargetObject, and the last segment's property is set on
			// the last object reached. It returns false, with nothing written, if a property is
			// missing or an intermediate value is null.
			ArrayList ar = new ArrayList();
			ar.Add(obj);

			System.Reflection.PropertyInfo t_pro = null;

			for (int i = 1; i < str.Length; i++)
			{
				t_pro = ar[i - 1].GetType().GetProperty(str[i]);
				if (t_pro == null)
					return false;
				if (i + 1 == str.Length)
					t_pro.SetValue(ar[ar.Count - 1], Value, null);
				else
				{
					object o = t_pro.GetValue(ar[i - 1], null);
					if (o == null)
						return false;
					ar.Add(o);
				}
			}
			return true;
		}

		#endregion // SetValue 指定したオブジェクトの変数に値を設定

		#region CopyTo

		/// <summary>
		/// 指定した変数ルートに添って値をコピーする
		/// </summary>
		/// <param name="bTo">変数ルートの指定</param>
		/// <param name="table">変数ルートのテーブル</param>
		/// <param name="input">入力オブジェクト</param>
		/// <param name="output">代入オブジェクト</param>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			// Null arguments throw ArgumentNullException, while a row whose source path cannot be
			// resolved is simply skipped by AToB.
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}
			if (output == null)
			{
				throw new ArgumentNullException("output");
			}

			int keyIndexA = 0;
			int keyIndexB = 0;

			// When bTo is true, column 1 is read and column 0 is written; when it is false, the
			// reverse.
			if (bTo)
				keyIndexA = 1;
			else
				keyIndexB = 1;

			// table.Length counts every cell, so halving it gives the number of rows of the
			// two-column table.
			for (int i = 0; i < table.Length / 2; i++)
			{
				object objA = GetTargetObject(table[i, keyIndexA], input);
				object objB = null;
				// A row is applied only when the first segment of its destination path equals the
				// output's short type name, so one table can hold rows for several root types.
				if (output.GetType().Name == table[i, keyIndexB].Split(new char[] { '.' })[0])
				{
					objB = GetTargetObject(table[i, keyIndexB], output);
					if (AToB(objA, ref objB))
					{
						SetValue(output, table[i, keyIndexB].Split(new char[] { '.' }), objB);
					}
				}
			}
		}

		#endregion // CopyTo

		#region AToB 指定したオブジェクトの値をコピーします

		/// <summary>
		/// 指定したオブジェクトの値をコピーします
		/// </summary>
		/// <param name="objA">object</param>
		/// <param name="objB">object</param>
		/// <returns>bool</returns>
		/// <remarks>
		/// 1. 両方のオブジェクトが配列であるとき
		///		オブジェクトのクラス名前空間名を変更する
		///		マスクした各オブジェクトをコピーして、配列として返す
		/// 2. Aが配列で変数名が一緒で、BがArrayListであるとき
		///		ArrayListの名前空間名を変更する
		///		マスクした各オブジェクトをコピーして、配列として返す
		/// 3. 単体のオブジェクトコピーするとき
		///		オブジェクトのクラス名前空間名を変更する
		///		変数のみをコピーして返す
		/// </remarks>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false without touching objB.
			if (objA != null)
			{
				//	配列 ⇒ 配列
				if (objA.GetType().IsArray)
				{
					ArrayList ar = new ArrayList();

					object[] objAs = SeparateObject(objA);

					// Elements that fail to copy are stored as null, so positions line up between
					// the source and destination arrays.
					foreach (object o in objAs)
					{
						object ob = null;
						if (AToB(o, ref ob))
							ar.Add(ob);
						else
							ar.Add(null);
					}
					objB = ToArrayObject(ar);

					if (objB == null)
					{
						return false;
					}

					return true;
				}
				else
				{
					//	新規作成
					objB = InstanceObject(objA.GetType().FullName);

					if (objB == null)
					{
						return false;
					}

					if (objA.GetType() != null && objB.GetType() != null)
					{
						//	単体オブジェクト
						if (objA.GetType().Name == objB.GetType().Name)
						{
							if (7 < objA.GetType().FullName.Length)
							{
								// A System.* source whose counterpart has the same short name is
								// returned as the source value itself instead of being copied
								// property by property.
								if (objA.GetType().FullName.Substring(0, 7) == "System.")
								{
									objB = objA;
									return true;
								}
							}
							//	プロパティ
							PropertyInfo[] pros = objA.GetType().GetProperties();
							// Properties are matched by name. A source property absent on the
							// destination is ignored, and a failed recursive copy leaves the
							// destination's current value in place.
							foreach (PropertyInfo pro in pros)
							{
								PropertyInfo pro2 = objB.GetType().GetProperty(pro.Name);
								if (pro2 != null)
								{
									object o = pro2.GetValue(objB, null);

									if (AToB(pro.GetValue(objA, null), ref o))
										pro2.SetValue(objB, o, null);
								}
							}
						}
						// True is also returned when the short names differ, in which case the new
						// instance has no values copied into it.
						return true;
					}
				}
			}
			return false;
		}

		#endregion // AToB 指定したオブジェクトの値をコピーします
	}
}
