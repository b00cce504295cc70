/*
 * Defines XML-serializable data holders nested in up to three levels. Setting objects pair a Value
 * and a Protect string with an optional selection item. Each selection item wraps one list, and
 * each list holds a string array of choices; Right is a flat pair of strings. Each type has Clone,
 * which copies nested objects and arrays so the copy shares no array or child object with the
 * source, and a typed Equals that walks the same nesting and treats null as equal only to null.
 * Lists replace their array on every Add or RemoveAt and report its length as the string
 * ArraySize.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS {
	/// <summary>
	/// Top level of the resolution branch: two plain strings plus an optional
	/// ResolutionSelectionItem, which in turn holds the ResolutionList of choices.
	/// </summary>
	public class ResolutionSetting {
		private string m_Value;

		private string m_Protect;

		private ResolutionSelectionItem m_ResolutionSelectionItem;

		public ResolutionSelectionItem ResolutionSelectionItem {
			get {
				return this.m_ResolutionSelectionItem;
			}

			set {
				this.m_ResolutionSelectionItem = value;
			}
		}

		public string Value {
			get {
				return this.m_Value;
			}

			set {
				this.m_Value = value;
			}
		}

		public string Protect {
			get {
				return this.m_Protect;
			}

			set {
				this.m_Protect = value;
			}
		}

		public ResolutionSetting ()
				: base() {
			// Starts with no selection item, so Clone and Equals must handle a null child.
			m_ResolutionSelectionItem = null;
		}

		/// <summary>
		/// Strings are copied by reference, which is enough because strings are immutable; the
		/// child is cloned so that editing the copy's list through Add or RemoveAt cannot change
		/// this object. A null child stays null in the clone.
		/// </summary>
		public ResolutionSetting Clone () {
			ResolutionSetting clone = new ResolutionSetting();
			clone.Value = this.m_Value;
			clone.Protect = this.m_Protect;
			if (m_ResolutionSelectionItem != null) {
				clone.ResolutionSelectionItem = this.m_ResolutionSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// An overload taking this exact type, not an override of object.Equals, so it runs only
		/// when the static type of the argument is ResolutionSetting; a call through object falls
		/// back to reference equality. The result is true only if every field matches.
		/// </summary>
		public bool Equals (ResolutionSetting obj) {
			if (obj == null) {
				return false;
			}
			// Each field uses the same three checks: null on one side only means unequal, both
			// null means equal, and both set means string.Equals, which compares ordinally and is
			// case-sensitive.
			if (m_Value == null && obj.Value != null) {
				return false;
			}
			if (m_Value != null && obj.Value == null) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (!obj.Value.Equals(m_Value)) return false;
			}
			if (m_Protect == null && obj.Protect != null) {
				return false;
			}
			if (m_Protect != null && obj.Protect == null) {
				return false;
			}
			if (m_Protect != null && obj.Protect != null) {
				if (!obj.Protect.Equals(m_Protect)) return false;
			}
			if (m_ResolutionSelectionItem == null && obj.ResolutionSelectionItem != null) {
				return false;
			}
			if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem == null) {
				return false;
			}
			if (m_ResolutionSelectionItem != null && obj.ResolutionSelectionItem != null) {
				// Delegates to ResolutionSelectionItem.Equals, which descends to the
				// element-by-element comparison in ResolutionList.
				if (!obj.ResolutionSelectionItem.Equals(m_ResolutionSelectionItem)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Middle level that only carries a ResolutionList. Clone and Equals pass straight through to
	/// the list and keep its null state.
	/// </summary>
	public class ResolutionSelectionItem {
		private ResolutionList m_ResolutionList;

		public ResolutionList ResolutionList {
			get {
				return this.m_ResolutionList;
			}

			set {
				this.m_ResolutionList = value;
			}
		}

		public ResolutionSelectionItem ()
				: base() {
			m_ResolutionList = null;
		}

		/// <summary>
		/// A null list gives a clone whose list is also null, not an empty list.
		/// </summary>
		public ResolutionSelectionItem Clone () {
			ResolutionSelectionItem clone = new ResolutionSelectionItem();
			if (m_ResolutionList != null) {
				clone.ResolutionList = this.m_ResolutionList.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Two items with null lists are equal. A null list never equals an empty one, because the
		/// list objects are compared only when both exist.
		/// </summary>
		public bool Equals (ResolutionSelectionItem obj) {
			if (obj == null) {
				return false;
			}
			if (m_ResolutionList == null && obj.ResolutionList != null) {
				return false;
			}
			if (m_ResolutionList != null && obj.ResolutionList == null) {
				return false;
			}
			if (m_ResolutionList != null && obj.ResolutionList != null) {
				if (!obj.ResolutionList.Equals(m_ResolutionList)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Owns the array of resolution choices. Every change goes through a freshly allocated array
	/// that replaces the old reference.
	/// </summary>
	public class ResolutionList {
		private string[] m_Resolution;

		/// <summary>
		/// With XmlElement on an array, XmlSerializer writes one Resolution element per entry
		/// directly inside the parent, with no wrapper element around them. The getter hands out
		/// the live array and the setter keeps the caller's array itself, so outside edits show up
		/// here.
		/// </summary>
		[XmlElement("Resolution")]
		public string[] Resolution {
			get {
				return m_Resolution;
			}

			set {
				m_Resolution = value;
			}
		}

		/// <summary>
		/// Count as text, "0" both when the array is null and when it is empty. Example: three
		/// entries give "3".
		/// </summary>
		public string ArraySize {
			get {
				if (m_Resolution == null) {
					return "0";
				} else {
					return m_Resolution.Length.ToString();
				}
			}

			// The empty setter makes the property read/write, which XmlSerializer needs before it
			// will write it. Any value read back is discarded, so the count always comes from the
			// array.
			set {
			}
		}

		public ResolutionList ()
				: base() {
		}

		public ResolutionList Clone () {
			ResolutionList clone = new ResolutionList();
			if (m_Resolution != null) {
				// A new array of the same length, so Add or RemoveAt on either list leaves the
				// other untouched. The entries are shared strings, and null entries stay null.
				clone.Resolution = new string[m_Resolution.Length];
				for (int i = 0, num = m_Resolution.Length; i < num; i++) {
					clone.Resolution[i] = m_Resolution[i];
				}
			}
			return clone;
		}

		public bool Equals (ResolutionList obj) {
			if (obj == null) {
				return false;
			}
			if (m_Resolution == null && obj.Resolution != null) {
				return false;
			}
			if (m_Resolution != null && obj.Resolution == null) {
				return false;
			}
			if (m_Resolution != null && obj.Resolution != null) {
				// Different lengths fail at once. Otherwise entries are compared pairwise in
				// order, so the same strings in another order are unequal.
				if (!(m_Resolution.Length==obj.Resolution.Length)) return false;
				for (int i=0, num = m_Resolution.Length; i<num; i++) {
					if (m_Resolution[i] == null && obj.Resolution[i] != null) {
						return false;
					}
					if (m_Resolution[i] != null && obj.Resolution[i] == null) {
						return false;
					}
					if (m_Resolution[i] != null && obj.Resolution[i] != null) {
						if (!obj.Resolution[i].Equals(m_Resolution[i])) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Appends by copying into an array one longer and returns the new entry's index. Example:
		/// with ["a","b"], Add("c") builds a length-3 array, puts "c" at index 2 and returns 2. A
		/// null target is stored as a null entry. Each call costs a full copy.
		/// </summary>
		public int Add (string target) {
			if (this.m_Resolution == null) {
				// A missing array is treated as empty, so the first Add returns 0.
				m_Resolution = new string[0];
			}
			string[] tmpArray = new string[m_Resolution.Length + 1];
			for (int i=0, num=this.m_Resolution.Length; i<num; i++) {
				if (this.m_Resolution[i] != null) {
					tmpArray[i]=(string)this.m_Resolution[i];
				}
			}
			// The old length is the first free slot, because the new array is exactly one longer.
			tmpArray[this.m_Resolution.Length]=target;
			this.m_Resolution=tmpArray;
			return m_Resolution.Length - 1;
		}

		/// <summary>
		/// Removes one entry and shifts later ones down. Example: ["a","b","c"] with target 1 gives
		/// ["a","c"]. A null array or an index outside 0..Length-1 returns without any change and
		/// without an exception.
		/// </summary>
		public void RemoveAt (int target) {
			if (this.m_Resolution == null) {
				return;
			}
			if (target < 0 || target >= this.m_Resolution.Length) {
				return;
			}
			int j = 0;
			// Removing the only entry leaves an empty array rather than null; ArraySize reports
			// "0" either way.
			string[] tmpArray = new string[this.m_Resolution.Length - 1];
			for (int i=0, num=this.m_Resolution.Length; i<num; i++) {
				if (target != i) {
					if (this.m_Resolution[i] != null) {
						if (j < tmpArray.Length) {
							tmpArray[j]=(string)this.m_Resolution[i];
						}
					}
					// j advances for every kept slot, including null ones, so each entry keeps its
					// order and nulls keep their positions after the shift.
					j++;
				}
			}
			this.m_Resolution=tmpArray;
		}
	}
	
	/// <summary>
	/// Same shape as ResolutionSetting for the duplex branch: Value and Protect strings with an
	/// optional ScanDuplexSelectionItem leading to a ScanDuplexModeList.
	/// </summary>
	public class ScanDuplex {
		private string m_Value;

		private string m_Protect;

		private ScanDuplexSelectionItem m_ScanDuplexSelectionItem;

		public ScanDuplexSelectionItem ScanDuplexSelectionItem {
			get {
				return this.m_ScanDuplexSelectionItem;
			}

			set {
				this.m_ScanDuplexSelectionItem = value;
			}
		}

		public string Value {
			get {
				return this.m_Value;
			}

			set {
				this.m_Value = value;
			}
		}

		public string Protect {
			get {
				return this.m_Protect;
			}

			set {
				this.m_Protect = value;
			}
		}

		public ScanDuplex ()
				: base() {
			m_ScanDuplexSelectionItem = null;
		}

		/// <summary>
		/// A deep copy down to a new DuplexMode array. A missing selection item stays missing.
		/// </summary>
		public ScanDuplex Clone () {
			ScanDuplex clone = new ScanDuplex();
			clone.Value = this.m_Value;
			clone.Protect = this.m_Protect;
			if (m_ScanDuplexSelectionItem != null) {
				clone.ScanDuplexSelectionItem = this.m_ScanDuplexSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Compares Value, Protect and then the nested item. A field that is null on exactly one
		/// side fails at once.
		/// </summary>
		public bool Equals (ScanDuplex obj) {
			if (obj == null) {
				return false;
			}
			if (m_Value == null && obj.Value != null) {
				return false;
			}
			if (m_Value != null && obj.Value == null) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (!obj.Value.Equals(m_Value)) return false;
			}
			if (m_Protect == null && obj.Protect != null) {
				return false;
			}
			if (m_Protect != null && obj.Protect == null) {
				return false;
			}
			if (m_Protect != null && obj.Protect != null) {
				if (!obj.Protect.Equals(m_Protect)) return false;
			}
			if (m_ScanDuplexSelectionItem == null && obj.ScanDuplexSelectionItem != null) {
				return false;
			}
			if (m_ScanDuplexSelectionItem != null && obj.ScanDuplexSelectionItem == null) {
				return false;
			}
			if (m_ScanDuplexSelectionItem != null && obj.ScanDuplexSelectionItem != null) {
				if (!obj.ScanDuplexSelectionItem.Equals(m_ScanDuplexSelectionItem)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Pass-through holder for ScanDuplexModeList. It has no data of its own, so its equality and
	/// copy are exactly those of the list.
	/// </summary>
	public class ScanDuplexSelectionItem {
		private ScanDuplexModeList m_ScanDuplexModeList;

		public ScanDuplexModeList ScanDuplexModeList {
			get {
				return this.m_ScanDuplexModeList;
			}

			set {
				this.m_ScanDuplexModeList = value;
			}
		}

		public ScanDuplexSelectionItem ()
				: base() {
			m_ScanDuplexModeList = null;
		}

		public ScanDuplexSelectionItem Clone () {
			ScanDuplexSelectionItem clone = new ScanDuplexSelectionItem();
			if (m_ScanDuplexModeList != null) {
				clone.ScanDuplexModeList = this.m_ScanDuplexModeList.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Two items without a list are equal. An item without a list never equals one with a list,
		/// even if that list is empty.
		/// </summary>
		public bool Equals (ScanDuplexSelectionItem obj) {
			if (obj == null) {
				return false;
			}
			if (m_ScanDuplexModeList == null && obj.ScanDuplexModeList != null) {
				return false;
			}
			if (m_ScanDuplexModeList != null && obj.ScanDuplexModeList == null) {
				return false;
			}
			if (m_ScanDuplexModeList != null && obj.ScanDuplexModeList != null) {
				if (!obj.ScanDuplexModeList.Equals(m_ScanDuplexModeList)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Array of duplex mode choices. It behaves exactly like ResolutionList: each change swaps in a
	/// new array, and ArraySize is derived from the array, never stored.
	/// </summary>
	public class ScanDuplexModeList {
		private string[] m_DuplexMode;

		/// <summary>
		/// Serialized as a flat run of DuplexMode elements. Getter and setter share the array
		/// reference with the caller.
		/// </summary>
		[XmlElement("DuplexMode")]
		public string[] DuplexMode {
			get {
				return m_DuplexMode;
			}

			set {
				m_DuplexMode = value;
			}
		}

		public string ArraySize {
			get {
				if (m_DuplexMode == null) {
					return "0";
				} else {
					return m_DuplexMode.Length.ToString();
				}
			}

			// The setter accepts a value only so the serializer treats the property as read/write,
			// then drops it.
			set {
			}
		}

		public ScanDuplexModeList ()
				: base() {
		}

		/// <summary>
		/// Copies into a new array, so the clone's DuplexMode can be grown or shrunk independently.
		/// </summary>
		public ScanDuplexModeList Clone () {
			ScanDuplexModeList clone = new ScanDuplexModeList();
			if (m_DuplexMode != null) {
				clone.DuplexMode = new string[m_DuplexMode.Length];
				for (int i = 0, num = m_DuplexMode.Length; i < num; i++) {
					clone.DuplexMode[i] = m_DuplexMode[i];
				}
			}
			return clone;
		}

		/// <summary>
		/// Equal only for the same length and the same strings at each index, with null matching
		/// null.
		/// </summary>
		public bool Equals (ScanDuplexModeList obj) {
			if (obj == null) {
				return false;
			}
			if (m_DuplexMode == null && obj.DuplexMode != null) {
				return false;
			}
			if (m_DuplexMode != null && obj.DuplexMode == null) {
				return false;
			}
			if (m_DuplexMode != null && obj.DuplexMode != null) {
				if (!(m_DuplexMode.Length==obj.DuplexMode.Length)) return false;
				for (int i=0, num = m_DuplexMode.Length; i<num; i++) {
					if (m_DuplexMode[i] == null && obj.DuplexMode[i] != null) {
						return false;
					}
					if (m_DuplexMode[i] != null && obj.DuplexMode[i] == null) {
						return false;
					}
					if (m_DuplexMode[i] != null && obj.DuplexMode[i] != null) {
						if (!obj.DuplexMode[i].Equals(m_DuplexMode[i])) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Example: on a null array, Add("x") creates a length-1 array holding "x" and returns 0.
		/// </summary>
		public int Add (string target) {
			if (this.m_DuplexMode == null) {
				m_DuplexMode = new string[0];
			}
			string[] tmpArray = new string[m_DuplexMode.Length + 1];
			for (int i=0, num=this.m_DuplexMode.Length; i<num; i++) {
				if (this.m_DuplexMode[i] != null) {
					tmpArray[i]=(string)this.m_DuplexMode[i];
				}
			}
			tmpArray[this.m_DuplexMode.Length]=target;
			this.m_DuplexMode=tmpArray;
			return m_DuplexMode.Length - 1;
		}

		/// <summary>
		/// Example: ["p","q"] with target 0 gives ["q"]; target 2 or -1 changes nothing.
		/// </summary>
		public void RemoveAt (int target) {
			if (this.m_DuplexMode == null) {
				return;
			}
			if (target < 0 || target >= this.m_DuplexMode.Length) {
				return;
			}
			int j = 0;
			string[] tmpArray = new string[this.m_DuplexMode.Length - 1];
			for (int i=0, num=this.m_DuplexMode.Length; i<num; i++) {
				if (target != i) {
					if (this.m_DuplexMode[i] != null) {
						if (j < tmpArray.Length) {
							tmpArray[j]=(string)this.m_DuplexMode[i];
						}
					}
					j++;
				}
			}
			this.m_DuplexMode=tmpArray;
		}
	}
	
	/// <summary>
	/// Wraps the ScanColorModeList of color mode choices; its copy and equality follow the list's
	/// null-aware rules.
	/// </summary>
	public class ScanColorSelectionItem {
		private ScanColorModeList m_ScanColorModeList;

		public ScanColorModeList ScanColorModeList {
			get {
				return this.m_ScanColorModeList;
			}

			set {
				this.m_ScanColorModeList = value;
			}
		}

		public ScanColorSelectionItem ()
				: base() {
			m_ScanColorModeList = null;
		}

		/// <summary>
		/// The list is cloned only when present, so a null list stays null in the copy.
		/// </summary>
		public ScanColorSelectionItem Clone () {
			ScanColorSelectionItem clone = new ScanColorSelectionItem();
			if (m_ScanColorModeList != null) {
				clone.ScanColorModeList = this.m_ScanColorModeList.Clone();
			}
			return clone;
		}

		public bool Equals (ScanColorSelectionItem obj) {
			if (obj == null) {
				return false;
			}
			if (m_ScanColorModeList == null && obj.ScanColorModeList != null) {
				return false;
			}
			if (m_ScanColorModeList != null && obj.ScanColorModeList == null) {
				return false;
			}
			if (m_ScanColorModeList != null && obj.ScanColorModeList != null) {
				if (!obj.ScanColorModeList.Equals(m_ScanColorModeList)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Array of color mode choices with the same append, remove, copy and compare rules as the
	/// other lists here.
	/// </summary>
	public class ScanColorModeList {
		private string[] m_ColorMode;

		/// <summary>
		/// Each entry becomes its own ColorMode element under the parent element.
		/// </summary>
		[XmlElement("ColorMode")]
		public string[] ColorMode {
			get {
				return m_ColorMode;
			}

			set {
				m_ColorMode = value;
			}
		}

		/// <summary>
		/// Example: a null array and a zero-length array both report "0"; two entries report "2".
		/// </summary>
		public string ArraySize {
			get {
				if (m_ColorMode == null) {
					return "0";
				} else {
					return m_ColorMode.Length.ToString();
				}
			}

			// The empty setter keeps the property writable for XmlSerializer. A deserialized value
			// has no effect.
			set {
			}
		}

		public ScanColorModeList ()
				: base() {
		}

		public ScanColorModeList Clone () {
			ScanColorModeList clone = new ScanColorModeList();
			if (m_ColorMode != null) {
				clone.ColorMode = new string[m_ColorMode.Length];
				for (int i = 0, num = m_ColorMode.Length; i < num; i++) {
					clone.ColorMode[i] = m_ColorMode[i];
				}
			}
			return clone;
		}

		public bool Equals (ScanColorModeList obj) {
			if (obj == null) {
				return false;
			}
			if (m_ColorMode == null && obj.ColorMode != null) {
				return false;
			}
			if (m_ColorMode != null && obj.ColorMode == null) {
				return false;
			}
			if (m_ColorMode != null && obj.ColorMode != null) {
				if (!(m_ColorMode.Length==obj.ColorMode.Length)) return false;
				for (int i=0, num = m_ColorMode.Length; i<num; i++) {
					if (m_ColorMode[i] == null && obj.ColorMode[i] != null) {
						return false;
					}
					if (m_ColorMode[i] != null && obj.ColorMode[i] == null) {
						return false;
					}
					if (m_ColorMode[i] != null && obj.ColorMode[i] != null) {
						if (!obj.ColorMode[i].Equals(m_ColorMode[i])) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Grows the array by one and returns the new last index. Example: with ["m1"], Add("m2")
		/// returns 1.
		/// </summary>
		public int Add (string target) {
			if (this.m_ColorMode == null) {
				m_ColorMode = new string[0];
			}
			string[] tmpArray = new string[m_ColorMode.Length + 1];
			for (int i=0, num=this.m_ColorMode.Length; i<num; i++) {
				if (this.m_ColorMode[i] != null) {
					tmpArray[i]=(string)this.m_ColorMode[i];
				}
			}
			tmpArray[this.m_ColorMode.Length]=target;
			this.m_ColorMode=tmpArray;
			return m_ColorMode.Length - 1;
		}

		/// <summary>
		/// Out-of-range or negative targets and a null array are ignored silently, so callers get
		/// no signal that nothing was removed.
		/// </summary>
		public void RemoveAt (int target) {
			if (this.m_ColorMode == null) {
				return;
			}
			if (target < 0 || target >= this.m_ColorMode.Length) {
				return;
			}
			int j = 0;
			string[] tmpArray = new string[this.m_ColorMode.Length - 1];
			for (int i=0, num=this.m_ColorMode.Length; i<num; i++) {
				if (target != i) {
					if (this.m_ColorMode[i] != null) {
						if (j < tmpArray.Length) {
							tmpArray[j]=(string)this.m_ColorMode[i];
						}
					}
					j++;
				}
			}
			this.m_ColorMode=tmpArray;
		}
	}
	
	/// <summary>
	/// Flat pair of strings, Value and EraseAmount, with no nested child.
	/// </summary>
	public class Right {
		private string m_Value;

		private string m_EraseAmount;

		public string Value {
			get {
				return this.m_Value;
			}

			set {
				this.m_Value = value;
			}
		}

		public string EraseAmount {
			get {
				return this.m_EraseAmount;
			}

			set {
				this.m_EraseAmount = value;
			}
		}

		public Right ()
				: base() {
		}

		/// <summary>
		/// Both fields are immutable strings, so a field-by-field copy already gives an independent
		/// object.
		/// </summary>
		public Right Clone () {
			Right clone = new Right();
			clone.Value = this.m_Value;
			clone.EraseAmount = this.m_EraseAmount;
			return clone;
		}

		/// <summary>
		/// Equal only when both strings match ordinally, with null matching only null.
		/// </summary>
		public bool Equals (Right obj) {
			if (obj == null) {
				return false;
			}
			if (m_Value == null && obj.Value != null) {
				return false;
			}
			if (m_Value != null && obj.Value == null) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (!obj.Value.Equals(m_Value)) return false;
			}
			if (m_EraseAmount == null && obj.EraseAmount != null) {
				return false;
			}
			if (m_EraseAmount != null && obj.EraseAmount == null) {
				return false;
			}
			if (m_EraseAmount != null && obj.EraseAmount != null) {
				if (!obj.EraseAmount.Equals(m_EraseAmount)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Array of photo type choices, used on its own here rather than through a selection item, with
	/// the same list operations as the others.
	/// </summary>
	public class PhotoTypeList {
		private string[] m_PhotoType;

		/// <summary>
		/// Each entry is written as a separate PhotoType element with no wrapping element.
		/// </summary>
		[XmlElement("PhotoType")]
		public string[] PhotoType {
			get {
				return m_PhotoType;
			}

			set {
				m_PhotoType = value;
			}
		}

		/// <summary>
		/// Derived from the array each time it is read. Example: after two Add calls on a fresh
		/// list it reads "2".
		/// </summary>
		public string ArraySize {
			get {
				if (m_PhotoType == null) {
					return "0";
				} else {
					return m_PhotoType.Length.ToString();
				}
			}

			set {
			}
		}

		public PhotoTypeList ()
				: base() {
		}

		/// <summary>
		/// Copies entries into a new array, so later Add or RemoveAt on the clone leave this list
		/// as it was.
		/// </summary>
		public PhotoTypeList Clone () {
			PhotoTypeList clone = new PhotoTypeList();
			if (m_PhotoType != null) {
				clone.PhotoType = new string[m_PhotoType.Length];
				for (int i = 0, num = m_PhotoType.Length; i < num; i++) {
					clone.PhotoType[i] = m_PhotoType[i];
				}
			}
			return clone;
		}

		public bool Equals (PhotoTypeList obj) {
			if (obj == null) {
				return false;
			}
			if (m_PhotoType == null && obj.PhotoType != null) {
				return false;
			}
			if (m_PhotoType != null && obj.PhotoType == null) {
				return false;
			}
			if (m_PhotoType != null && obj.PhotoType != null) {
				if (!(m_PhotoType.Length==obj.PhotoType.Length)) return false;
				for (int i=0, num = m_PhotoType.Length; i<num; i++) {
					if (m_PhotoType[i] == null && obj.PhotoType[i] != null) {
						return false;
					}
					if (m_PhotoType[i] != null && obj.PhotoType[i] == null) {
						return false;
					}
					if (m_PhotoType[i] != null && obj.PhotoType[i] != null) {
						if (!obj.PhotoType[i].Equals(m_PhotoType[i])) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Example: with ["a"], Add(null) gives ["a", null] and returns 1; the null entry is
		/// counted in ArraySize.
		/// </summary>
		public int Add (string target) {
			if (this.m_PhotoType == null) {
				m_PhotoType = new string[0];
			}
			string[] tmpArray = new string[m_PhotoType.Length + 1];
			for (int i=0, num=this.m_PhotoType.Length; i<num; i++) {
				if (this.m_PhotoType[i] != null) {
					tmpArray[i]=(string)this.m_PhotoType[i];
				}
			}
			tmpArray[this.m_PhotoType.Length]=target;
			this.m_PhotoType=tmpArray;
			return m_PhotoType.Length - 1;
		}

		/// <summary>
		/// Example: ["a","b","c"] with target 2 gives ["a","b"]; a target of 3 leaves the array
		/// unchanged.
		/// </summary>
		public void RemoveAt (int target) {
			if (this.m_PhotoType == null) {
				return;
			}
			if (target < 0 || target >= this.m_PhotoType.Length) {
				return;
			}
			int j = 0;
			string[] tmpArray = new string[this.m_PhotoType.Length - 1];
			for (int i=0, num=this.m_PhotoType.Length; i<num; i++) {
				if (target != i) {
					if (this.m_PhotoType[i] != null) {
						if (j < tmpArray.Length) {
							tmpArray[j]=(string)this.m_PhotoType[i];
						}
					}
					j++;
				}
			}
			this.m_PhotoType=tmpArray;
		}
	}
	
	/// <summary>
	/// Setting object for the printing-allowed-level branch. It holds Protect and Value strings
	/// plus an optional PrintingAllowedLevelSelectionItem.
	/// </summary>
	public class PrintingAllowedLevelSetting {
		private string m_Protect;

		private string m_Value;

		private PrintingAllowedLevelSelectionItem m_PrintingAllowedLevelSelectionItem;

		public PrintingAllowedLevelSelectionItem PrintingAllowedLevelSelectionItem {
			get {
				return this.m_PrintingAllowedLevelSelectionItem;
			}

			set {
				this.m_PrintingAllowedLevelSelectionItem = value;
			}
		}

		public string Protect {
			get {
				return this.m_Protect;
			}

			set {
				this.m_Protect = value;
			}
		}

		public string Value {
			get {
				return this.m_Value;
			}

			set {
				this.m_Value = value;
			}
		}

		public PrintingAllowedLevelSetting ()
				: base() {
			m_PrintingAllowedLevelSelectionItem = null;
		}

		/// <summary>
		/// The nested item is cloned so that the copy and the original never share the
		/// PrintingAllowedLevel array.
		/// </summary>
		public PrintingAllowedLevelSetting Clone () {
			PrintingAllowedLevelSetting clone = new PrintingAllowedLevelSetting();
			clone.Protect = this.m_Protect;
			clone.Value = this.m_Value;
			if (m_PrintingAllowedLevelSelectionItem != null) {
				clone.PrintingAllowedLevelSelectionItem = this.m_PrintingAllowedLevelSelectionItem.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Checks Protect first, then Value, then the nested item. Order only affects which
		/// mismatch ends the check, not the result.
		/// </summary>
		public bool Equals (PrintingAllowedLevelSetting obj) {
			if (obj == null) {
				return false;
			}
			if (m_Protect == null && obj.Protect != null) {
				return false;
			}
			if (m_Protect != null && obj.Protect == null) {
				return false;
			}
			if (m_Protect != null && obj.Protect != null) {
				if (!obj.Protect.Equals(m_Protect)) return false;
			}
			if (m_Value == null && obj.Value != null) {
				return false;
			}
			if (m_Value != null && obj.Value == null) {
				return false;
			}
			if (m_Value != null && obj.Value != null) {
				if (!obj.Value.Equals(m_Value)) return false;
			}
			if (m_PrintingAllowedLevelSelectionItem == null && obj.PrintingAllowedLevelSelectionItem != null) {
				return false;
			}
			if (m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem == null) {
				return false;
			}
			if (m_PrintingAllowedLevelSelectionItem != null && obj.PrintingAllowedLevelSelectionItem != null) {
				if (!obj.PrintingAllowedLevelSelectionItem.Equals(m_PrintingAllowedLevelSelectionItem)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Holds only the PrintingAllowedLevelList; a null list is kept as null by both Clone and
	/// Equals.
	/// </summary>
	public class PrintingAllowedLevelSelectionItem {
		private PrintingAllowedLevelList m_PrintingAllowedLevelList;

		public PrintingAllowedLevelList PrintingAllowedLevelList {
			get {
				return this.m_PrintingAllowedLevelList;
			}

			set {
				this.m_PrintingAllowedLevelList = value;
			}
		}

		public PrintingAllowedLevelSelectionItem ()
				: base() {
			m_PrintingAllowedLevelList = null;
		}

		public PrintingAllowedLevelSelectionItem Clone () {
			PrintingAllowedLevelSelectionItem clone = new PrintingAllowedLevelSelectionItem();
			if (m_PrintingAllowedLevelList != null) {
				clone.PrintingAllowedLevelList = this.m_PrintingAllowedLevelList.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Null matches only null, and two present lists are compared entry by entry through
		/// PrintingAllowedLevelList.Equals.
		/// </summary>
		public bool Equals (PrintingAllowedLevelSelectionItem obj) {
			if (obj == null) {
				return false;
			}
			if (m_PrintingAllowedLevelList == null && obj.PrintingAllowedLevelList != null) {
				return false;
			}
			if (m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList == null) {
				return false;
			}
			if (m_PrintingAllowedLevelList != null && obj.PrintingAllowedLevelList != null) {
				if (!obj.PrintingAllowedLevelList.Equals(m_PrintingAllowedLevelList)) return false;
			}
			return true;
		}
	}
	
	/// <summary>
	/// Array of printing-allowed-level choices, maintained by replacing the array on each Add or
	/// RemoveAt.
	/// </summary>
	public class PrintingAllowedLevelList {
		private string[] m_PrintingAllowedLevel;

		/// <summary>
		/// Serialized as repeated PrintingAllowedLevel elements directly inside the parent.
		/// </summary>
		[XmlElement("PrintingAllowedLevel")]
		public string[] PrintingAllowedLevel {
			get {
				return m_PrintingAllowedLevel;
			}

			set {
				m_PrintingAllowedLevel = value;
			}
		}

		/// <summary>
		/// Reports the array length as a string, "0" when there is no array; the empty setter only
		/// lets XmlSerializer write the value.
		/// </summary>
		public string ArraySize {
			get {
				if (m_PrintingAllowedLevel == null) {
					return "0";
				} else {
					return m_PrintingAllowedLevel.Length.ToString();
				}
			}

			set {
			}
		}

		public PrintingAllowedLevelList ()
				: base() {
		}

		public PrintingAllowedLevelList Clone () {
			PrintingAllowedLevelList clone = new PrintingAllowedLevelList();
			if (m_PrintingAllowedLevel != null) {
				clone.PrintingAllowedLevel = new string[m_PrintingAllowedLevel.Length];
				for (int i = 0, num = m_PrintingAllowedLevel.Length; i < num; i++) {
					clone.PrintingAllowedLevel[i] = m_PrintingAllowedLevel[i];
				}
			}
			return clone;
		}

		public bool Equals (PrintingAllowedLevelList obj) {
			if (obj == null) {
				return false;
			}
			if (m_PrintingAllowedLevel == null && obj.PrintingAllowedLevel != null) {
				return false;
			}
			if (m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel == null) {
				return false;
			}
			if (m_PrintingAllowedLevel != null && obj.PrintingAllowedLevel != null) {
				if (!(m_PrintingAllowedLevel.Length==obj.PrintingAllowedLevel.Length)) return false;
				for (int i=0, num = m_PrintingAllowedLevel.Length; i<num; i++) {
					if (m_PrintingAllowedLevel[i] == null && obj.PrintingAllowedLevel[i] != null) {
						return false;
					}
					if (m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] == null) {
						return false;
					}
					if (m_PrintingAllowedLevel[i] != null && obj.PrintingAllowedLevel[i] != null) {
						if (!obj.PrintingAllowedLevel[i].Equals(m_PrintingAllowedLevel[i])) return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Copies every existing entry into a longer array, places target last and returns its
		/// index, which is always the old length.
		/// </summary>
		public int Add (string target) {
			if (this.m_PrintingAllowedLevel == null) {
				m_PrintingAllowedLevel = new string[0];
			}
			string[] tmpArray = new string[m_PrintingAllowedLevel.Length + 1];
			for (int i=0, num=this.m_PrintingAllowedLevel.Length; i<num; i++) {
				if (this.m_PrintingAllowedLevel[i] != null) {
					tmpArray[i]=(string)this.m_PrintingAllowedLevel[i];
				}
			}
			tmpArray[this.m_PrintingAllowedLevel.Length]=target;
			this.m_PrintingAllowedLevel=tmpArray;
			return m_PrintingAllowedLevel.Length - 1;
		}

		/// <summary>
		/// A valid target shortens the array by exactly one; any other input leaves the stored
		/// array reference unchanged.
		/// </summary>
		public void RemoveAt (int target) {
			if (this.m_PrintingAllowedLevel == null) {
				return;
			}
			if (target < 0 || target >= this.m_PrintingAllowedLevel.Length) {
				return;
			}
			int j = 0;
			string[] tmpArray = new string[this.m_PrintingAllowedLevel.Length - 1];
			for (int i=0, num=this.m_PrintingAllowedLevel.Length; i<num; i++) {
				if (target != i) {
					if (this.m_PrintingAllowedLevel[i] != null) {
						if (j < tmpArray.Length) {
							tmpArray[j]=(string)this.m_PrintingAllowedLevel[i];
						}
					}
					j++;
				}
			}
			this.m_PrintingAllowedLevel=tmpArray;
		}
	}
}
