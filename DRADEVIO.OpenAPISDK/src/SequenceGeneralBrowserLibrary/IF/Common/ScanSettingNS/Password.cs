/*
 * Carries two optional strings, EncryptedPassword and DocumentPermissionPassword, and lets callers
 * compare or duplicate them together. The strings are stored and returned exactly as given. No
 * transformation is applied in this code.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class Password {
         private string m_EncryptedPassword;
         private string m_DocumentPermissionPassword;
 
         /// <summary>
         /// The getter returns the stored string unchanged, and the setter accepts null, which
         /// Equals and Clone treat as a valid state.
         /// </summary>
         public string EncryptedPassword {
             get { return m_EncryptedPassword; }
             set { m_EncryptedPassword = value; }
         }
 
         public string DocumentPermissionPassword {
             get { return m_DocumentPermissionPassword; }
             set { m_DocumentPermissionPassword = value; }
         }
 
         public Password() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(Password obj) {
             // The result is false for a null argument. Otherwise both fields must be null on both
             // sides or match by ordinal, case-sensitive string.Equals, with EncryptedPassword
             // checked first. A null field never matches an empty string.
             if (obj != null) {
                 //private string型
                 if ((this.m_EncryptedPassword == null && obj.EncryptedPassword != null) ||
                     (this.m_EncryptedPassword != null && obj.EncryptedPassword == null)) {
                     return false;
                 }
                 else if (this.m_EncryptedPassword != null && obj.EncryptedPassword != null) {
                     if (!obj.EncryptedPassword.Equals(this.m_EncryptedPassword)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_DocumentPermissionPassword == null && obj.DocumentPermissionPassword != null) ||
                     (this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword == null)) {
                     return false;
                 }
                 else if (this.m_DocumentPermissionPassword != null && obj.DocumentPermissionPassword != null) {
                     if (!obj.DocumentPermissionPassword.Equals(this.m_DocumentPermissionPassword)) {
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
         public Password Clone() {
             // The new object receives the same string references. Strings are immutable, so
             // reassigning either property on the copy does not change this instance.
             Password cp = new Password();
             cp.EncryptedPassword = m_EncryptedPassword;
             cp.DocumentPermissionPassword = m_DocumentPermissionPassword;
             return cp;
         }
     }
 }
