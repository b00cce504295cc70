/*
 * Converts scan-setting descriptions from the request namespace, whose fields arrive as numeric
 * strings, into panel control setting objects for sharpness, resolution, color, size, original
 * direction, duplex and binding position. Each converter rejects a null source, builds a fresh
 * result with its selectable flags cleared, maps Value to a Default enum member or to -1 cast to
 * that enum, maps the Protect level to AllowEdit, Visible and GrayOut, and then turns on one flag
 * for each code found in the source's option list. Value is read with int.TryParse and degrades
 * quietly, while Protect and list entries go through int.Parse and throw FormatException on
 * non-numeric text. The static helpers share no state, so they can be called in any order and each
 * result is independent of the others.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.XPath;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.AppContracts;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests
{
	public abstract partial class ChangePanelScreenRequest : GeneralBrowserAppRequest
	{
		/// <summary>
		/// Builds a ScanSharpness from a Sharpness that carries only a default and a protect level,
		/// so unlike the other converters there is no option list to read. A null source throws
		/// ArgumentNullException before anything else is touched.
		/// </summary>
		static private ScanSharpness ToScanSharpness(Sharpness source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanSharpness();

			#region 参照
			// Protect levels: 1 hides and locks the control; 2 shows it locked and not grayed; 3
			// shows it locked and grayed; 4 shows it editable. A null Protect or a code outside
			// 1–4 leaves AllowEdit, Visible and GrayOut at the values the constructor gave them,
			// and levels 1 and 4 never set GrayOut.
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			int intDefault;
			// Value "2" becomes Default 2 only if 2 is a defined ScanSharpnessType member; "99",
			// "abc", an empty string or null all end with Default set to -1 cast to the enum,
			// since TryParse simply returns false for them.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanSharpnessType), intDefault))
				{
					result.Default = (ScanSharpnessType)intDefault;
				}
				else
				{
					result.Default = (ScanSharpnessType)(-1);
				}
			}
			else
			{
				result.Default = (ScanSharpnessType)(-1);
			}

			return result;
		}

		/// <summary>
		/// Builds a ScanResolutionSetting whose Default comes from Value and whose selectable
		/// resolutions come only from the codes listed in the source. A null source throws
		/// ArgumentNullException.
		/// </summary>
		static private ScanResolutionSetting ToScanResolutionSetting(ResolutionSetting source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanResolutionSetting();
			// All five flags start false so that only resolutions named in the source become
			// selectable; an absent or empty list yields a setting in which nothing can be
			// selected.
			result.Selectable.Dpi200x100 = false;
			result.Selectable.Dpi200x200 = false;
			result.Selectable.Dpi300x300 = false;
			result.Selectable.Dpi400x400 = false;
			result.Selectable.Dpi600x600 = false;

			#region 参照
			if (source.Protect != null)
			{
				// Same four-level Protect mapping as in ToScanSharpness; a non-numeric Protect
				// throws here and no result is returned.
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			int intDefault;
			// Value "3" gives Default 3 if ScanResolutionType defines it; any unparsable or
			// undefined Value gives -1 cast to the enum, and the option list below is still read
			// either way.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanResolutionType), intDefault))
				{
					result.Default = (ScanResolutionType)intDefault;
				}
				else
				{
					result.Default = (ScanResolutionType)(-1);
				}
			}
			else
			{
				result.Default = (ScanResolutionType)(-1);
			}

			// The list is skipped when the selection item or the list is null, or when ArraySize
			// is exactly the string "0"; ArraySize is compared as text and never parsed, so the
			// number of entries read comes from the Resolution array itself.
			if (source.ResolutionSelectionItem != null && source.ResolutionSelectionItem.ResolutionList != null && source.ResolutionSelectionItem.ResolutionList.ArraySize != "0")
			{
				foreach (var resolution in source.ResolutionSelectionItem.ResolutionList.Resolution)
				{
					var selectable = result.Selectable;
					// Codes 1–5 map to 200x100, 200x200, 300x300, 400x400 and 600x600 in that
					// order; other numbers are ignored and a repeated code just sets the same flag
					// again. For entries "2" and "5", only Dpi200x200 and Dpi600x600 end up true.
					switch (int.Parse(resolution))
					{
						case 1:
							selectable.Dpi200x100 = true;
							break;
						case 2:
							selectable.Dpi200x200 = true;
							break;
						case 3:
							selectable.Dpi300x300 = true;
							break;
						case 4:
							selectable.Dpi400x400 = true;
							break;
						case 5:
							selectable.Dpi600x600 = true;
							break;
					}
					// Assigning the local back onto result keeps each flag change whether
					// Selectable holds a reference or a value copy.
					result.Selectable = selectable;
				}
			}

			return result;
		}

		/// <summary>
		/// Builds a ScanColorSetting from the default color mode, the protect level and the list of
		/// offered color modes. A null source throws ArgumentNullException.
		/// </summary>
		static private ScanColorSetting ToScanColoSetting(ColorSetting source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanColorSetting();
			// All six mode flags are cleared first, so a mode is selectable only when its code
			// appears in the source list.
			result.Selectable.Black = false;
			result.Selectable.BiColor = false;
			result.Selectable.FullColor = false;
			result.Selectable.GrayScale = false;
			result.Selectable.MonoColor = false;
			result.Selectable.AutoColor = false;

			#region 参照
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			int intDefault;
			// An unparsable Value or one that is not a defined ScanColorType member leaves Default
			// at -1 cast to the enum.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanColorType), intDefault))
				{
					result.Default = (ScanColorType)intDefault;
				}
				else
				{
					result.Default = (ScanColorType)(-1);
				}
			}
			else
			{
				result.Default = (ScanColorType)(-1);
			}

			// Same gate as the other lists: a null link or an ArraySize of exactly "0" skips the
			// loop and leaves every color flag false.
			if (source.ScanColorSelectionItem != null && source.ScanColorSelectionItem.ScanColorModeList != null && source.ScanColorSelectionItem.ScanColorModeList.ArraySize != "0")
			{
				foreach (var colorMode in source.ScanColorSelectionItem.ScanColorModeList.ColorMode)
				{
					// Codes: 1 FullColor, 2 Black, 3 BiColor, 4 GrayScale, 5 MonoColor, 6
					// AutoColor. The case labels are out of numeric order, but each code sets
					// exactly one flag and codes outside 1–6 are ignored.
					switch (int.Parse(colorMode))
					{
						case 2:
							result.Selectable.Black = true;
							break;
						case 4:
							result.Selectable.GrayScale = true;
							break;
						case 3:
							result.Selectable.BiColor = true;
							break;
						case 5:
							result.Selectable.MonoColor = true;
							break;
						case 1:
							result.Selectable.FullColor = true;
							break;
						case 6:
							result.Selectable.AutoColor = true;
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Converts the request-side ScanSizeSetting into the panel-side type of the same name,
		/// which is why both are fully qualified. It fills the default size mode, the chosen
		/// standard and photo sizes, the custom dimensions, the protect level and three independent
		/// option lists. A null source throws ArgumentNullException.
		/// </summary>
		static private DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting ToScanSizeSetting(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ScanSizeSetting source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.ScanSettings.ScanSizeSetting();
			// Every flag in the three option groups (size mode, fixed form sizes, photo sizes)
			// starts false, so only codes present in the source lists become selectable.
			result.ScanSizeValueSelectable.Auto = false;
			result.ScanSizeValueSelectable.CustomSize = false;
			result.ScanSizeValueSelectable.PhotoSize = false;
			result.ScanSizeValueSelectable.StandardSize = false;
			result.FixedFormSizeSelectable.A3Sef = false;
			result.FixedFormSizeSelectable.A4Lef = false;
			result.FixedFormSizeSelectable.A4Sef = false;
			result.FixedFormSizeSelectable.A5Lef = false;
			result.FixedFormSizeSelectable.A5Sef = false;
			result.FixedFormSizeSelectable.A6CardLef = false;
			result.FixedFormSizeSelectable.A6CardSef = false;
			result.FixedFormSizeSelectable.A6Sef = false;
			result.FixedFormSizeSelectable.B4Sef = false;
			result.FixedFormSizeSelectable.B5Lef = false;
			result.FixedFormSizeSelectable.B5Sef = false;
			result.FixedFormSizeSelectable.B6Sef = false;
			result.FixedFormSizeSelectable.EnvelopeLef = false;
			result.FixedFormSizeSelectable.EnvelopeSef = false;
			result.FixedFormSizeSelectable.ExecutiveLef = false;
			result.FixedFormSizeSelectable.ExecutiveSef = false;
			result.FixedFormSizeSelectable.FoolscapSef = false;
			result.FixedFormSizeSelectable.LedgerSef = false;
			result.FixedFormSizeSelectable.LegalSef = false;
			result.FixedFormSizeSelectable.LetterLef = false;
			result.FixedFormSizeSelectable.LetterSef = false;
			result.FixedFormSizeSelectable.PostCardLef = false;
			result.FixedFormSizeSelectable.PostCardSef = false;
			result.FixedFormSizeSelectable.Prc16KLef = false;
			result.FixedFormSizeSelectable.Prc16KSef = false;
			result.FixedFormSizeSelectable.Prc8KSef = false;
			result.FixedFormSizeSelectable.StatementLef = false;
			result.FixedFormSizeSelectable.StatementSef = false;
			result.FixedFormSizeSelectable.LetterLegalMixed = false;
            result.FixedFormSizeSelectable.SP_Folio = false;
            result.FixedFormSizeSelectable.Size_8x10Half = false;
            result.FixedFormSizeSelectable.Kai16 = false;
            result.FixedFormSizeSelectable.Kai32 = false;
            result.FixedFormSizeSelectable.Size_8Halfx13Half = false;
            result.FixedFormSizeSelectable.Size_8Halfx13 = false;
            result.FixedFormSizeSelectable.Folio = false;
            result.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = false;
            result.FixedFormSizeSelectable.Size_8x10 = false;
            result.FixedFormSizeSelectable.DoublePostcard = false;
            result.FixedFormSizeSelectable.B5_ISO = false;
            result.FixedFormSizeSelectable.A6SefLef = false;
            result.PhotoSizeSelectable.Elef = false;
			result.PhotoSizeSelectable.Esef = false;
			result.PhotoSizeSelectable.Llef = false;
			result.PhotoSizeSelectable.Lsef = false;
			result.PhotoSizeSelectable.R2Lef = false;
			result.PhotoSizeSelectable.R2Sef = false;
			result.PhotoSizeSelectable.Size10x15Lef = false;
			result.PhotoSizeSelectable.Size10x15Sef = false;
			result.PhotoSizeSelectable.Size13x18Lef = false;
			result.PhotoSizeSelectable.Size13x18Sef = false;
			result.PhotoSizeSelectable.Size9x13Lef = false;
			result.PhotoSizeSelectable.Size9x13Sef = false;
			result.PhotoSizeSelectable.StandardLef = false;
			result.PhotoSizeSelectable.StandardSef = false;
			int intDefault;
			// A Value that is not a defined ScanSizeType gives -1. Standard size, photo size, custom
			// size, Protect and the option lists are read whatever Value holds.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanSizeType), intDefault))
				{
					result.Default = (ScanSizeType)intDefault;
				}
				else
				{
					result.Default = (ScanSizeType)(-1);
				}
			}
			else
			{
				result.Default = (ScanSizeType)(-1);
			}

			// FixedFormSize is read only when non-null; a null value leaves StandardSize as
			// constructed, while non-numeric or undefined text sets it to -1 cast to
			// ScanStandardSizeType. intDefault is reused as scratch, and each TryParse overwrites
			// it before it is read.
			if (source.FixedFormSize != null)
			{
				if (int.TryParse(source.FixedFormSize, out intDefault))
				{
					if (Enum.IsDefined(typeof(ScanStandardSizeType), intDefault))
					{
						result.StandardSize = (ScanStandardSizeType)intDefault;
					}
					else
					{
						result.StandardSize = (ScanStandardSizeType)(-1);
					}
				}
				else
				{
					result.StandardSize = (ScanStandardSizeType)(-1);
				}
			}

			// PhotoSize follows the same rules: null keeps the constructed PhotoSize, and bad or
			// undefined text gives -1 cast to ScanPhotoSizeType.
			if (source.PhotoSize != null)
			{
				if (int.TryParse(source.PhotoSize, out intDefault))
				{
					if (Enum.IsDefined(typeof(ScanPhotoSizeType), intDefault))
					{
						result.PhotoSize = (ScanPhotoSizeType)intDefault;
					}
					else
					{
						result.PhotoSize = (ScanPhotoSizeType)(-1);
					}
				}
				else
				{
					result.PhotoSize = (ScanPhotoSizeType)(-1);
				}
			}

			// X and Y are parsed separately with the invariant culture, so "210.5" reads as 210.5
			// under any current culture; a missing coordinate keeps its constructed value, and
			// text that is not a decimal throws FormatException.
			if (source.CustomSize != null)
			{
				if (source.CustomSize.X != null)
				{
					result.CustomSize.X = decimal.Parse(source.CustomSize.X, CultureInfo.InvariantCulture);
				}
				if (source.CustomSize.Y != null)
				{
					result.CustomSize.Y = decimal.Parse(source.CustomSize.Y, CultureInfo.InvariantCulture);
				}
			}

			#region 参照
			// Protect is applied after the sizes here. The order has no effect, because the size
			// fields and the AllowEdit, Visible and GrayOut flags do not overlap.
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			// All three option lists hang off ScanSizeSettingDetails, so a null link anywhere on
			// that path skips every list and leaves all size flags false.
			if (source.ScanSizeSelectionItem != null
				&& source.ScanSizeSelectionItem.ScanSizeList != null
				&& source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails != null)
			{
				// Each list is gated on its own null check and ArraySize "0" test, so an empty
				// mode list does not stop the fixed form or photo lists from being read.
				if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList != null
					&& source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.ArraySize != "0")
				{
					foreach (var scanSize in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.ScanSizeVaueList.Value)
					{
						// Mode codes: 1 Auto, 2 StandardSize, 3 PhotoSize, 255 CustomSize; codes
						// 4–254 and anything above 255 are ignored.
						switch (int.Parse(scanSize))
						{
							case 1:
								result.ScanSizeValueSelectable.Auto = true;
								break;
							case 255:
								result.ScanSizeValueSelectable.CustomSize = true;
								break;
							case 3:
								result.ScanSizeValueSelectable.PhotoSize = true;
								break;
							case 2:
								result.ScanSizeValueSelectable.StandardSize = true;
								break;
						}
					}
				}

				if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList != null
					&& source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.ArraySize != "0")
				{
					foreach (var fixedFormSize in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.FixedFormSizeList.FixedFormSize)
					{
						// Codes 1–41 each set one flag. In 1–28 a paper's short-edge and long-edge
						// forms usually sit side by side (2 A4Sef, 3 A4Lef; 13 LetterSef, 14
						// LetterLef), with exceptions such as 23 EnvelopeSef and 26 EnvelopeLef.
						// Codes 29–41 run in declaration order from LetterLegalMixed to A6SefLef.
						// Other codes are ignored.
						switch (int.Parse(fixedFormSize))
						{
							case 1:
								result.FixedFormSizeSelectable.A3Sef = true;
								break;
							case 3:
								result.FixedFormSizeSelectable.A4Lef = true;
								break;
							case 2:
								result.FixedFormSizeSelectable.A4Sef = true;
								break;
							case 5:
								result.FixedFormSizeSelectable.A5Lef = true;
								break;
							case 4:
								result.FixedFormSizeSelectable.A5Sef = true;
								break;
							case 27:
								result.FixedFormSizeSelectable.A6CardLef = true;
								break;
							case 24:
								result.FixedFormSizeSelectable.A6CardSef = true;
								break;
							case 6:
								result.FixedFormSizeSelectable.A6Sef = true;
								break;
							case 7:
								result.FixedFormSizeSelectable.B4Sef = true;
								break;
							case 9:
								result.FixedFormSizeSelectable.B5Lef = true;
								break;
							case 8:
								result.FixedFormSizeSelectable.B5Sef = true;
								break;
							case 10:
								result.FixedFormSizeSelectable.B6Sef = true;
								break;
							case 26:
								result.FixedFormSizeSelectable.EnvelopeLef = true;
								break;
							case 23:
								result.FixedFormSizeSelectable.EnvelopeSef = true;
								break;
							case 16:
								result.FixedFormSizeSelectable.ExecutiveLef = true;
								break;
							case 15:
								result.FixedFormSizeSelectable.ExecutiveSef = true;
								break;
							case 22:
								result.FixedFormSizeSelectable.FoolscapSef = true;
								break;
							case 11:
								result.FixedFormSizeSelectable.LedgerSef = true;
								break;
							case 12:
								result.FixedFormSizeSelectable.LegalSef = true;
								break;
							case 14:
								result.FixedFormSizeSelectable.LetterLef = true;
								break;
							case 13:
								result.FixedFormSizeSelectable.LetterSef = true;
								break;
							case 28:
								result.FixedFormSizeSelectable.PostCardLef = true;
								break;
							case 25:
								result.FixedFormSizeSelectable.PostCardSef = true;
								break;
							case 21:
								result.FixedFormSizeSelectable.Prc16KLef = true;
								break;
							case 20:
								result.FixedFormSizeSelectable.Prc16KSef = true;
								break;
							case 19:
								result.FixedFormSizeSelectable.Prc8KSef = true;
								break;
							case 18:
								result.FixedFormSizeSelectable.StatementLef = true;
								break;
							case 17:
								result.FixedFormSizeSelectable.StatementSef = true;
								break;
							case 29:
								result.FixedFormSizeSelectable.LetterLegalMixed = true;
								break;
							case 30:
								result.FixedFormSizeSelectable.SP_Folio = true;
								break;
							case 31:
								result.FixedFormSizeSelectable.Size_8x10Half = true;
								break;
							case 32:
								result.FixedFormSizeSelectable.Kai16 = true;
								break;
							case 33:
								result.FixedFormSizeSelectable.Kai32 = true;
								break;
							case 34:
								result.FixedFormSizeSelectable.Size_8Halfx13Half = true;
								break;
							case 35:
								result.FixedFormSizeSelectable.Size_8Halfx13 = true;
								break;
							case 36:
								result.FixedFormSizeSelectable.Folio = true;
								break;
							case 37:
								result.FixedFormSizeSelectable.Size_8OneEighthx13Quarter = true;
								break;
							case 38:
								result.FixedFormSizeSelectable.Size_8x10 = true;
								break;
							case 39:
								result.FixedFormSizeSelectable.DoublePostcard = true;
								break;
							case 40:
								result.FixedFormSizeSelectable.B5_ISO = true;
								break;
							case 41:
								result.FixedFormSizeSelectable.A6SefLef = true;
								break;
						}
					}
				}

				if (source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList != null
					&& source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.ArraySize != "0")
				{
					foreach (var photoSize in source.ScanSizeSelectionItem.ScanSizeList.ScanSizeSettingDetails.PhotoSizeList.PhotoSize)
					{
						// Photo codes 1–14 come in pairs: each odd code is the Sef form and the
						// next even code is the Lef form of the same size, for example 1 Lsef and
						// 2 Llef, or 13 R2Sef and 14 R2Lef. Codes outside 1–14 are ignored.
						switch (int.Parse(photoSize))
						{
							case 4:
								result.PhotoSizeSelectable.Elef = true;
								break;
							case 3:
								result.PhotoSizeSelectable.Esef = true;
								break;
							case 2:
								result.PhotoSizeSelectable.Llef = true;
								break;
							case 1:
								result.PhotoSizeSelectable.Lsef = true;
								break;
							case 14:
								result.PhotoSizeSelectable.R2Lef = true;
								break;
							case 13:
								result.PhotoSizeSelectable.R2Sef = true;
								break;
							case 8:
								result.PhotoSizeSelectable.Size10x15Lef = true;
								break;
							case 7:
								result.PhotoSizeSelectable.Size10x15Sef = true;
								break;
							case 6:
								result.PhotoSizeSelectable.Size13x18Lef = true;
								break;
							case 5:
								result.PhotoSizeSelectable.Size13x18Sef = true;
								break;
							case 10:
								result.PhotoSizeSelectable.Size9x13Lef = true;
								break;
							case 9:
								result.PhotoSizeSelectable.Size9x13Sef = true;
								break;
							case 12:
								result.PhotoSizeSelectable.StandardLef = true;
								break;
							case 11:
								result.PhotoSizeSelectable.StandardSef = true;
								break;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Builds a ScanOriginalDirectionSetting from the default direction, the protect level and
		/// the list of offered directions. A null source throws ArgumentNullException.
		/// </summary>
		static private ScanOriginalDirectionSetting ToScanOriginalDirectionSetting(DirectionSetting source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanOriginalDirectionSetting();
			result.Selectable.Bottom = false;
			result.Selectable.Left = false;
			result.Selectable.Right = false;
			result.Selectable.Top = false;

			int intDefault;
			// Value is read before Protect here, unlike in the resolution and color converters.
			// The order has no effect because the two steps write different properties.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanOriginalDirectionType), intDefault))
				{
					result.Default = (ScanOriginalDirectionType)intDefault;
				}
				else
				{
					result.Default = (ScanOriginalDirectionType)(-1);
				}
			}
			else
			{
				result.Default = (ScanOriginalDirectionType)(-1);
			}

			#region 参照
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			// A null link or an ArraySize of "0" leaves all four direction flags false.
			if (source.DirectionSelectionItem != null && source.DirectionSelectionItem.DirectionList != null && source.DirectionSelectionItem.DirectionList.ArraySize != "0")
			{
				foreach (var direction in source.DirectionSelectionItem.DirectionList.Direction)
				{
					// Direction codes: 1 Top, 2 Bottom, 3 Left, 4 Right; other codes are ignored,
					// and a list of "1","1" just sets Top twice.
					switch (int.Parse(direction))
					{
						case 2:
							result.Selectable.Bottom = true;
							break;
						case 3:
							result.Selectable.Left = true;
							break;
						case 4:
							result.Selectable.Right = true;
							break;
						case 1:
							result.Selectable.Top = true;
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Builds a ScanDuplexSetting from the default duplex mode, the protect level and the
		/// offered modes. A null source throws ArgumentNullException.
		/// </summary>
		static private ScanDuplexSetting ToScanDuplexSetting(ScanDuplex source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanDuplexSetting();
			result.Selectable.CoverAndDuplex = false;
			result.Selectable.Duplex = false;
			result.Selectable.Simplex = false;
			int intDefault;
			// Value that is unparsable or not a defined ScanDuplexType member gives -1 cast to the
			// enum, and the Protect and mode list steps still run.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanDuplexType), intDefault))
				{
					result.Default = (ScanDuplexType)intDefault;
				}
				else
				{
					result.Default = (ScanDuplexType)(-1);
				}
			}
			else
			{
				result.Default = (ScanDuplexType)(-1);
			}
			#region 参照
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			// The mode list is read only when the selection item and list exist and ArraySize is
			// not the text "0".
			if (source.ScanDuplexSelectionItem != null && source.ScanDuplexSelectionItem.ScanDuplexModeList != null && source.ScanDuplexSelectionItem.ScanDuplexModeList.ArraySize != "0")
			{
				foreach (var duplexMode in source.ScanDuplexSelectionItem.ScanDuplexModeList.DuplexMode)
				{
					// Duplex codes: 1 Simplex, 2 Duplex, 3 CoverAndDuplex. For entries "1" and
					// "3", Duplex stays false.
					switch (int.Parse(duplexMode))
					{
						case 3:
							result.Selectable.CoverAndDuplex = true;
							break;
						case 2:
							result.Selectable.Duplex = true;
							break;
						case 1:
							result.Selectable.Simplex = true;
							break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Builds a ScanBindingPositionSetting from the default binding position, the protect level
		/// and the offered positions. A null source throws ArgumentNullException.
		/// </summary>
		static private ScanBindingPositionSetting ToScanBindingPositionSetting(BindingPositionSetting source)
		{
			#region 参照
			if (source == null) { throw new ArgumentNullException("source"); }
			#endregion

			var result = new ScanBindingPositionSetting();
			result.Selectable.Auto = false;
			result.Selectable.Left = false;
			result.Selectable.Top = false;
			int intDefault;
			// Value "2" becomes Default 2 only if ScanBindingPositionType defines it; otherwise
			// Default is -1 cast to the enum.
			if (int.TryParse(source.Value, out intDefault))
			{
				if (Enum.IsDefined(typeof(ScanBindingPositionType), intDefault))
				{
					result.Default = (ScanBindingPositionType)intDefault;
				}
				else
				{
					result.Default = (ScanBindingPositionType)(-1);
				}
			}
			else
			{
				result.Default = (ScanBindingPositionType)(-1);
			}
			#region 参照
			if (source.Protect != null)
			{
				switch (int.Parse(source.Protect))
				{
					case 1:
						result.AllowEdit = false;
						result.Visible = false;
						break;
					case 2:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = false;
						break;
					case 3:
						result.AllowEdit = false;
						result.Visible = true;
						result.GrayOut = true;
						break;
					case 4:
						result.AllowEdit = true;
						result.Visible = true;
						break;
				}
			}
			#endregion

			// A null link or an ArraySize of "0" leaves Auto, Left and Top all false.
			if (source.BindingPositionSelectionItem != null && source.BindingPositionSelectionItem.BindingPositionList != null && source.BindingPositionSelectionItem.BindingPositionList.ArraySize != "0")
			{
				foreach (var bindingPosition in source.BindingPositionSelectionItem.BindingPositionList.BindingPosition)
				{
					// Binding codes: 1 Auto, 2 Left, 3 Top; any other number is ignored, while a
					// non-numeric entry throws FormatException and aborts the conversion.
					switch (int.Parse(bindingPosition))
					{
						case 1:
							result.Selectable.Auto = true;
							break;
						case 2:
							result.Selectable.Left = true;
							break;
						case 3:
							result.Selectable.Top = true;
							break;
					}
				}
			}

			return result;
		}
	}
}
