/*
 * Holds an optional OriginalTypeList and adds null-aware equality and deep copying on top of it.
 * Each comparison and copy is passed down to the list's own Equals and Clone.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OriginalTypeSelectionItem {
         private OriginalTypeList m_OriginalTypeList;
 
         public OriginalTypeList OriginalTypeList {
             get { return m_OriginalTypeList; }
             set { m_OriginalTypeList = value; }
         }
 
         public OriginalTypeSelectionItem() {
             m_OriginalTypeList = null;
         }
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OriginalTypeSelectionItem obj) {
             // Returns false for a null argument. Otherwise both lists must be null, or both
             // present and equal by OriginalTypeList.Equals.
             if (obj != null) {
 
                 //m_OriginalTypeList
                 if ((this.m_OriginalTypeList == null && obj.OriginalTypeList != null) ||
                     (this.m_OriginalTypeList != null && obj.OriginalTypeList == null)) {
                     return false;
                 }
                 else if (this.m_OriginalTypeList != null && obj.OriginalTypeList != null) {
                     if (!obj.OriginalTypeList.Equals(this.m_OriginalTypeList)) {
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
         public OriginalTypeSelectionItem Clone() {
             OriginalTypeSelectionItem cp = new OriginalTypeSelectionItem();
             if (this.m_OriginalTypeList != null) {
                 // Cloning the nested list builds an independent chain down to the details object,
                 // so the copy shares no mutable object with this one.
                 cp.OriginalTypeList = this.m_OriginalTypeList.Clone();
             }
             return cp;
         }
     }
 }
