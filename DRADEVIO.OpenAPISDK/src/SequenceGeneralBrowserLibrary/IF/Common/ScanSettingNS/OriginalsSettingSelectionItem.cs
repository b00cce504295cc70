/*
 * Wraps an optional OriginalsSettingList to give it null-aware equality and an independent copy,
 * both delegated to the list's own Equals and Clone.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OriginalsSettingSelectionItem {
         private OriginalsSettingList m_OriginalsSettingList;
 
         public OriginalsSettingList OriginalsSettingList {
             get { return m_OriginalsSettingList; }
             set { m_OriginalsSettingList = value; }
         }
 
         public OriginalsSettingSelectionItem() {
             m_OriginalsSettingList = null;
         }
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OriginalsSettingSelectionItem obj) {
             // Null arguments compare as unequal. Two items match when both lists are null, or
             // when both exist and OriginalsSettingList.Equals returns true.
             if (obj != null) {
 
                 //m_OriginalsSettingList
                 if ((this.m_OriginalsSettingList == null && obj.OriginalsSettingList != null) ||
                     (this.m_OriginalsSettingList != null && obj.OriginalsSettingList == null)) {
                     return false;
                 }
                 else if (this.m_OriginalsSettingList != null && obj.OriginalsSettingList != null) {
                     if (!obj.OriginalsSettingList.Equals(this.m_OriginalsSettingList)) {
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
         public OriginalsSettingSelectionItem Clone() {
             OriginalsSettingSelectionItem cp = new OriginalsSettingSelectionItem();
             if (this.m_OriginalsSettingList != null) {
                 // The nested list is cloned with a fresh array, so appending to or removing from
                 // the copy never changes this item's list.
                 cp.OriginalsSettingList = this.m_OriginalsSettingList.Clone();
             }
             return cp;
         }
     }
 }
