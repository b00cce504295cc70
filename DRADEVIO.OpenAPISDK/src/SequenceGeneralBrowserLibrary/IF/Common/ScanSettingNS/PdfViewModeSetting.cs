/*
 * Combines three optional strings with an optional PdfViewModeSelectionItem and compares or copies
 * them as one unit. The strings are compared and copied directly. The nested item is compared
 * through its own Equals and deep-copied through its own Clone, which reaches down through
 * PdfViewModeList to a fresh string array. A change to how the nested types compare or copy
 * therefore changes the result here.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PdfViewModeSetting {
         private string m_Protect;
         private string m_Value;
         private string m_ViewMode;
         /// <summary>
         /// Null until assigned. Equals and Clone accept a null value and treat it as a distinct
         /// state from an item whose list is null.
         /// </summary>
         private PdfViewModeSelectionItem m_PdfViewModeSelectionItem;
 
         public string Protect {
             get { return m_Protect; }
             set { m_Protect = value; }
         }
 
         public string Value {
             get { return m_Value; }
             set { m_Value = value; }
         }
 
         public string ViewMode {
             get { return m_ViewMode; }
             set { m_ViewMode = value; }
         }
 
         public PdfViewModeSelectionItem PdfViewModeSelectionItem {
             get { return m_PdfViewModeSelectionItem; }
             set { m_PdfViewModeSelectionItem = value; }
         }
 
         public PdfViewModeSetting() {
             m_PdfViewModeSelectionItem = null;
         }
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PdfViewModeSetting obj) {
             // Protect, Value and ViewMode are compared first in that order, each by ordinal,
             // case-sensitive string.Equals with null matching only null. The nested selection
             // item is then compared through its own Equals. The first difference returns false,
             // and a null argument returns false.
             if (obj != null) {
                 //private string型
                 if ((this.m_Protect == null && obj.Protect != null) ||
                     (this.m_Protect != null && obj.Protect == null)) {
                     return false;
                 }
                 else if (this.m_Protect != null && obj.Protect != null) {
                     if (!obj.Protect.Equals(this.m_Protect)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_Value == null && obj.Value != null) ||
                     (this.m_Value != null && obj.Value == null)) {
                     return false;
                 }
                 else if (this.m_Value != null && obj.Value != null) {
                     if (!obj.Value.Equals(this.m_Value)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_ViewMode == null && obj.ViewMode != null) ||
                     (this.m_ViewMode != null && obj.ViewMode == null)) {
                     return false;
                 }
                 else if (this.m_ViewMode != null && obj.ViewMode != null) {
                     if (!obj.ViewMode.Equals(this.m_ViewMode)) {
                         return false;
                     }
                 }
 
                 //m_PdfViewModeSelectionItem
                 if ((this.m_PdfViewModeSelectionItem == null && obj.PdfViewModeSelectionItem != null) ||
                     (this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem == null)) {
                     return false;
                 }
                 else if (this.m_PdfViewModeSelectionItem != null && obj.PdfViewModeSelectionItem != null) {
                     if (!obj.PdfViewModeSelectionItem.Equals(this.m_PdfViewModeSelectionItem)) {
                         return false;
                     }
                 }
             }
             else {
                 return false;
             }
             return true;
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public PdfViewModeSetting Clone() {
             // The three strings can share references because strings are immutable. The selection
             // item is cloned instead, so list edits on the copy do not reach this object. A null
             // item is left null.
             PdfViewModeSetting cp = new PdfViewModeSetting();
             cp.Protect = m_Protect;
             cp.Value = m_Value;
             cp.ViewMode = m_ViewMode;
             if (this.m_PdfViewModeSelectionItem != null) {
                 cp.PdfViewModeSelectionItem = this.m_PdfViewModeSelectionItem.Clone();
             }
             return cp;
         }
     }
 }
