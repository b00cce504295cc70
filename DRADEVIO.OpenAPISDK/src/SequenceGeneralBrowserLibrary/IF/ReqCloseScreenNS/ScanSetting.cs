/*
 * Groups seventeen optional scan options, each held as its own object and each null when not
 * given. Clone starts from an all-null instance and assigns a Clone of every option the source
 * has, so the copy never holds the source's option objects as long as each option's Clone returns
 * a new object, as ResolutionSetting.Clone does. Equals checks the options in field order. It
 * returns false at the first option where exactly one side is null, or where both are set and
 * differ by that option's Equals, and it treats two nulls as equal. The properties expose the
 * fields with no checks.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS 
{
	public class ScanSetting
	{
		/// <summary>
		/// Each field through m_DeleteBlankPageSetting is an option object, and null means the
		/// option is absent. m_Duplex uses the same Duplex type as the print settings holder.
		/// </summary>
		private FileTypeSetting m_FileTypeSetting;
		/// <summary>
		/// A ResolutionSetting holds a single string Value, and its Equals compares that string
		/// ordinally.
		/// </summary>
		private ResolutionSetting m_ResolutionSetting;
		private ColorSetting m_ColorSetting;
		private ScanSizeSetting m_ScanSizeSetting;
		private DirectionSetting m_DirectionSetting;
		private Duplex m_Duplex;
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
		/// <summary>
		/// All options start absent, matching the reference-type default, so a new ScanSetting
		/// equals any other ScanSetting with no options set.
		/// </summary>
		public ScanSetting()
		{
			m_FileTypeSetting = null;
			m_ResolutionSetting = null;
			m_ColorSetting = null;
			m_ScanSizeSetting = null;
			m_DirectionSetting = null;
			m_Duplex = null;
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
		/// <summary>
		/// The result is a new ScanSetting whose present options are replaced by their own Clone
		/// results. For ResolutionSetting that is a new object holding the same string, so setting
		/// Value on the copy's ResolutionSetting leaves the source unchanged.
		/// </summary>
		public ScanSetting Clone()
		{
			ScanSetting _ScanSetting = new ScanSetting();
			// The guard avoids a NullReferenceException on an absent option and leaves the copy's
			// field null.
			if(m_FileTypeSetting != null)
			{
				_ScanSetting.FileTypeSetting = m_FileTypeSetting.Clone();
			}
			if(m_ResolutionSetting != null)
			{
				_ScanSetting.ResolutionSetting = m_ResolutionSetting.Clone();
			}
			if(m_ColorSetting != null)
			{
				_ScanSetting.ColorSetting = m_ColorSetting.Clone();
			}
			if(m_ScanSizeSetting != null)
			{
				_ScanSetting.ScanSizeSetting = m_ScanSizeSetting.Clone();
			}
			if(m_DirectionSetting != null)
			{
				_ScanSetting.DirectionSetting = m_DirectionSetting.Clone();
			}
			if(m_Duplex != null)
			{
				_ScanSetting.Duplex = m_Duplex.Clone();
			}
			if(m_BindingPositionSetting != null)
			{
				_ScanSetting.BindingPositionSetting = m_BindingPositionSetting.Clone();
			}
			if(m_OriginalTypeSetting != null)
			{
				_ScanSetting.OriginalTypeSetting = m_OriginalTypeSetting.Clone();
			}
			if(m_BackgroundRemovalSetting != null)
			{
				_ScanSetting.BackgroundRemovalSetting = m_BackgroundRemovalSetting.Clone();
			}
			if(m_DensitySetting != null)
			{
				_ScanSetting.DensitySetting = m_DensitySetting.Clone();
			}
			if(m_Sharpness != null)
			{
				_ScanSetting.Sharpness = m_Sharpness.Clone();
			}
			if(m_OriginalsSetting != null)
			{
				_ScanSetting.OriginalsSetting = m_OriginalsSetting.Clone();
			}
			if(m_Despeckle != null)
			{
				_ScanSetting.Despeckle = m_Despeckle.Clone();
			}
			if(m_BlankPageRemoval != null)
			{
				_ScanSetting.BlankPageRemoval = m_BlankPageRemoval.Clone();
			}
			if(m_BookOriginal != null)
			{
				_ScanSetting.BookOriginal = m_BookOriginal.Clone();
			}
			if(m_SeparateScan != null)
			{
				_ScanSetting.SeparateScan = m_SeparateScan.Clone();
			}
			if(m_DeleteBlankPageSetting != null)
			{
				_ScanSetting.DeleteBlankPageSetting = m_DeleteBlankPageSetting.Clone();
			}
			return _ScanSetting;
		}
		/// <summary>
		/// This overloads Equals for ScanSetting and does not override object.Equals or
		/// GetHashCode, so comparisons through an object reference fall back to reference identity.
		/// </summary>
		public bool Equals(ScanSetting obj)
		{
			if(obj == null)
			{
				return false;
			}
			// Exactly one side null makes the settings unequal, whatever the other options hold.
			if(m_FileTypeSetting == null && obj.FileTypeSetting != null || m_FileTypeSetting != null && obj.FileTypeSetting == null)
			{
				return false;
			}
			if(m_FileTypeSetting != null && obj.FileTypeSetting != null)
			{
				if(m_FileTypeSetting.Equals(obj.FileTypeSetting) == false)
				{
					return false;
				}
			}
			if(m_ResolutionSetting == null && obj.ResolutionSetting != null || m_ResolutionSetting != null && obj.ResolutionSetting == null)
			{
				return false;
			}
			// Example: ResolutionSetting values "300" and "600" both pass the null test here,
			// ResolutionSetting.Equals compares "300" with "600" and returns false, and this
			// method returns false without checking the later options.
			if(m_ResolutionSetting != null && obj.ResolutionSetting != null)
			{
				if(m_ResolutionSetting.Equals(obj.ResolutionSetting) == false)
				{
					return false;
				}
			}
			if(m_ColorSetting == null && obj.ColorSetting != null || m_ColorSetting != null && obj.ColorSetting == null)
			{
				return false;
			}
			if(m_ColorSetting != null && obj.ColorSetting != null)
			{
				if(m_ColorSetting.Equals(obj.ColorSetting) == false)
				{
					return false;
				}
			}
			if(m_ScanSizeSetting == null && obj.ScanSizeSetting != null || m_ScanSizeSetting != null && obj.ScanSizeSetting == null)
			{
				return false;
			}
			if(m_ScanSizeSetting != null && obj.ScanSizeSetting != null)
			{
				if(m_ScanSizeSetting.Equals(obj.ScanSizeSetting) == false)
				{
					return false;
				}
			}
			if(m_DirectionSetting == null && obj.DirectionSetting != null || m_DirectionSetting != null && obj.DirectionSetting == null)
			{
				return false;
			}
			if(m_DirectionSetting != null && obj.DirectionSetting != null)
			{
				if(m_DirectionSetting.Equals(obj.DirectionSetting) == false)
				{
					return false;
				}
			}
			if(m_Duplex == null && obj.Duplex != null || m_Duplex != null && obj.Duplex == null)
			{
				return false;
			}
			if(m_Duplex != null && obj.Duplex != null)
			{
				if(m_Duplex.Equals(obj.Duplex) == false)
				{
					return false;
				}
			}
			if(m_BindingPositionSetting == null && obj.BindingPositionSetting != null || m_BindingPositionSetting != null && obj.BindingPositionSetting == null)
			{
				return false;
			}
			if(m_BindingPositionSetting != null && obj.BindingPositionSetting != null)
			{
				if(m_BindingPositionSetting.Equals(obj.BindingPositionSetting) == false)
				{
					return false;
				}
			}
			if(m_OriginalTypeSetting == null && obj.OriginalTypeSetting != null || m_OriginalTypeSetting != null && obj.OriginalTypeSetting == null)
			{
				return false;
			}
			if(m_OriginalTypeSetting != null && obj.OriginalTypeSetting != null)
			{
				if(m_OriginalTypeSetting.Equals(obj.OriginalTypeSetting) == false)
				{
					return false;
				}
			}
			if(m_BackgroundRemovalSetting == null && obj.BackgroundRemovalSetting != null || m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting == null)
			{
				return false;
			}
			if(m_BackgroundRemovalSetting != null && obj.BackgroundRemovalSetting != null)
			{
				if(m_BackgroundRemovalSetting.Equals(obj.BackgroundRemovalSetting) == false)
				{
					return false;
				}
			}
			if(m_DensitySetting == null && obj.DensitySetting != null || m_DensitySetting != null && obj.DensitySetting == null)
			{
				return false;
			}
			if(m_DensitySetting != null && obj.DensitySetting != null)
			{
				if(m_DensitySetting.Equals(obj.DensitySetting) == false)
				{
					return false;
				}
			}
			if(m_Sharpness == null && obj.Sharpness != null || m_Sharpness != null && obj.Sharpness == null)
			{
				return false;
			}
			if(m_Sharpness != null && obj.Sharpness != null)
			{
				if(m_Sharpness.Equals(obj.Sharpness) == false)
				{
					return false;
				}
			}
			if(m_OriginalsSetting == null && obj.OriginalsSetting != null || m_OriginalsSetting != null && obj.OriginalsSetting == null)
			{
				return false;
			}
			if(m_OriginalsSetting != null && obj.OriginalsSetting != null)
			{
				if(m_OriginalsSetting.Equals(obj.OriginalsSetting) == false)
				{
					return false;
				}
			}
			if(m_Despeckle == null && obj.Despeckle != null || m_Despeckle != null && obj.Despeckle == null)
			{
				return false;
			}
			if(m_Despeckle != null && obj.Despeckle != null)
			{
				if(m_Despeckle.Equals(obj.Despeckle) == false)
				{
					return false;
				}
			}
			if(m_BlankPageRemoval == null && obj.BlankPageRemoval != null || m_BlankPageRemoval != null && obj.BlankPageRemoval == null)
			{
				return false;
			}
			if(m_BlankPageRemoval != null && obj.BlankPageRemoval != null)
			{
				if(m_BlankPageRemoval.Equals(obj.BlankPageRemoval) == false)
				{
					return false;
				}
			}
			if(m_BookOriginal == null && obj.BookOriginal != null || m_BookOriginal != null && obj.BookOriginal == null)
			{
				return false;
			}
			if(m_BookOriginal != null && obj.BookOriginal != null)
			{
				if(m_BookOriginal.Equals(obj.BookOriginal) == false)
				{
					return false;
				}
			}
			if(m_SeparateScan == null && obj.SeparateScan != null || m_SeparateScan != null && obj.SeparateScan == null)
			{
				return false;
			}
			if(m_SeparateScan != null && obj.SeparateScan != null)
			{
				if(m_SeparateScan.Equals(obj.SeparateScan) == false)
				{
					return false;
				}
			}
			if(m_DeleteBlankPageSetting == null && obj.DeleteBlankPageSetting != null || m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting == null)
			{
				return false;
			}
			if(m_DeleteBlankPageSetting != null && obj.DeleteBlankPageSetting != null)
			{
				if(m_DeleteBlankPageSetting.Equals(obj.DeleteBlankPageSetting) == false)
				{
					return false;
				}
			}
			// Reached only after all seventeen options matched, either both null or equal by their
			// own Equals.
			return true;
		}
		/// <summary>
		/// The accessor reads and writes the field directly, so an assigned option object is shared
		/// with the caller rather than copied.
		/// </summary>
		public FileTypeSetting FileTypeSetting
		{
			set
			{
				m_FileTypeSetting = value;
			}
			get
			{
				return m_FileTypeSetting;
			}
		}
		public ResolutionSetting ResolutionSetting
		{
			set
			{
				m_ResolutionSetting = value;
			}
			get
			{
				return m_ResolutionSetting;
			}
		}
		public ColorSetting ColorSetting
		{
			set
			{
				m_ColorSetting = value;
			}
			get
			{
				return m_ColorSetting;
			}
		}
		public ScanSizeSetting ScanSizeSetting
		{
			set
			{
				m_ScanSizeSetting = value;
			}
			get
			{
				return m_ScanSizeSetting;
			}
		}
		public DirectionSetting DirectionSetting
		{
			set
			{
				m_DirectionSetting = value;
			}
			get
			{
				return m_DirectionSetting;
			}
		}
		/// <summary>
		/// The same Duplex type appears in PrintSetting. Assigning one Duplex object to both
		/// holders makes them share it, so a change through one shows in the other unless Clone is
		/// used.
		/// </summary>
		public Duplex Duplex
		{
			set
			{
				m_Duplex = value;
			}
			get
			{
				return m_Duplex;
			}
		}
		public BindingPositionSetting BindingPositionSetting
		{
			set
			{
				m_BindingPositionSetting = value;
			}
			get
			{
				return m_BindingPositionSetting;
			}
		}
		public OriginalTypeSetting OriginalTypeSetting
		{
			set
			{
				m_OriginalTypeSetting = value;
			}
			get
			{
				return m_OriginalTypeSetting;
			}
		}
		public BackgroundRemovalSetting BackgroundRemovalSetting
		{
			set
			{
				m_BackgroundRemovalSetting = value;
			}
			get
			{
				return m_BackgroundRemovalSetting;
			}
		}
		public DensitySetting DensitySetting
		{
			set
			{
				m_DensitySetting = value;
			}
			get
			{
				return m_DensitySetting;
			}
		}
		public Sharpness Sharpness
		{
			set
			{
				m_Sharpness = value;
			}
			get
			{
				return m_Sharpness;
			}
		}
		public OriginalsSetting OriginalsSetting
		{
			set
			{
				m_OriginalsSetting = value;
			}
			get
			{
				return m_OriginalsSetting;
			}
		}
		public Despeckle Despeckle
		{
			set
			{
				m_Despeckle = value;
			}
			get
			{
				return m_Despeckle;
			}
		}
		public BlankPageRemoval BlankPageRemoval
		{
			set
			{
				m_BlankPageRemoval = value;
			}
			get
			{
				return m_BlankPageRemoval;
			}
		}
		public BookOriginal BookOriginal
		{
			set
			{
				m_BookOriginal = value;
			}
			get
			{
				return m_BookOriginal;
			}
		}
		public SeparateScan SeparateScan
		{
			set
			{
				m_SeparateScan = value;
			}
			get
			{
				return m_SeparateScan;
			}
		}
		public DeleteBlankPageSetting DeleteBlankPageSetting
		{
			set
			{
				m_DeleteBlankPageSetting = value;
			}
			get
			{
				return m_DeleteBlankPageSetting;
			}
		}
	}
}
