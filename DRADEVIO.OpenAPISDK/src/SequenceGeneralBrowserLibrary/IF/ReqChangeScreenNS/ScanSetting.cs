/*
 * Holds a tree of plain, mutable settings objects that mostly nest one another by reference.
 * ScanSetting collects an entry string and many optional sub-settings, one of which is a
 * ScanSizeSetting. A ScanSizeSetting leads through ScanSizeSelectionItem, ScanSizeList and
 * ScanSizeSettingDetails, and a child of that last one is a ScanSizeVaueList of strings.
 * SearchablePDF is a separate branch holding strings and its own selection item. Every class here
 * has a Clone that builds a fresh object and recurses into non-null children, and a typed Equals
 * that treats null as matching only null and stops at the first difference.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS {
/// <summary>
/// Top of the scan-setting tree; every child field may be null, and both Clone and Equals treat
/// null as "not set" rather than as an error.
/// </summary>
public class ScanSetting {
    /// <summary>
    /// The only string member here; Clone copies it and Equals compares it directly, without going
    /// through a child's Clone or Equals.
    /// </summary>
    private string fEntry;
    
    /// <summary>
    /// This and each field below start as null and stay null until a caller assigns them through
    /// the matching property.
    /// </summary>
    private FileTypeSetting fFileTypeSetting;
    
    private ResolutionSetting fResolutionSetting;
    
    private ColorSetting fColorSetting;
    
    private ScanSizeSetting fScanSizeSetting;
    
    private DirectionSetting fDirectionSetting;
    
    private ScanDuplex fScanDuplex;
    
    private BindingPositionSetting fBindingPositionSetting;
    
    private OriginalTypeSetting fOriginalTypeSetting;
    
    private BackgroundRemovalSetting fBackgroundRemovalSetting;
    
    private DensitySetting fDensitySetting;
    
    private Sharpness fSharpness;
    
    private OriginalsSetting fOriginalsSetting;
    
    private Despeckle fDespeckle;
    
    private BlankPageRemoval fBlankPageRemoval;
    
    private BookOriginal fBookOriginal;
    
    private SeparateScan fSeparateScan;
    
    private DeleteBlankPageSetting fDeleteBlankPageSetting;

    /// <summary>
    /// Leaves every child at null, so a new instance compares equal only to another instance whose
    /// children are all unset and whose Entry is null.
    /// </summary>
    public ScanSetting() {
        this.fFileTypeSetting = null;
        this.fResolutionSetting = null;
        this.fColorSetting = null;
        this.fScanSizeSetting = null;
        this.fDirectionSetting = null;
        this.fScanDuplex = null;
        this.fBindingPositionSetting = null;
        this.fOriginalTypeSetting = null;
        this.fBackgroundRemovalSetting = null;
        this.fDensitySetting = null;
        this.fSharpness = null;
        this.fOriginalsSetting = null;
        this.fDespeckle = null;
        this.fBlankPageRemoval = null;
        this.fBookOriginal = null;
        this.fSeparateScan = null;
        this.fDeleteBlankPageSetting = null;
    }

    /// <summary>
    /// Builds the copy field by field: the string is shared, which is fine because .NET strings are
    /// immutable, and each non-null child is replaced by its own Clone result. How deep the copy
    /// goes below that depends on each child's Clone.
    /// </summary>
    public ScanSetting Clone()
    {
        ScanSetting obj = new ScanSetting();
        obj.Entry = this.fEntry;
        // Each null check leaves the copy's field at null, as set by the constructor, so a child
        // that was unset stays unset instead of causing a NullReferenceException.
        if (this.fFileTypeSetting != null)
        {
            obj.FileTypeSetting = this.fFileTypeSetting.Clone();
        }
        if (this.fResolutionSetting != null)
        {
            obj.ResolutionSetting = this.fResolutionSetting.Clone();
        }
        if (this.fColorSetting != null)
        {
            obj.ColorSetting = this.fColorSetting.Clone();
        }
        if (this.fScanSizeSetting != null)
        {
            obj.ScanSizeSetting = this.fScanSizeSetting.Clone();
        }
        if (this.fDirectionSetting != null)
        {
            obj.DirectionSetting = this.fDirectionSetting.Clone();
        }
        if (this.fScanDuplex != null)
        {
            obj.ScanDuplex = this.fScanDuplex.Clone();
        }
        if (this.fBindingPositionSetting != null)
        {
            obj.BindingPositionSetting = this.fBindingPositionSetting.Clone();
        }
        if (this.fOriginalTypeSetting != null)
        {
            obj.OriginalTypeSetting = this.fOriginalTypeSetting.Clone();
        }
        if (this.fBackgroundRemovalSetting != null)
        {
            obj.BackgroundRemovalSetting = this.fBackgroundRemovalSetting.Clone();
        }
        if (this.fDensitySetting != null)
        {
            obj.DensitySetting = this.fDensitySetting.Clone();
        }
        if (this.fSharpness != null)
        {
            obj.Sharpness = this.fSharpness.Clone();
        }
        if (this.fOriginalsSetting != null)
        {
            obj.OriginalsSetting = this.fOriginalsSetting.Clone();
        }
        if (this.fDespeckle != null)
        {
            obj.Despeckle = this.fDespeckle.Clone();
        }
        if (this.fBlankPageRemoval != null)
        {
            obj.BlankPageRemoval = this.fBlankPageRemoval.Clone();
        }
        if (this.fBookOriginal != null)
        {
            obj.BookOriginal = this.fBookOriginal.Clone();
        }
        if (this.fSeparateScan != null)
        {
            obj.SeparateScan = this.fSeparateScan.Clone();
        }
        if (this.fDeleteBlankPageSetting != null)
        {
            obj.DeleteBlankPageSetting = this.fDeleteBlankPageSetting.Clone();
        }
        return obj;
    }
	
	/// <summary>
	/// Compares Entry first and then each child in field order, returning false at the first
	/// mismatch. Because it is an overload taking ScanSetting rather than an override of
	/// Object.Equals(object), it is chosen only when the argument's static type is ScanSetting;
	/// calls through object, collections or == use reference equality instead.
	/// </summary>
	public bool Equals(ScanSetting obj)
	{
		// A null argument is never equal, even to an instance whose fields are all null.
		if (obj == null)
		{
			return false;
		}
		// This null-pairing test runs before the value test so that one side null and the other
		// set returns false, and both null falls through as a match. For example, Entry null
		// versus "" is unequal.
		if((this.fEntry==null && obj.Entry!=null) || (this.fEntry!=null && obj.Entry==null))
			return false;
		if(this.fEntry!=null && obj.Entry!=null)
		{
			// String.Equals is ordinal and case-sensitive, so Entry "a" and "A" make the two
			// settings unequal.
			if(!obj.Entry.Equals(this.fEntry))
			{
				return false;
			}
		}
		if((this.fFileTypeSetting==null && obj.FileTypeSetting!=null) || (this.fFileTypeSetting!=null && obj.FileTypeSetting==null))
			return false;
		if(this.fFileTypeSetting!=null && obj.FileTypeSetting!=null)
		{
			// The comparison is delegated to the argument's child, with this object's child passed
			// in, so the result depends on that child type's own Equals overload.
			if(!obj.FileTypeSetting.Equals(this.fFileTypeSetting))
			{
				return false;
			}
		}
		if((this.fResolutionSetting==null && obj.ResolutionSetting!=null) || (this.fResolutionSetting!=null && obj.ResolutionSetting==null))
			return false;
		if(this.fResolutionSetting!=null && obj.ResolutionSetting!=null)
		{
			if(!obj.ResolutionSetting.Equals(this.fResolutionSetting))
			{
				return false;
			}
		}
		if((this.fColorSetting==null && obj.ColorSetting!=null) || (this.fColorSetting!=null && obj.ColorSetting==null))
			return false;
		if(this.fColorSetting!=null && obj.ColorSetting!=null)
		{
			if(!obj.ColorSetting.Equals(this.fColorSetting))
			{
				return false;
			}
		}
		if((this.fScanSizeSetting==null && obj.ScanSizeSetting!=null) || (this.fScanSizeSetting!=null && obj.ScanSizeSetting==null))
			return false;
		if(this.fScanSizeSetting!=null && obj.ScanSizeSetting!=null)
		{
			if(!obj.ScanSizeSetting.Equals(this.fScanSizeSetting))
			{
				return false;
			}
		}
		if((this.fDirectionSetting==null && obj.DirectionSetting!=null) || (this.fDirectionSetting!=null && obj.DirectionSetting==null))
			return false;
		if(this.fDirectionSetting!=null && obj.DirectionSetting!=null)
		{
			if(!obj.DirectionSetting.Equals(this.fDirectionSetting))
			{
				return false;
			}
		}
		if((this.fScanDuplex==null && obj.ScanDuplex!=null) || (this.fScanDuplex!=null && obj.ScanDuplex==null))
			return false;
		if(this.fScanDuplex!=null && obj.ScanDuplex!=null)
		{
			if(!obj.ScanDuplex.Equals(this.fScanDuplex))
			{
				return false;
			}
		}
		if((this.fBindingPositionSetting==null && obj.BindingPositionSetting!=null) || (this.fBindingPositionSetting!=null && obj.BindingPositionSetting==null))
			return false;
		if(this.fBindingPositionSetting!=null && obj.BindingPositionSetting!=null)
		{
			if(!obj.BindingPositionSetting.Equals(this.fBindingPositionSetting))
			{
				return false;
			}
		}
		if((this.fOriginalTypeSetting==null && obj.OriginalTypeSetting!=null) || (this.fOriginalTypeSetting!=null && obj.OriginalTypeSetting==null))
			return false;
		if(this.fOriginalTypeSetting!=null && obj.OriginalTypeSetting!=null)
		{
			if(!obj.OriginalTypeSetting.Equals(this.fOriginalTypeSetting))
			{
				return false;
			}
		}
		if((this.fBackgroundRemovalSetting==null && obj.BackgroundRemovalSetting!=null) || (this.fBackgroundRemovalSetting!=null && obj.BackgroundRemovalSetting==null))
			return false;
		if(this.fBackgroundRemovalSetting!=null && obj.BackgroundRemovalSetting!=null)
		{
			if(!obj.BackgroundRemovalSetting.Equals(this.fBackgroundRemovalSetting))
			{
				return false;
			}
		}
		if((this.fDensitySetting==null && obj.DensitySetting!=null) || (this.fDensitySetting!=null && obj.DensitySetting==null))
			return false;
		if(this.fDensitySetting!=null && obj.DensitySetting!=null)
		{
			if(!obj.DensitySetting.Equals(this.fDensitySetting))
			{
				return false;
			}
		}
		if((this.fSharpness==null && obj.Sharpness!=null) || (this.fSharpness!=null && obj.Sharpness==null))
			return false;
		if(this.fSharpness!=null && obj.Sharpness!=null)
		{
			if(!obj.Sharpness.Equals(this.fSharpness))
			{
				return false;
			}
		}
		if((this.fOriginalsSetting==null && obj.OriginalsSetting!=null) || (this.fOriginalsSetting!=null && obj.OriginalsSetting==null))
			return false;
		if(this.fOriginalsSetting!=null && obj.OriginalsSetting!=null)
		{
			if(!obj.OriginalsSetting.Equals(this.fOriginalsSetting))
			{
				return false;
			}
		}
		if((this.fDespeckle==null && obj.Despeckle!=null) || (this.fDespeckle!=null && obj.Despeckle==null))
			return false;
		if(this.fDespeckle!=null && obj.Despeckle!=null)
		{
			if(!obj.Despeckle.Equals(this.fDespeckle))
			{
				return false;
			}
		}
		if((this.fBlankPageRemoval==null && obj.BlankPageRemoval!=null) || (this.fBlankPageRemoval!=null && obj.BlankPageRemoval==null))
			return false;
		if(this.fBlankPageRemoval!=null && obj.BlankPageRemoval!=null)
		{
			if(!obj.BlankPageRemoval.Equals(this.fBlankPageRemoval))
			{
				return false;
			}
		}
		if((this.fBookOriginal==null && obj.BookOriginal!=null) || (this.fBookOriginal!=null && obj.BookOriginal==null))
			return false;
		if(this.fBookOriginal!=null && obj.BookOriginal!=null)
		{
			if(!obj.BookOriginal.Equals(this.fBookOriginal))
			{
				return false;
			}
		}
		if((this.fSeparateScan==null && obj.SeparateScan!=null) || (this.fSeparateScan!=null && obj.SeparateScan==null))
			return false;
		if(this.fSeparateScan!=null && obj.SeparateScan!=null)
		{
			if(!obj.SeparateScan.Equals(this.fSeparateScan))
			{
				return false;
			}
		}
		if((this.fDeleteBlankPageSetting==null && obj.DeleteBlankPageSetting!=null) || (this.fDeleteBlankPageSetting!=null && obj.DeleteBlankPageSetting==null))
			return false;
		if(this.fDeleteBlankPageSetting!=null && obj.DeleteBlankPageSetting!=null)
		{
			if(!obj.DeleteBlankPageSetting.Equals(this.fDeleteBlankPageSetting))
			{
				return false;
			}
		}
		// Reached only when every field pair was null on both sides or compared equal.
		return true;
	}

    /// <summary>
    /// No validation happens here; any string, including null or empty, is stored as given.
    /// </summary>
    public string Entry {
        get {
            return this.fEntry;
        }
        set {
            this.fEntry = value;
        }
    }

    /// <summary>
    /// Like the other child setters, this stores the caller's reference, so later changes made
    /// through that reference show up in this object. Use Clone when an independent copy is needed.
    /// </summary>
    public FileTypeSetting FileTypeSetting {
        get {
            return this.fFileTypeSetting;
        }
        set {
            this.fFileTypeSetting = value;
        }
    }

    public ResolutionSetting ResolutionSetting {
        get {
            return this.fResolutionSetting;
        }
        set {
            this.fResolutionSetting = value;
        }
    }

    public ColorSetting ColorSetting {
        get {
            return this.fColorSetting;
        }
        set {
            this.fColorSetting = value;
        }
    }

    public ScanSizeSetting ScanSizeSetting {
        get {
            return this.fScanSizeSetting;
        }
        set {
            this.fScanSizeSetting = value;
        }
    }

    public DirectionSetting DirectionSetting {
        get {
            return this.fDirectionSetting;
        }
        set {
            this.fDirectionSetting = value;
        }
    }

    public ScanDuplex ScanDuplex {
        get {
            return this.fScanDuplex;
        }
        set {
            this.fScanDuplex = value;
        }
    }

    public BindingPositionSetting BindingPositionSetting {
        get {
            return this.fBindingPositionSetting;
        }
        set {
            this.fBindingPositionSetting = value;
        }
    }

    public OriginalTypeSetting OriginalTypeSetting {
        get {
            return this.fOriginalTypeSetting;
        }
        set {
            this.fOriginalTypeSetting = value;
        }
    }

    public BackgroundRemovalSetting BackgroundRemovalSetting {
        get {
            return this.fBackgroundRemovalSetting;
        }
        set {
            this.fBackgroundRemovalSetting = value;
        }
    }

    public DensitySetting DensitySetting {
        get {
            return this.fDensitySetting;
        }
        set {
            this.fDensitySetting = value;
        }
    }

    public Sharpness Sharpness {
        get {
            return this.fSharpness;
        }
        set {
            this.fSharpness = value;
        }
    }

    public OriginalsSetting OriginalsSetting {
        get {
            return this.fOriginalsSetting;
        }
        set {
            this.fOriginalsSetting = value;
        }
    }

    public Despeckle Despeckle {
        get {
            return this.fDespeckle;
        }
        set {
            this.fDespeckle = value;
        }
    }

    public BlankPageRemoval BlankPageRemoval {
        get {
            return this.fBlankPageRemoval;
        }
        set {
            this.fBlankPageRemoval = value;
        }
    }

    public BookOriginal BookOriginal {
        get {
            return this.fBookOriginal;
        }
        set {
            this.fBookOriginal = value;
        }
    }

    public SeparateScan SeparateScan {
        get {
            return this.fSeparateScan;
        }
        set {
            this.fSeparateScan = value;
        }
    }

    public DeleteBlankPageSetting DeleteBlankPageSetting {
        get {
            return this.fDeleteBlankPageSetting;
        }
        set {
            this.fDeleteBlankPageSetting = value;
        }
    }
}

/// <summary>
/// Wraps one optional ScanSizeSettingDetails; ScanSizeSelectionItem uses it as the link between a
/// scan-size setting and its detail lists.
/// </summary>
public class ScanSizeList {
    private ScanSizeSettingDetails fScanSizeSettingDetails;
	
    public ScanSizeList() 
	{
        this.fScanSizeSettingDetails = null;
    }
	
	/// <summary>
	/// Returns an empty list when no details are set, and otherwise holds a clone of the details
	/// rather than the same instance.
	/// </summary>
	public ScanSizeList Clone()
    {
        ScanSizeList obj = new ScanSizeList();
        if (this.fScanSizeSettingDetails != null)
        {
            obj.ScanSizeSettingDetails = this.fScanSizeSettingDetails.Clone();
        }
        return obj;
    }

	/// <summary>
	/// Two lists are equal when both have no details, or when both have details that compare equal.
	/// </summary>
	public bool Equals(ScanSizeList obj)
	{
		if (obj == null)
		{
			return false;
		}
		if((this.fScanSizeSettingDetails==null && obj.ScanSizeSettingDetails!=null) || (this.fScanSizeSettingDetails!=null && obj.ScanSizeSettingDetails==null))
			return false;
		if(this.fScanSizeSettingDetails!=null && obj.ScanSizeSettingDetails!=null)
		{
			if(!obj.ScanSizeSettingDetails.Equals(this.fScanSizeSettingDetails))
			{
				return false;
			}
		}
		return true;
	}
    /// <summary>
    /// Gives the XmlSerializer element the same name as the property.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("ScanSizeSettingDetails")]
    public ScanSizeSettingDetails ScanSizeSettingDetails {
        get {
            return this.fScanSizeSettingDetails;
        }
        set {
            this.fScanSizeSettingDetails = value;
        }
    }
}

/// <summary>
/// Another single-child wrapper; Clone and Equals simply pass through to its ScanSizeList.
/// </summary>
public class ScanSizeSelectionItem {
    private ScanSizeList fScanSizeList;
    
    public ScanSizeSelectionItem() {
        this.fScanSizeList = null;
    }

	public ScanSizeSelectionItem Clone()
    {
        ScanSizeSelectionItem obj = new ScanSizeSelectionItem();
        if (this.fScanSizeList != null)
        {
            obj.ScanSizeList = this.fScanSizeList.Clone();
        }
        return obj;
    }

	public bool Equals(ScanSizeSelectionItem obj)
	{
		if (obj == null)
		{
			return false;
		}
		if((this.fScanSizeList==null && obj.ScanSizeList!=null) || (this.fScanSizeList!=null && obj.ScanSizeList==null))
			return false;
		if(this.fScanSizeList!=null && obj.ScanSizeList!=null)
		{
			if(!obj.ScanSizeList.Equals(this.fScanSizeList))
			{
				return false;
			}
		}
		return true;
	}
    public ScanSizeList ScanSizeList {
        get {
            return this.fScanSizeList;
        }
        set {
            this.fScanSizeList = value;
        }
    }
}

/// <summary>
/// Mixes four string fields with two object children; the strings are copied and compared directly,
/// and the children go through their own Clone and Equals.
/// </summary>
public class ScanSizeSetting {
    private string fValue;
    
    private string fProtect;
    
    private string fFixedFormSize;
    
    private string fPhotoSize;
    
    private CustomSize fCustomSize;
    
    private ScanSizeSelectionItem fScanSizeSelectionItem;
	
    /// <summary>
    /// Only the object children are set to null here; the string fields keep their default value,
    /// which is also null.
    /// </summary>
    public ScanSizeSetting() 
	{
        this.fCustomSize = null;
        this.fScanSizeSelectionItem = null;
    }

    /// <summary>
    /// PhotoSize is copied after the children, but since every assignment goes to a separate field,
    /// the order has no effect on the result.
    /// </summary>
    public ScanSizeSetting Clone()
    {
        ScanSizeSetting obj = new ScanSizeSetting();
        obj.Value = this.fValue;
        obj.Protect = this.fProtect;
        obj.FixedFormSize = this.fFixedFormSize;
        if (this.fCustomSize != null)
        {
            obj.CustomSize = this.fCustomSize.Clone();
        }
        if (this.fScanSizeSelectionItem != null)
        {
            obj.ScanSizeSelectionItem = this.fScanSizeSelectionItem.Clone();
        }
        obj.PhotoSize = this.fPhotoSize;
        return obj;
    }
	
	/// <summary>
	/// Checks Value, Protect, FixedFormSize, CustomSize, PhotoSize and then ScanSizeSelectionItem,
	/// with the same rule as elsewhere: null matches only null, and the first difference returns
	/// false.
	/// </summary>
	public bool Equals(ScanSizeSetting obj)
	{
		if (obj == null)
		{
			return false;
		}
		if((this.fValue==null && obj.Value!=null) || (this.fValue!=null && obj.Value==null))
			return false;
		if(this.fValue!=null && obj.Value!=null)
		{
			if(!obj.Value.Equals(this.fValue))
			{
				return false;
			}
		}
		if((this.fProtect==null && obj.Protect!=null) || (this.fProtect!=null && obj.Protect==null))
			return false;
		if(this.fProtect!=null && obj.Protect!=null)
		{
			if(!obj.Protect.Equals(this.fProtect))
			{
				return false;
			}
		}
		if((this.fFixedFormSize==null && obj.FixedFormSize!=null) || (this.fFixedFormSize!=null && obj.FixedFormSize==null))
			return false;
		if(this.fFixedFormSize!=null && obj.FixedFormSize!=null)
		{
			if(!obj.FixedFormSize.Equals(this.fFixedFormSize))
			{
				return false;
			}
		}
		if((this.fCustomSize==null && obj.CustomSize!=null) || (this.fCustomSize!=null && obj.CustomSize==null))
			return false;
		if(this.fCustomSize!=null && obj.CustomSize!=null)
		{
			if(!obj.CustomSize.Equals(this.fCustomSize))
			{
				return false;
			}
		}
		if((this.fPhotoSize==null && obj.PhotoSize!=null) || (this.fPhotoSize!=null && obj.PhotoSize==null))
			return false;
		if(this.fPhotoSize!=null && obj.PhotoSize!=null)
		{
			if(!obj.PhotoSize.Equals(this.fPhotoSize))
			{
				return false;
			}
		}
		if((this.fScanSizeSelectionItem==null && obj.ScanSizeSelectionItem!=null) || (this.fScanSizeSelectionItem!=null && obj.ScanSizeSelectionItem==null))
			return false;
		if(this.fScanSizeSelectionItem!=null && obj.ScanSizeSelectionItem!=null)
		{
			if(!obj.ScanSizeSelectionItem.Equals(this.fScanSizeSelectionItem))
			{
				return false;
			}
		}
		return true;
	}

    public string Value {
        get {
            return this.fValue;
        }
        set {
            this.fValue = value;
        }
    }

    public string Protect {
        get {
            return this.fProtect;
        }
        set {
            this.fProtect = value;
        }
    }

    public string FixedFormSize {
        get {
            return this.fFixedFormSize;
        }
        set {
            this.fFixedFormSize = value;
        }
    }

    public CustomSize CustomSize {
        get {
            return this.fCustomSize;
        }
        set {
            this.fCustomSize = value;
        }
    }

    public string PhotoSize {
        get {
            return this.fPhotoSize;
        }
        set {
            this.fPhotoSize = value;
        }
    }

    public ScanSizeSelectionItem ScanSizeSelectionItem {
        get {
            return this.fScanSizeSelectionItem;
        }
        set {
            this.fScanSizeSelectionItem = value;
        }
    }
}

/// <summary>
/// Groups three optional lists, each of which is cloned and compared on its own.
/// </summary>
public class ScanSizeSettingDetails {
    private FixedFormSizeList fFixedFormSizeList;
    
    private ScanSizeVaueList fScanSizeVaueList;
    
    private PhotoSizeList fPhotoSizeList;
	
    public ScanSizeSettingDetails() {
        this.fFixedFormSizeList = null;
        this.fScanSizeVaueList = null;
        this.fPhotoSizeList = null;
    }

	public ScanSizeSettingDetails Clone()
    {
        ScanSizeSettingDetails obj = new ScanSizeSettingDetails();
        if (this.fFixedFormSizeList != null)
        {
            obj.FixedFormSizeList = this.fFixedFormSizeList.Clone();
        }
        if (this.fScanSizeVaueList != null)
        {
            obj.ScanSizeVaueList = this.fScanSizeVaueList.Clone();
        }
        if (this.fPhotoSizeList != null)
        {
            obj.PhotoSizeList = this.fPhotoSizeList.Clone();
        }
        return obj;
    }

    /// <summary>
    /// Two details objects are equal only when all three lists match pairwise, where a pair counts
    /// as matching if both sides are null.
    /// </summary>
    public bool Equals(ScanSizeSettingDetails obj)
	{
		if (obj == null)
		{
			return false;
		}
		if((this.fFixedFormSizeList==null && obj.FixedFormSizeList!=null) || (this.fFixedFormSizeList!=null && obj.FixedFormSizeList==null))
			return false;
		if(this.fFixedFormSizeList!=null && obj.FixedFormSizeList!=null)
		{
			if(!obj.FixedFormSizeList.Equals(this.fFixedFormSizeList))
			{
				return false;
			}
		}
		if((this.fScanSizeVaueList==null && obj.ScanSizeVaueList!=null) || (this.fScanSizeVaueList!=null && obj.ScanSizeVaueList==null))
			return false;
		if(this.fScanSizeVaueList!=null && obj.ScanSizeVaueList!=null)
		{
			if(!obj.ScanSizeVaueList.Equals(this.fScanSizeVaueList))
			{
				return false;
			}
		}
		if((this.fPhotoSizeList==null && obj.PhotoSizeList!=null) || (this.fPhotoSizeList!=null && obj.PhotoSizeList==null))
			return false;
		if(this.fPhotoSizeList!=null && obj.PhotoSizeList!=null)
		{
			if(!obj.PhotoSizeList.Equals(this.fPhotoSizeList))
			{
				return false;
			}
		}
		return true;
	}
    public FixedFormSizeList FixedFormSizeList {
        get {
            return this.fFixedFormSizeList;
        }
        set {
            this.fFixedFormSizeList = value;
        }
    }

    public ScanSizeVaueList ScanSizeVaueList {
        get {
            return this.fScanSizeVaueList;
        }
        set {
            this.fScanSizeVaueList = value;
        }
    }

    public PhotoSizeList PhotoSizeList {
        get {
            return this.fPhotoSizeList;
        }
        set {
            this.fPhotoSizeList = value;
        }
    }
}

/// <summary>
/// Keeps a growable list of strings in a plain array, which Add and RemoveAt replace with a new
/// array of the new length instead of resizing it in place.
/// </summary>
public class ScanSizeVaueList {
    
    /// <summary>
    /// Null until Add runs or the property is set; an empty array and null are different states for
    /// Equals.
    /// </summary>
    private string[] fValue;
	
    public ScanSizeVaueList() 
	{
    }

	/// <summary>
	/// Allocates a new array so that later Add or RemoveAt calls on either object leave the other
	/// unchanged; the element strings themselves are shared.
	/// </summary>
	public ScanSizeVaueList Clone()
    {
        ScanSizeVaueList obj = new ScanSizeVaueList();
        if (this.fValue != null)
        {
            obj.Value = new string[this.fValue.Length];
            for (int i = 0; i < this.fValue.Length; i++)
            {
                obj.Value[i] = this.fValue[i];
            }
        }
        return obj;
    }
	
	/// <summary>
	/// Returns false when one array is null and the other is not, then compares lengths, then
	/// compares elements by position.
	/// </summary>
	public bool Equals(ScanSizeVaueList obj)
	{
		if (obj == null)
		{
			return false;
		}
		if (obj != null)
		{
			if ((this.fValue == null) && (obj.Value != null) || 
				(this.fValue != null) && (obj.Value == null))
				return false;
			
			if ((this.fValue != null) && (obj.Value != null))
			{
				// The length check comes before the loop, so indexing obj.Value[i] never goes past
				// the end of the argument's array.
				if(!(this.fValue.Length == obj.Value.Length))
				{
					return false; 
				}
				for (int i = 0; i < this.fValue.Length; i++)
				{
					// Null elements are allowed and match only null, so {"A", null} equals {"A",
					// null} but not {"A", ""}.
					if ((this.fValue[i] == null) && (obj.Value[i] != null) || 
						(this.fValue[i] != null) && (obj.Value[i] == null))
						return false;
					if ((this.fValue[i] != null) && (obj.Value[i] != null))
					{
						if(!obj.Value[i].Equals(this.fValue[i]))
						{
							return false;
						}
					}
				}
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Appends target and returns its index. Starting from null, the first Add creates an empty
	/// array, copies nothing, stores target at index 0 and returns 0; a second Add returns 1. Each
	/// call copies the whole array, so cost grows with its length.
	/// </summary>
	public int Add(string target)
	{
		if (this.fValue == null)
		{
			this.fValue = new string[0]; 
		}
		// The old array is copied into one that is one slot longer; skipping null elements still
		// leaves those slots null.
		string[] pValue = new string[this.fValue.Length + 1];		
		for (int i = 0; i < this.fValue.Length; i++)
		{
			if (this.fValue[i]!=null)
			{
				pValue[i] = this.fValue[i];
			}
		}
		// The last slot of the new array receives target, which may itself be null.
		pValue[this.fValue.Length] = target;
		this.fValue = pValue;		
		return (this.fValue.Length - 1);
	}

	/// <summary>
	/// Removes the element at index target and shifts later elements down. A null array or an index
	/// outside 0 to Length-1 is silently ignored, with no exception.
	/// </summary>
	public void RemoveAt(int target)
	{
		if (this.fValue == null)
		{
			return;
		}
		if ((target < 0) || (target > this.fValue.Length-1 ))
		{
			return;
		}
		// j counts positions in the new array. It advances for every kept element, including null
		// ones, so relative order is preserved.
		int j = 0;
		string[] pValue = new string[this.fValue.Length-1];
		// Trace for {"A","B","C"} with target 1: i=0 puts "A" at j=0, i=1 is skipped, and i=2 puts
		// "C" at j=1, giving {"A","C"}.
		for (int i = 0; i < this.fValue.Length; i++)
		{
			if(target != i)
			{
				if (this.fValue[i]!=null)
				{
					if((j >= 0) && (j < pValue.Length))
					{
						pValue[j] = this.fValue[i];
					}
				}
				j++;
			}
		}
		// Removing the only element leaves an empty array rather than null; ArraySize reports "0"
		// in both cases, but Equals treats them as different.
		this.fValue = pValue;		
	}
	
	/// <summary>
	/// Reports the element count as a decimal string, such as "0" when the array is null and "3"
	/// for three elements. Assignments are accepted and discarded, so the count is always derived
	/// from the array.
	/// </summary>
	public string ArraySize
	{
		set
		{}
		get
		{
			if (this.fValue == null)
			{
				return "0";
			}
			return this.fValue.Length.ToString();
		}
	}
    /// <summary>
    /// On an array, this attribute makes XmlSerializer write each element as its own repeated Value
    /// element, with no wrapping container element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("Value")]
    public string[] Value {
        get {
            return this.fValue;
        }
        set {
            this.fValue = value;
        }
    }
}

/// <summary>
/// A separate settings branch with five strings and an optional selection item, following the same
/// Clone and Equals pattern.
/// </summary>
public class SearchablePDF {
    private string fProtect;
        
    private string fValue;
    
    private string fLanguageSelection;
    
    private string fAdjustRotation;
    
    private string fDocumentNameAutoExtraction;
    
    private SearchablePDFSelectionItem fSearchablePDFSelectionItem;
	
    /// <summary>
    /// Only the selection item is set explicitly; the five string fields keep their default of
    /// null.
    /// </summary>
    public SearchablePDF() {
        this.fSearchablePDFSelectionItem =null;
    }

    /// <summary>
    /// All five strings are shared with the source, and a non-null selection item is replaced by
    /// its clone.
    /// </summary>
    public SearchablePDF Clone()
    {
        SearchablePDF obj = new SearchablePDF();
        obj.Protect = this.fProtect;
        obj.Value = this.fValue;
        obj.LanguageSelection = this.fLanguageSelection;
        obj.AdjustRotation = this.fAdjustRotation;
        obj.DocumentNameAutoExtraction = this.fDocumentNameAutoExtraction;
        if (this.fSearchablePDFSelectionItem != null)
        {
            obj.SearchablePDFSelectionItem = this.fSearchablePDFSelectionItem.Clone();
        }
        return obj;
    }

    /// <summary>
    /// Compares Protect, Value, LanguageSelection, AdjustRotation, DocumentNameAutoExtraction and
    /// then the selection item, with null matching only null and ordinal, case-sensitive string
    /// comparison.
    /// </summary>
    public bool Equals(SearchablePDF obj)
	{
		if (obj == null)
		{
			return false;
		}
		if((this.fProtect==null && obj.Protect!=null) || (this.fProtect!=null && obj.Protect==null))
			return false;
		if(this.fProtect!=null && obj.Protect!=null)
		{
			if(!obj.Protect.Equals(this.fProtect))
			{
				return false;
			}
		}
		if((this.fValue==null && obj.Value!=null) || (this.fValue!=null && obj.Value==null))
			return false;
		if(this.fValue!=null && obj.Value!=null)
		{
			if(!obj.Value.Equals(this.fValue))
			{
				return false;
			}
		}
		if((this.fLanguageSelection==null && obj.LanguageSelection!=null) || (this.fLanguageSelection!=null && obj.LanguageSelection==null))
			return false;
		if(this.fLanguageSelection!=null && obj.LanguageSelection!=null)
		{
			if(!obj.LanguageSelection.Equals(this.fLanguageSelection))
			{
				return false;
			}
		}
		if((this.fAdjustRotation==null && obj.AdjustRotation!=null) || (this.fAdjustRotation!=null && obj.AdjustRotation==null))
			return false;
		if(this.fAdjustRotation!=null && obj.AdjustRotation!=null)
		{
			if(!obj.AdjustRotation.Equals(this.fAdjustRotation))
			{
				return false;
			}
		}
		if((this.fDocumentNameAutoExtraction==null && obj.DocumentNameAutoExtraction!=null) || (this.fDocumentNameAutoExtraction!=null && obj.DocumentNameAutoExtraction==null))
			return false;
		if(this.fDocumentNameAutoExtraction!=null && obj.DocumentNameAutoExtraction!=null)
		{
			if(!obj.DocumentNameAutoExtraction.Equals(this.fDocumentNameAutoExtraction))
			{
				return false;
			}
		}
		if((this.fSearchablePDFSelectionItem==null && obj.SearchablePDFSelectionItem!=null) || (this.fSearchablePDFSelectionItem!=null && obj.SearchablePDFSelectionItem==null))
			return false;
		if(this.fSearchablePDFSelectionItem!=null && obj.SearchablePDFSelectionItem!=null)
		{
			if(!obj.SearchablePDFSelectionItem.Equals(this.fSearchablePDFSelectionItem))
			{
				return false;
			}
		}
		return true;
	}


    public string Protect {
        get {
            return this.fProtect;
        }
        set {
            this.fProtect = value;
        }
    }

    
    public string Value {
        get {
            return this.fValue;
        }
        set {
            this.fValue = value;
        }
    }

    public string LanguageSelection {
        get {
            return this.fLanguageSelection;
        }
        set {
            this.fLanguageSelection = value;
        }
    }

    public string AdjustRotation {
        get {
            return this.fAdjustRotation;
        }
        set {
            this.fAdjustRotation = value;
        }
    }

    public string DocumentNameAutoExtraction {
        get {
            return this.fDocumentNameAutoExtraction;
        }
        set {
            this.fDocumentNameAutoExtraction = value;
        }
    }

    /// <summary>
    /// Stores the caller's instance as given; callers that keep using their reference will see
    /// changes made through this object.
    /// </summary>
    public SearchablePDFSelectionItem SearchablePDFSelectionItem {
        get {
            return this.fSearchablePDFSelectionItem;
        }
        set {
            this.fSearchablePDFSelectionItem = value;
        }
    }
}
}
