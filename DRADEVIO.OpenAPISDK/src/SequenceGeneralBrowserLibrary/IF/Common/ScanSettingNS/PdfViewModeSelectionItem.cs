/*
 * Wraps an optional PdfViewModeList so it can be compared and copied with nulls handled here and
 * the rest left to the list's own Equals and Clone.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PdfViewModeSelectionItem {
         private PdfViewModeList m_PdfViewModeList;
 
         public PdfViewModeList PdfViewModeList {
             get { return m_PdfViewModeList; }
             set { m_PdfViewModeList = value; }
         }
 
         public PdfViewModeSelectionItem() {
             m_PdfViewModeList = null;
         }
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PdfViewModeSelectionItem obj) {
             // A null argument is unequal. Two items match when both lists are null, or when both
             // exist and compare equal element by element through PdfViewModeList.Equals.
             if (obj != null) {
 
                 //m_PdfViewModeList
                 if ((this.m_PdfViewModeList == null && obj.PdfViewModeList != null) ||
                     (this.m_PdfViewModeList != null && obj.PdfViewModeList == null)) {
                     return false;
                 }
                 else if (this.m_PdfViewModeList != null && obj.PdfViewModeList != null) {
                     if (!obj.PdfViewModeList.Equals(this.m_PdfViewModeList)) {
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
         public PdfViewModeSelectionItem Clone() {
             PdfViewModeSelectionItem cp = new PdfViewModeSelectionItem();
             if (this.m_PdfViewModeList != null) {
                 // Cloning the list gives the copy its own array, so its later edits stay separate
                 // from this item.
                 cp.PdfViewModeList = this.m_PdfViewModeList.Clone();
             }
             return cp;
         }
     }
 }
