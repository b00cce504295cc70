/*
 * Wraps one optional OriginalTypeSettingDetails value and gives it value equality and deep
 * copying, and XML serialization maps that value to a child element. Equals and Clone both settle
 * the null cases first. Otherwise they hand the work to the wrapped object's own Equals and Clone,
 * so their results depend on those methods.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OriginalTypeList {
         /// <summary>
         /// Starts as null and stays null until the property setter assigns details. A null value
         /// is treated as a valid state by both Equals and Clone.
         /// </summary>
         private OriginalTypeSettingDetails m_OriginalTypeSettingDetails;
 
         public OriginalTypeList() {
             m_OriginalTypeSettingDetails = null;
         }
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OriginalTypeList obj) {
             // A null argument is never equal. Otherwise two wrappers match when both hold null,
             // or when both hold details that the details type reports as equal.
             if (obj != null) {
                 //private OriginalTypeSettingDetails型
                 if ((this.m_OriginalTypeSettingDetails == null && obj.OriginalTypeSettingDetails != null) ||
                     (this.m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails == null)) {
                     return false;
                 }
                 else if (this.m_OriginalTypeSettingDetails != null && obj.OriginalTypeSettingDetails != null) {
                     if (!obj.OriginalTypeSettingDetails.Equals(this.m_OriginalTypeSettingDetails)) {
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
         /// マッピング対象プロパティ: OriginalTypeSettingDetails
         /// </summary>
         [System.Xml.Serialization.XmlElement("OriginalTypeSettingDetails")]
         public OriginalTypeSettingDetails OriginalTypeSettingDetails {
             get { return m_OriginalTypeSettingDetails; }
             set { m_OriginalTypeSettingDetails = value; }
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public OriginalTypeList Clone() {
             OriginalTypeList cp = new OriginalTypeList();
             if (this.m_OriginalTypeSettingDetails != null) {
                 // The details are cloned, not shared, so editing the copy leaves this instance
                 // untouched. A null field is simply left null in the new object.
                 cp.OriginalTypeSettingDetails = this.m_OriginalTypeSettingDetails.Clone();
             }
             return cp;
         }
     }
 }
