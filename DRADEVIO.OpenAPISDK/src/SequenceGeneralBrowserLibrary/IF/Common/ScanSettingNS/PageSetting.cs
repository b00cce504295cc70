/*
 * Holds three optional strings, Value, Protect and SeparationNumber, and treats them as one value
 * for comparison and copying. SeparationNumber is a string here, so any numeric meaning is left to
 * the caller, and Equals compares it as text.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PageSetting {
         private string m_Value;
         private string m_Protect;
         private string m_SeparationNumber;
 
         public string Value {
             get { return m_Value; }
             set { m_Value = value; }
         }
 
         public string Protect {
             get { return m_Protect; }
             set { m_Protect = value; }
         }
 
         public string SeparationNumber {
             get { return m_SeparationNumber; }
             set { m_SeparationNumber = value; }
         }
 
         public PageSetting() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PageSetting obj) {
             // A null argument returns false. Otherwise Value, Protect and SeparationNumber are
             // compared in that order, each needing null on both sides or an ordinal,
             // case-sensitive string match. Because comparison is textual, "3" and "03" count as
             // different SeparationNumber values.
             if (obj != null) {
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
                 if ((this.m_SeparationNumber == null && obj.SeparationNumber != null) ||
                     (this.m_SeparationNumber != null && obj.SeparationNumber == null)) {
                     return false;
                 }
                 else if (this.m_SeparationNumber != null && obj.SeparationNumber != null) {
                     if (!obj.SeparationNumber.Equals(this.m_SeparationNumber)) {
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
         public PageSetting Clone() {
             // Copies all three string references into a new object. Because strings are
             // immutable, the result shares no mutable state with the source. A new field must be
             // added here and in Equals to keep the two methods consistent.
             PageSetting cp = new PageSetting();
             cp.Value = m_Value;
             cp.Protect = m_Protect;
             cp.SeparationNumber = m_SeparationNumber;
             return cp;
         }
     }
 }
