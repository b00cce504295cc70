/*
 * Pairs two optional strings, Protect and Value, so they can be compared and copied as one unit.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OutlinePdf {
         private string m_Protect;
         private string m_Value;
 
         public string Protect {
             get { return m_Protect; }
             set { m_Protect = value; }
         }
 
         public string Value {
             get { return m_Value; }
             set { m_Value = value; }
         }
 
         public OutlinePdf() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OutlinePdf obj) {
             // Each field must be null on both sides or equal by the ordinal, case-sensitive
             // string.Equals. Protect is checked before Value, and the first mismatch returns
             // false. A null argument also returns false. Example: Value "ON" and "on" differ.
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
             }
             else {
                 return false;
             }
             return true;
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public OutlinePdf Clone() {
             // Copying the references yields an independent object because strings are immutable.
             // Reassigning a property on the copy does not affect the source. Any field added to
             // this class must be copied here and compared in Equals, or the two will disagree.
             OutlinePdf cp = new OutlinePdf();
             cp.Protect = m_Protect;
             cp.Value = m_Value;
             return cp;
         }
     }
 }
