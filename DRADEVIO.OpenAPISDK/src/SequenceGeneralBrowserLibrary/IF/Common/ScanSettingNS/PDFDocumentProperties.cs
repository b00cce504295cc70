/*
 * Groups six optional strings into one object that compares field by field and copies by value:
 * Protect, FileNameSetToTitle, Title, CreatedBy, SubTitle and Keyword. Equals and Clone list the
 * same six fields. Any field added later must appear in both methods, or a clone could compare
 * unequal to its source, or a difference could go unnoticed.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PDFDocumentProperties {
         private string m_Protect;
         private string m_FileNameSetToTitle;
         private string m_Title;
         private string m_CreatedBy;
         private string m_SubTitle;
         private string m_Keyword;
 
         public string Protect {
             get { return m_Protect; }
             set { m_Protect = value; }
         }
 
         public string FileNameSetToTitle {
             get { return m_FileNameSetToTitle; }
             set { m_FileNameSetToTitle = value; }
         }
 
         public string Title {
             get { return m_Title; }
             set { m_Title = value; }
         }
 
         public string CreatedBy {
             get { return m_CreatedBy; }
             set { m_CreatedBy = value; }
         }
 
         public string SubTitle {
             get { return m_SubTitle; }
             set { m_SubTitle = value; }
         }
 
         public string Keyword {
             get { return m_Keyword; }
             set { m_Keyword = value; }
         }
 
         /// <summary>
         /// Leaves all six fields null, and Equals treats null as a distinct value from an empty
         /// string.
         /// </summary>
         public PDFDocumentProperties() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PDFDocumentProperties obj) {
             // Fields are checked in declaration order: Protect, FileNameSetToTitle, Title,
             // CreatedBy, SubTitle, Keyword. The first difference returns false. Each pair must be
             // null on both sides or equal by ordinal, case-sensitive string.Equals. Example:
             // Title "Report" and "report" make the objects unequal, and so does a null Keyword
             // against "".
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
                 if ((this.m_FileNameSetToTitle == null && obj.FileNameSetToTitle != null) ||
                     (this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle == null)) {
                     return false;
                 }
                 else if (this.m_FileNameSetToTitle != null && obj.FileNameSetToTitle != null) {
                     if (!obj.FileNameSetToTitle.Equals(this.m_FileNameSetToTitle)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_Title == null && obj.Title != null) ||
                     (this.m_Title != null && obj.Title == null)) {
                     return false;
                 }
                 else if (this.m_Title != null && obj.Title != null) {
                     if (!obj.Title.Equals(this.m_Title)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_CreatedBy == null && obj.CreatedBy != null) ||
                     (this.m_CreatedBy != null && obj.CreatedBy == null)) {
                     return false;
                 }
                 else if (this.m_CreatedBy != null && obj.CreatedBy != null) {
                     if (!obj.CreatedBy.Equals(this.m_CreatedBy)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_SubTitle == null && obj.SubTitle != null) ||
                     (this.m_SubTitle != null && obj.SubTitle == null)) {
                     return false;
                 }
                 else if (this.m_SubTitle != null && obj.SubTitle != null) {
                     if (!obj.SubTitle.Equals(this.m_SubTitle)) {
                         return false;
                     }
                 }
 
                 //private string型
                 if ((this.m_Keyword == null && obj.Keyword != null) ||
                     (this.m_Keyword != null && obj.Keyword == null)) {
                     return false;
                 }
                 else if (this.m_Keyword != null && obj.Keyword != null) {
                     if (!obj.Keyword.Equals(this.m_Keyword)) {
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
         public PDFDocumentProperties Clone() {
             // Only references are copied. Strings cannot be changed in place, so the clone
             // behaves as an independent value, and setting a property on it leaves the source
             // unchanged.
             PDFDocumentProperties cp = new PDFDocumentProperties();
             cp.Protect = m_Protect;
             cp.FileNameSetToTitle = m_FileNameSetToTitle;
             cp.Title = m_Title;
             cp.CreatedBy = m_CreatedBy;
             cp.SubTitle = m_SubTitle;
             cp.Keyword = m_Keyword;
             return cp;
         }
     }
 }
