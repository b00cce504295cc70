/*
 * Keeps a string array that XML serialization maps to repeated OutputMethod elements, with
 * list-style Add, RemoveAt and a textual count. Edits always replace the whole array with a new
 * one of adjusted length rather than changing the existing one. A caller holding the array from
 * the getter does not see later edits. Equals separates a null array from an empty one, while
 * ArraySize reports "0" for both.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OutputMethodList {
         /// <summary>
         /// Null until the first Add or a setter call. The setter keeps the caller's array
         /// reference without copying it.
         /// </summary>
         private string[] m_OutputMethod;
 
         public OutputMethodList() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OutputMethodList obj) {
             // Equality requires both arrays to be null, or equal lengths with each index holding
             // null on both sides or strings equal under ordinal, case-sensitive comparison. A
             // null array never equals an empty array, and a null argument returns false.
             if (obj != null) {
                 //private string[]型
                 if (obj != null) {
                     if (this.m_OutputMethod == null && obj.OutputMethod != null ||
                         this.m_OutputMethod != null && obj.OutputMethod == null) {
                         return false;
                     }
 
                     if (this.m_OutputMethod != null && obj.OutputMethod != null) {
                         if (this.m_OutputMethod.Length != obj.OutputMethod.Length) {
                             return false;
                         }
                         for (int i = 0; i < this.m_OutputMethod.Length; i++) {
                             if (this.m_OutputMethod[i] == null && obj.OutputMethod[i] != null ||
                                 this.m_OutputMethod[i] != null && obj.OutputMethod[i] == null) {
                                 return false;
                             }
                             if (this.m_OutputMethod[i] != null && obj.OutputMethod[i] != null) {
                                 if (!obj.OutputMethod[i].Equals(this.m_OutputMethod[i])) {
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
             // Turning null into an empty array lets the general grow-by-one path handle the first
             // insert, which returns index 0.
             if (this.m_OutputMethod == null) {
                 this.m_OutputMethod = new string[0];
             }
             // Example: with three entries the buffer has four slots, indices 0 to 2 are copied,
             // the new value goes into index 3, and 3 is returned. Null slots are not copied
             // because they are null in the new buffer already.
             string[] buf = new string[this.m_OutputMethod.Length + 1];
             for (int i = 0; i < this.m_OutputMethod.Length; i++) {
                 if (this.m_OutputMethod[i] != null) {
                     buf[i] = this.m_OutputMethod[i];
                 }
             }
             buf[this.m_OutputMethod.Length] = target;
             this.m_OutputMethod = buf;
             return this.m_OutputMethod.Length - 1;
         }
 
         /// <summary>
         /// 配列内に存在するメンバを削除します。
         /// </summary>
         /// <param name="target">削除対象メンバを指定します。</param>
         public void RemoveAt(int target) {
             if (this.m_OutputMethod == null) { //Nothing to do
                 return;
             }
             // Indices below 0 or at or above the length are ignored silently, so removal from an
             // empty array is a no-op.
             if (target < 0 || target >= this.m_OutputMethod.Length) {
                 return;
             }
             // j counts kept slots, nulls included, so each survivor moves down by one past the
             // removed position. Example: removing index 2 from ["A","B","C","D"] yields
             // ["A","B","D"].
             int j = 0;
             string[] buf = new string[this.m_OutputMethod.Length - 1];
             for (int i = 0; i < this.m_OutputMethod.Length; i++) {
                 if (target != i) {
                     if (this.m_OutputMethod[i] != null) {
                         if (j < buf.Length) {
                             buf[j] = this.m_OutputMethod[i];
                         }
                     }
                     j++;
                 }
             }
             this.m_OutputMethod = buf;
         }
 
         /// <summary>
         /// マッピング対象プロパティ: OutputMethod
         /// </summary>
         [System.Xml.Serialization.XmlElement("OutputMethod")]
         public string[] OutputMethod {
             get { return m_OutputMethod; }
             set { m_OutputMethod = value; }
         }
 
         /// <summary>
         /// 配列の要素数を返します。配列がnullの場合、"0"を返します。
         /// </summary>
         public string ArraySize {
             // Returns the current length as text, or "0" for a null array. The setter ignores its
             // value, so a count read back from XML cannot override the real array length. The
             // setter exists because XmlSerializer writes only properties with both accessors.
             get {
                 if (m_OutputMethod == null) {
                     return "0";
                 }
                 else {
                     return m_OutputMethod.Length.ToString();
                 }
             }
             set { }
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public OutputMethodList Clone() {
             OutputMethodList cp = new OutputMethodList();
             if (this.m_OutputMethod != null) {
                 // The clone receives its own array of equal length filled element by element, so
                 // list edits on either object stay separate.
                 cp.OutputMethod = new string[this.m_OutputMethod.Length];
                 for (int i = 0; i < this.m_OutputMethod.Length; i++) {
                     cp.OutputMethod[i] = this.m_OutputMethod[i];
                 }
             }
             return cp;
         }
     }
 }
