/*
 * Keeps a string array that XML serialization maps to repeated PdfViewMode elements, with Add and
 * RemoveAt that build a new array each time instead of changing the old one in place. An array
 * obtained earlier from the getter keeps its old contents after later edits. Equals tells a null
 * array from an empty one, while ArraySize reports "0" for both.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class PdfViewModeList {
         /// <summary>
         /// Null initially. The setter keeps the given array reference, so outside writes to that
         /// array show through the getter and affect Equals.
         /// </summary>
         private string[] m_PdfViewMode;
 
         public PdfViewModeList() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(PdfViewModeList obj) {
             // Both arrays null counts as equal, and exactly one null does not. Otherwise the
             // lengths must match and every index must hold null on both sides or strings equal
             // under ordinal, case-sensitive comparison. A null argument returns false.
             if (obj != null) {
                 //private string[]型
                 if (obj != null) {
                     if (this.m_PdfViewMode == null && obj.PdfViewMode != null ||
                         this.m_PdfViewMode != null && obj.PdfViewMode == null) {
                         return false;
                     }
 
                     if (this.m_PdfViewMode != null && obj.PdfViewMode != null) {
                         if (this.m_PdfViewMode.Length != obj.PdfViewMode.Length) {
                             return false;
                         }
                         for (int i = 0; i < this.m_PdfViewMode.Length; i++) {
                             if (this.m_PdfViewMode[i] == null && obj.PdfViewMode[i] != null ||
                                 this.m_PdfViewMode[i] != null && obj.PdfViewMode[i] == null) {
                                 return false;
                             }
                             if (this.m_PdfViewMode[i] != null && obj.PdfViewMode[i] != null) {
                                 if (!obj.PdfViewMode[i].Equals(this.m_PdfViewMode[i])) {
                                     return false;
                                 }
                             }
                         }
                     }
                 }
                 else {
                     return false;
                 }
                 return true;
             }
             else {
                 return false;
             }
         }
 
         /// <summary>
         /// 配列へメンバを追加します。
         /// </summary>
         /// <param name="target">追加するメンバを指定します。</param>
         /// <returns>追加したメンバの添え字を返します。</returns>
         public int Add(string target) {
             // With a null field the method first creates an empty array, so the first value
             // appended gets index 0.
             if (this.m_PdfViewMode == null) {
                 this.m_PdfViewMode = new string[0];
             }
             // Example: appending "V" to ["S"] allocates two slots, copies "S" to slot 0, stores
             // "V" in slot 1, and returns 1. Null entries need no copy because the new array
             // starts with nulls.
             string[] buf = new string[this.m_PdfViewMode.Length + 1];
             for (int i = 0; i < this.m_PdfViewMode.Length; i++) {
                 if (this.m_PdfViewMode[i] != null) {
                     buf[i] = this.m_PdfViewMode[i];
                 }
             }
             buf[this.m_PdfViewMode.Length] = target;
             this.m_PdfViewMode = buf;
             return this.m_PdfViewMode.Length - 1;
         }
 
         /// <summary>
         /// 配列内に存在するメンバを削除します。
         /// </summary>
         /// <param name="target">削除対象メンバを指定します。</param>
         public void RemoveAt(int target) {
             if (this.m_PdfViewMode == null) { //Nothing to do
                 return;
             }
             // An index outside 0 to length-1 returns without change or error, which includes
             // every call on an empty array.
             if (target < 0 || target >= this.m_PdfViewMode.Length) {
                 return;
             }
             // The shorter array is filled by j, which advances for each kept slot, nulls
             // included, preserving order. Example: removing index 1 from ["S","T","U"] leaves
             // ["S","U"].
             int j = 0;
             string[] buf = new string[this.m_PdfViewMode.Length - 1];
             for (int i = 0; i < this.m_PdfViewMode.Length; i++) {
                 if (target != i) {
                     if (this.m_PdfViewMode[i] != null) {
                         if (j < buf.Length) {
                             buf[j] = this.m_PdfViewMode[i];
                         }
                     }
                     j++;
                 }
             }
             this.m_PdfViewMode = buf;
         }
 
         /// <summary>
         /// マッピング対象プロパティ: PdfViewMode
         /// </summary>
         [System.Xml.Serialization.XmlElement("PdfViewMode")]
         public string[] PdfViewMode {
             get { return m_PdfViewMode; }
             set { m_PdfViewMode = value; }
         }
 
         /// <summary>
         /// 配列の要素数を返します。配列がnullの場合、"0"を返します。
         /// </summary>
         public string ArraySize {
             // Gives the length as a string, or "0" when the array is null. Values assigned to
             // this property are dropped, because XmlSerializer needs a setter to include a public
             // property in output but the count must come from the array.
             get {
                 if (m_PdfViewMode == null) {
                     return "0";
                 }
                 else {
                     return m_PdfViewMode.Length.ToString();
                 }
             }
             set { }
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public PdfViewModeList Clone() {
             PdfViewModeList cp = new PdfViewModeList();
             if (this.m_PdfViewMode != null) {
                 // Fills a separate array of the same length, so the two lists can be edited
                 // independently. The string elements are shared, which is harmless since strings
                 // are immutable.
                 cp.PdfViewMode = new string[this.m_PdfViewMode.Length];
                 for (int i = 0; i < this.m_PdfViewMode.Length; i++) {
                     cp.PdfViewMode[i] = this.m_PdfViewMode[i];
                 }
             }
             return cp;
         }
     }
 }
