/*
 * Pairs two optional strings, Protect and Value, and gives them value equality and copying as one
 * object.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PdfWebOptimization {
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
 
         public PdfWebOptimization() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PdfWebOptimization obj) {
             // A null argument gives false. Protect is compared before Value, and each needs null
             // on both sides or an ordinal, case-sensitive match, so "True" and "true" are
             // different values.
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
         public PdfWebOptimization Clone() {
             // Both string references are copied into a fresh object. Immutable strings make this
             // an independent copy, and Equals holds true against the source until either object
             // is changed.
             PdfWebOptimization cp = new PdfWebOptimization();
             cp.Protect = m_Protect;
             cp.Value = m_Value;
             return cp;
         }
     }
 }
