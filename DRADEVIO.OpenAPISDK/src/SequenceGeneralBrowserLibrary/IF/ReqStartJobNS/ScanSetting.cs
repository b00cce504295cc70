/*
 * Aggregates the options for one scan job: an Entry string plus seventeen optional child setting
 * objects, each null until assigned. Clone builds a new ScanSetting and fills it from Entry and
 * from each present child's own Clone. Equals walks the same fields in the same order and returns
 * false at the first field that differs. Both methods rely on every child type exposing Clone and
 * a typed Equals. Adding a field therefore means updating the fields, the constructor, Clone,
 * Equals and a property together; leaving one out makes copies drop the setting or comparisons
 * ignore it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS {
	///<summary>ScanSetting</summary>
	public class ScanSetting {
		/// <summary>
		/// Entry is the only plain string here. It is copied by reference, compared ordinally and
		/// case-sensitively, and left at its default null by the constructor.
		/// </summary>
		private string m_Entry;
		/// <summary>
		/// Each child below is optional: null means the setting was not supplied. Clone and Equals
		/// keep null distinct from a child object whose own values are null.
		/// </summary>
		private FileTypeSetting m_FileTypeSetting;
		private ResolutionSetting m_ResolutionSetting;
		private ColorSetting m_ColorSetting;
		private ScanSizeSetting m_ScanSizeSetting;
		private DirectionSetting m_DirectionSetting;
		private ScanDuplex m_ScanDuplex;
		private BindingPositionSetting m_BindingPositionSetting;
		private OriginalTypeSetting m_OriginalTypeSetting;
		private BackgroundRemovalSetting m_BackgroundRemovalSetting;
		private DensitySetting m_DensitySetting;
		private Sharpness m_Sharpness;
		private OriginalsSetting m_OriginalsSetting;
		private Despeckle m_Despeckle;
		private BlankPageRemoval m_BlankPageRemoval;
		private BookOriginal m_BookOriginal;
		private SeparateScan m_SeparateScan;
		private DeleteBlankPageSetting m_DeleteBlankPageSetting;

		///<summary>Default constructor</summary>
		public ScanSetting() {
			// Assigning null explicitly matches the field defaults and leaves a fresh instance
			// with every child unset. Clone relies on this so that skipped children stay null in
			// the copy.
			m_FileTypeSetting = null;
			m_ResolutionSetting = null;
			m_ColorSetting = null;
			m_ScanSizeSetting = null;
			m_DirectionSetting = null;
			m_ScanDuplex = null;
			m_BindingPositionSetting = null;
			m_OriginalTypeSetting = null;
			m_BackgroundRemovalSetting = null;
			m_DensitySetting = null;
			m_Sharpness = null;
			m_OriginalsSetting = null;
			m_Despeckle = null;
			m_BlankPageRemoval = null;
			m_BookOriginal = null;
			m_SeparateScan = null;
			m_DeleteBlankPageSetting = null;
		}

		///<summary>Clone</summary>
		public ScanSetting Clone() {
			// The copy is created first with all children null; each branch below then fills in
			// only the children that exist on this instance.
			ScanSetting o = new ScanSetting();
			// Sharing the Entry string is enough because strings are immutable.
			o.Entry = m_Entry;
			// Guarding every Clone call keeps a null child from throwing a NullReferenceException.
			// The result is assigned through the public setter, which stores it unchanged.
			if (m_FileTypeSetting != null) {
				o.FileTypeSetting = m_FileTypeSetting.Clone();
			}
			// ResolutionSetting.Clone returns a new object with the same Value, so the copy and
			// the original never share this child.
			if (m_ResolutionSetting != null) {
				o.ResolutionSetting = m_ResolutionSetting.Clone();
			}
			if (m_ColorSetting != null) {
				o.ColorSetting = m_ColorSetting.Clone();
			}
			if (m_ScanSizeSetting != null) {
				o.ScanSizeSetting = m_ScanSizeSetting.Clone();
			}
			if (m_DirectionSetting != null) {
				o.DirectionSetting = m_DirectionSetting.Clone();
			}
			// ScanDuplex.Clone also returns a new object, so setting Value on the copy's
			// ScanDuplex leaves the original's untouched.
			if (m_ScanDuplex != null) {
				o.ScanDuplex = m_ScanDuplex.Clone();
			}
			if (m_BindingPositionSetting != null) {
				o.BindingPositionSetting = m_BindingPositionSetting.Clone();
			}
			if (m_OriginalTypeSetting != null) {
				o.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
			}
			if (m_BackgroundRemovalSetting != null) {
				o.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
			}
			if (m_DensitySetting != null) {
				o.DensitySetting = m_DensitySetting.Clone();
			}
			if (m_Sharpness != null) {
				o.Sharpness = m_Sharpness.Clone();
			}
			if (m_OriginalsSetting != null) {
				o.OriginalsSetting = m_OriginalsSetting.Clone();
			}
			if (m_Despeckle != null) {
				o.Despeckle = m_Despeckle.Clone();
			}
			if (m_BlankPageRemoval != null) {
				o.BlankPageRemoval = m_BlankPageRemoval.Clone();
			}
			if (m_BookOriginal != null) {
				o.BookOriginal = m_BookOriginal.Clone();
			}
			if (m_SeparateScan != null) {
				o.SeparateScan = m_SeparateScan.Clone();
			}
			if (m_DeleteBlankPageSetting != null) {
				o.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
			}
			// For each child, how deep the copy goes is decided by that child type's own Clone;
			// this method itself only makes the outer object and its child references new.
			return o;
		}

		///<summary>Equals</summary>
		public bool Equals(ScanSetting obj) {
			// A null argument is never equal. An instance compared with itself gets no shortcut
			// and still passes every check.
			if (obj == null) {
				return false;
			}
			// If exactly one Entry is null the settings differ, so null against an empty string
			// returns false.
			if ((m_Entry == null && obj.Entry != null) || (m_Entry != null && obj.Entry == null)) {
				return false;
			}
			// Two non-null Entry strings must match ordinally, so any difference in case or
			// whitespace makes the objects unequal.
			if (m_Entry != null && obj.Entry != null) {
				if (obj.Entry.Equals(m_Entry) == false) {
					return false;
				}
			}
			// From here each child goes through the same two steps. A null mismatch fails at once;
			// when both exist, the child's typed Equals is called on the argument's child with
			// this instance's child as the parameter.
			if ((m_FileTypeSetting == null && obj.FileTypeSetting != null) || (m_FileTypeSetting != null && obj.FileTypeSetting == null)) {
				return false;
			}
			if (m_FileTypeSetting != null && obj.FileTypeSetting != null) {
				if (obj.FileTypeSetting.Equals(m_FileTypeSetting) == false) {
					return false;
				}
			}
			if ((m_ResolutionSetting == null && obj.ResolutionSetting != null) || (m_ResolutionSetting != null && obj.ResolutionSetting == null)) {
				return false;
			}
			// ResolutionSetting.Equals compares the Value strings, so two different
			// ResolutionSetting objects with equal Value text count as equal here.
			if (m_ResolutionSetting != null && obj.ResolutionSetting != null) {
				if (obj.ResolutionSetting.Equals(m_ResolutionSetting) == false) {
					return false;
				}
			}
			if ((m_ColorSetting == null && obj.ColorSetting != null) || (m_ColorSetting != null && obj.ColorSetting == null)) {
				return false;
			}
			if (m_ColorSetting != null && obj.ColorSetting != null) {
				if (obj.ColorSetting.Equals(m_ColorSetting) == false) {
					return false;
				}
			}
			if ((m_ScanSizeSetting == null && obj.ScanSizeSetting != null) || (m_ScanSizeSetting != null && obj.ScanSizeSetting == null)) {
				return false;
			}
			if (m_ScanSizeSetting != null && obj.ScanSizeSetting != null) {
				if (obj.ScanSizeSetting.Equals(m_ScanSizeSetting) == false) {
					return false;
				}
			}
			if ((m_DirectionSetting == null && obj.DirectionSetting != null) || (m_DirectionSetting != null && obj.DirectionSetting == null)) {
				return false;
			}
			if (m_DirectionSetting != null && obj.DirectionSetting != null) {
				if (obj.DirectionSetting.Equals(m_DirectionSetting) == false) {
					return false;
				}
			}
			if ((m_ScanDuplex == null && obj.ScanDuplex != null) || (m_ScanDuplex != null && obj.ScanDuplex == null)) {
				return false;
			}
			// ScanDuplex compares the same way: separate objects match when their Value strings
			// are equal or both null.
			if (m_ScanDuplex != null && obj.ScanDuplex != null) {
				if (obj.ScanDuplex.Equals(m_ScanDuplex) == false) {
					return false;
				}
			}
			if ((m_BindingPositionSetting == null && obj.BindingPositionSetting != null) || (m_BindingPositionSetting != null && obj.BindingPositionSetting == null)) {
				return false;
			}
			if (m_BindingPositionSetting != null && obj.BindingPositionSetting != null) {
				if (obj.BindingPositionSetting.Equals(m_BindingPositionSetting) == false) {
					return false;
				}
			}
			if ((m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null) || (m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null)) {
				return false;
			}
			if (m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null) {
				if (obj.OriginalTypeSetting.Equals(m_OriginalTypeSetting) == false) {
					return false;
				}
			}
			if ((m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null) || (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null)) {
				return false;
			}
			if (m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting != null) {
				if (obj.BackgroundRemovalSetting.Equals(m_BackgroundRemovalSetting) == false) {
					return false;
				}
			}
			if ((m_DensitySetting == null && obj.DensitySetting != null) || (m_DensitySetting != null && obj.DensitySetting == null)) {
				return false;
			}
			if (m_DensitySetting != null && obj.DensitySetting != null) {
				if (obj.DensitySetting.Equals(m_DensitySetting) == false) {
					return false;
				}
			}
			if ((m_Sharpness == null && obj.Sharpness != null) || (m_Sharpness != null && obj.Sharpness == null)) {
				return false;
			}
			if (m_Sharpness != null && obj.Sharpness != null) {
				if (obj.Sharpness.Equals(m_Sharpness) == false) {
					return false;
				}
			}
			if ((m_OriginalsSetting == null && obj.OriginalsSetting != null) || (m_OriginalsSetting != null && obj.OriginalsSetting == null)) {
				return false;
			}
			if (m_OriginalsSetting != null && obj.OriginalsSetting != null) {
				if (obj.OriginalsSetting.Equals(m_OriginalsSetting) == false) {
					return false;
				}
			}
			if ((m_Despeckle == null && obj.Despeckle != null) || (m_Despeckle != null && obj.Despeckle == null)) {
				return false;
			}
			if (m_Despeckle != null && obj.Despeckle != null) {
				if (obj.Despeckle.Equals(m_Despeckle) == false) {
					return false;
				}
			}
			if ((m_BlankPageRemoval == null && obj.BlankPageRemoval != null) || (m_BlankPageRemoval != null && obj.BlankPageRemoval == null)) {
				return false;
			}
			if (m_BlankPageRemoval != null && obj.BlankPageRemoval != null) {
				if (obj.BlankPageRemoval.Equals(m_BlankPageRemoval) == false) {
					return false;
				}
			}
			if ((m_BookOriginal == null && obj.BookOriginal != null) || (m_BookOriginal != null && obj.BookOriginal == null)) {
				return false;
			}
			if (m_BookOriginal != null && obj.BookOriginal != null) {
				if (obj.BookOriginal.Equals(m_BookOriginal) == false) {
					return false;
				}
			}
			if ((m_SeparateScan == null && obj.SeparateScan != null) || (m_SeparateScan != null && obj.SeparateScan == null)) {
				return false;
			}
			if (m_SeparateScan != null && obj.SeparateScan != null) {
				if (obj.SeparateScan.Equals(m_SeparateScan) == false) {
					return false;
				}
			}
			if ((m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null) || (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null)) {
				return false;
			}
			if (m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null) {
				if (obj.DeleteBlankPageSetting.Equals(m_DeleteBlankPageSetting) == false) {
					return false;
				}
			}
			// Reached only when Entry and all seventeen children matched. Two freshly constructed
			// instances with nothing set return true, since every pair is null.
			return true;
		}

		///<summary>Property Entry</summary>
		public string Entry {
			// Entry is returned exactly as stored; no default replaces null.
			get { return m_Entry; }
			set { m_Entry = value; }
		}

		///<summary>Property FileTypeSetting</summary>
		public FileTypeSetting FileTypeSetting {
			// The getter returns the stored child itself, so changes made to it through the getter
			// alter this ScanSetting and any comparison made afterwards.
			get { return m_FileTypeSetting; }
			// The setter keeps the caller's reference without copying, and assigning null removes
			// the setting.
			set { m_FileTypeSetting = value; }
		}

		///<summary>Property ResolutionSetting</summary>
		public ResolutionSetting ResolutionSetting {
			get { return m_ResolutionSetting; }
			set { m_ResolutionSetting = value; }
		}

		///<summary>Property ColorSetting</summary>
		public ColorSetting ColorSetting {
			get { return m_ColorSetting; }
			set { m_ColorSetting = value; }
		}

		///<summary>Property ScanSizeSetting</summary>
		public ScanSizeSetting ScanSizeSetting {
			get { return m_ScanSizeSetting; }
			set { m_ScanSizeSetting = value; }
		}

		///<summary>Property DirectionSetting</summary>
		public DirectionSetting DirectionSetting {
			get { return m_DirectionSetting; }
			set { m_DirectionSetting = value; }
		}

		///<summary>Property ScanDuplex</summary>
		public ScanDuplex ScanDuplex {
			get { return m_ScanDuplex; }
			set { m_ScanDuplex = value; }
		}

		///<summary>Property BindingPositionSetting</summary>
		public BindingPositionSetting BindingPositionSetting {
			get { return m_BindingPositionSetting; }
			set { m_BindingPositionSetting = value; }
		}

		///<summary>Property OriginalTypeSetting</summary>
		public OriginalTypeSetting OriginalTypeSetting {
			get { return m_OriginalTypeSetting; }
			set { m_OriginalTypeSetting = value; }
		}

		///<summary>Property BackgroundRemovalSetting</summary>
		public BackgroundRemovalSetting BackgroundRemovalSetting {
			get { return m_BackgroundRemovalSetting; }
			set { m_BackgroundRemovalSetting = value; }
		}

		///<summary>Property DensitySetting</summary>
		public DensitySetting DensitySetting {
			get { return m_DensitySetting; }
			set { m_DensitySetting = value; }
		}

		///<summary>Property Sharpness</summary>
		public Sharpness Sharpness {
			get { return m_Sharpness; }
			set { m_Sharpness = value; }
		}

		///<summary>Property OriginalsSetting</summary>
		public OriginalsSetting OriginalsSetting {
			get { return m_OriginalsSetting; }
			set { m_OriginalsSetting = value; }
		}

		///<summary>Property Despeckle</summary>
		public Despeckle Despeckle {
			get { return m_Despeckle; }
			set { m_Despeckle = value; }
		}

		///<summary>Property BlankPageRemoval</summary>
		public BlankPageRemoval BlankPageRemoval {
			get { return m_BlankPageRemoval; }
			set { m_BlankPageRemoval = value; }
		}

		///<summary>Property BookOriginal</summary>
		public BookOriginal BookOriginal {
			get { return m_BookOriginal; }
			set { m_BookOriginal = value; }
		}

		///<summary>Property SeparateScan</summary>
		public SeparateScan SeparateScan {
			get { return m_SeparateScan; }
			set { m_SeparateScan = value; }
		}

		///<summary>Property DeleteBlankPageSetting</summary>
		public DeleteBlankPageSetting DeleteBlankPageSetting {
			get { return m_DeleteBlankPageSetting; }
			// As with the other children, assigning here replaces the previous child reference and
			// leaves the old object unchanged.
			set { m_DeleteBlankPageSetting = value; }
		}
	}
}
