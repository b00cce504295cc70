/*
 * Defines two types: a response model holding a Result, a Type string and optional message data,
 * and an array-backed list of MessageButton entries. ResGetData builds on DataModelsBase for
 * turning itself into XML text and back. Its Clone gives each nested object its own copy, and its
 * Equals compares nested objects through their own Equals. OptionalMessageList keeps its buttons
 * in an array that Add and RemoveAt replace whole, cloning every surviving button as they go. Its
 * Clone and Equals walk the array slot by slot.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS
{
    /// <summary>
    /// メッセージデータリスト
    /// </summary>
    public class OptionalMessageList
    {
        /// <summary>
        /// メッセージ設定用ボタン情報のリスト
        /// </summary>
        private MessageButton[] m_MessageButton;

        /// <summary>
        /// 初期化
        /// </summary>
        public OptionalMessageList()
        {
            // A null array marks an empty list. Equals treats it as different from a zero-length
            // array.
            m_MessageButton = null;
        }

        /// <summary>
        /// クローンを作成
        /// </summary>
        public OptionalMessageList Clone()
        {
            // コピー先クラス生成
            OptionalMessageList copy = new OptionalMessageList();
            // メッセージ設定用ボタン情報のリスト
            if (this.m_MessageButton != null)
            {
                // Each button is cloned, so the copy shares no MessageButton objects. Null slots
                // stay null because the slots of a new array start as null.
                copy.MessageButton = new MessageButton[this.m_MessageButton.Length];
                for (int i = 0; i < this.m_MessageButton.Length; i++)
                {
                    if (this.m_MessageButton[i] != null)
                    {
                        copy.MessageButton[i] = this.m_MessageButton[i].Clone();
                    }
                }
            }
            return copy;
        }

        /// <summary>
        /// クローンと比較
        /// </summary>
        public bool Equals(OptionalMessageList obj)
        {
            if (obj != null)
            {
                // メッセージ設定用ボタン情報のリスト
                if (obj != null)
                {
                    // A null array never equals an allocated one, even one with no elements.
                    if (this.m_MessageButton == null && obj.MessageButton != null || this.m_MessageButton != null && obj.MessageButton == null)
                    {
                        return false;
                    }
                    if (this.m_MessageButton != null && obj.MessageButton != null)
                    {
                        // Lengths must match before slots are compared in order. [x, y] and [y, x]
                        // are unequal unless the buttons also compare equal pairwise.
                        if (!(this.m_MessageButton.Length == obj.MessageButton.Length))
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_MessageButton.Length; i++)
                        {
                            // A null slot matches only a null slot. Non-null pairs are handed to
                            // MessageButton.Equals.
                            if (this.m_MessageButton[i] == null && obj.MessageButton[i] != null || this.m_MessageButton[i] != null && obj.MessageButton[i] == null)
                            {
                                return false;
                            }
                            if (this.m_MessageButton[i] != null && obj.MessageButton[i] != null)
                            {
                                if (!obj.MessageButton[i].Equals(this.m_MessageButton[i]))
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 配列へ要素追加
        /// </summary>
		public int Add(MessageButton target)
		{
			if (this.m_MessageButton == null)
			{
				// A null array is treated as empty, so the first Add returns 0.
				this.m_MessageButton = new MessageButton[0];
			}
			MessageButton[] tempList = new MessageButton[this.m_MessageButton.Length + 1];
			for (int j = 0; j < this.m_MessageButton.Length; j++)
			{
				if (this.m_MessageButton[j] != null)
				{
					// Existing buttons are cloned into the new array. References a caller took
					// through MessageButton before this call no longer point at what the list
					// holds.
					tempList[j] = this.m_MessageButton[j].Clone();
				}
			}
			// The caller's button is cloned as well, so later edits to the argument do not reach
			// the list.
			tempList[this.m_MessageButton.Length] = target.Clone();
			this.m_MessageButton = tempList;
			// Returns the new button's index, which equals the old length; adding to a list of
			// three returns 3.
			return this.m_MessageButton.Length - 1;
		}

        /// <summary>
        /// 配列要素削除
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_MessageButton == null)
            {
                return;
            }
            // A null list, or an index outside 0 to length minus 1, is ignored with no error.
            if (target < 0 || target >= this.m_MessageButton.Length)
            {
                return;
            }
            int j = 0;
            // The new array is one shorter. For three buttons and target 0, slots 1 and 2 move to
            // 0 and 1. Removing the last remaining button leaves a zero-length array.
            MessageButton[] tempList = new MessageButton[this.m_MessageButton.Length - 1];
            for (int i = 0; i < this.m_MessageButton.Length; i++)
            {
                if (target != i)
                {
                    if (this.m_MessageButton[i] != null)
                    {
                        if (j < tempList.Length)
                        {
                            // Survivors are cloned, so removing one button also detaches every
                            // other button from references held outside.
                            tempList[j] = this.m_MessageButton[i].Clone();
                        }
                    }
                    j++;
                }
            }
            this.m_MessageButton = tempList;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            // Returns "0" for null and the length as text otherwise. The setter discards its
            // value, so the count always follows the array.
            get
            {
                if (this.m_MessageButton == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_MessageButton.Length.ToString();
                }
            }
            set
            {
            }
        }

        /// <summary>
        /// メッセージ設定用ボタン情報のリスト
        /// </summary>
		[XmlElement("MessageButton")]
		public MessageButton[] MessageButton
		{
			// The getter and setter expose the array itself. Unlike Add, assigning here does not
			// clone the buttons.
			get
			{
				return this.m_MessageButton;
			}
			set
			{
				this.m_MessageButton = value;
			}
		}
    }

    /// <summary>
    /// レスポンスデータクラス
    /// </summary>
    public class ResGetData : DataModelsBase
    {
        /// <summary>
        /// 結果 
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// タイトル 
        /// </summary>
        private string m_Type;

        /// <summary>
        /// メッセージデータリスト
        /// </summary> 
        private OptionalMessageData m_OptionalMessageData;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetData()
        {
            // All three parts start unset, and m_Type is left at its default of null.
            m_Result = null;
            m_OptionalMessageData = null;
        }

        /// <summary>
        /// Xmlシリアライズ
        /// </summary>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// Xmlデシリアライズ
        /// </summary>
        public new ResGetData XmlDeserialize(string s)
        {
            // The base result is cast, so an object of another type makes this throw
            // InvalidCastException.
            return (ResGetData)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone 
        /// </summary>
        public new ResGetData Clone()
        {
            // Declared with new, so only calls typed as ResGetData get this copy. A call typed as
            // DataModelsBase runs the base Clone.
            ResGetData copy = new ResGetData();
            if (this.m_Result != null)
            {
                copy.Result = this.m_Result.Clone();
            }
            // Type is a string and is copied by reference. Result and OptionalMessageData get
            // their own Clone calls.
            copy.Type = this.m_Type;
            if (this.m_OptionalMessageData != null)
            {
                copy.OptionalMessageData = this.m_OptionalMessageData.Clone();
            }
            return copy;
        }

        /// <summary>
        /// Equals
        /// </summary>
        public bool Equals(ResGetData obj)
        {
            if (obj != null)
            {
                // Compares Result, then Type, then OptionalMessageData. It returns false at the
                // first part whose null state or value differs.
                if (this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else
                {
                    if (this.m_Result != null && obj.Result != null)
                    {
                        if (!obj.Result.Equals(this.m_Result))
                        {
                            return false;
                        }
                    }
                    if (this.m_Type == null && obj.Type != null || this.m_Type != null && obj.Type == null)
                    {
                        return false;
                    }
                    else
                    {
                        if (this.m_Type != null && obj.Type != null)
                        {
                            // The strings are compared ordinally and case-sensitively.
                            if (!obj.Type.Equals(this.m_Type))
                            {
                                return false;
                            }
                        }
                        if ((this.m_OptionalMessageData == null && obj.OptionalMessageData != null) || (this.m_OptionalMessageData != null && obj.OptionalMessageData == null))
                        {
                            return false;
                        }
                        else if (this.m_OptionalMessageData != null && obj.OptionalMessageData != null)
                        {
                            if (!obj.OptionalMessageData.Equals(this.m_OptionalMessageData))
                            {
                                return false;
                            }
                        }
                        // Reached only when all three parts match, counting both-null pairs as
                        // matches.
                        return true;
                    }
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 結果
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// メッセージデータリスト
        /// </summary> 
        public OptionalMessageData OptionalMessageData
        {
            get { return m_OptionalMessageData; }
            set { m_OptionalMessageData = value; }
        }
    }
}
