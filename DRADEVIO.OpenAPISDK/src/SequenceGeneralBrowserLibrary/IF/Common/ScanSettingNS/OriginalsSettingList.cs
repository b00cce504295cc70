/*
 * Keeps a string array that XML serialization maps to repeated MixedOriginal elements, and lets
 * callers append, remove and count entries. Every edit allocates a fresh array and replaces the
 * field instead of changing the old array. Arrays previously handed out through the getter are
 * therefore left as they were. Null and empty arrays are kept apart by Equals and Clone, while
 * ArraySize shows "0" for either.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OriginalsSettingList {
         /// <summary>
         /// Null after construction. The setter stores the given array directly rather than a copy,
         /// so the caller and this object share it.
         /// </summary>
         private string[] m_MixedOriginal;
 
         public OriginalsSettingList() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OriginalsSettingList obj) {
             // A null argument gives false. Otherwise the arrays must both be null, or match in
             // length and element by element. Each pair of elements must be null on both sides or
             // equal by the ordinal, case-sensitive string.Equals. The first difference ends the
             // check.
             if (obj != null) {
                 //private string[]型
                 if (obj != null) {
                     if (this.m_MixedOriginal == null && obj.MixedOriginal != null ||
                         this.m_MixedOriginal != null && obj.MixedOriginal == null) {
                         return false;
                     }
 
                     if (this.m_MixedOriginal != null && obj.MixedOriginal != null) {
                         if (this.m_MixedOriginal.Length != obj.MixedOriginal.Length) {
                             return false;
                         }
                         for (int i = 0; i < this.m_MixedOriginal.Length; i++) {
                             if (this.m_MixedOriginal[i] == null && obj.MixedOriginal[i] != null ||
                                 this.m_MixedOriginal[i] != null && obj.MixedOriginal[i] == null) {
                                 return false;
                             }
                             if (this.m_MixedOriginal[i] != null && obj.MixedOriginal[i] != null) {
                                 if (!obj.MixedOriginal[i].Equals(this.m_MixedOriginal[i])) {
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
             // Starting from an empty array when the field is null means the first appended entry
             // lands at index 0, and 0 is returned.
             if (this.m_MixedOriginal == null) {
                 this.m_MixedOriginal = new string[0];
             }
             // Example: appending "X" to a two-entry array creates a three-slot buffer, copies
             // slots 0 and 1, writes "X" into slot 2, and returns 2. Null entries need no copy,
             // since new slots already hold null.
             string[] buf = new string[this.m_MixedOriginal.Length + 1];
             for (int i = 0; i < this.m_MixedOriginal.Length; i++) {
                 if (this.m_MixedOriginal[i] != null) {
                     buf[i] = this.m_MixedOriginal[i];
                 }
             }
             buf[this.m_MixedOriginal.Length] = target;
             this.m_MixedOriginal = buf;
             return this.m_MixedOriginal.Length - 1;
         }
 
         /// <summary>
         /// 配列内に存在するメンバを削除します。
         /// </summary>
         /// <param name="target">削除対象メンバを指定します。</param>
         public void RemoveAt(int target) {
             if (this.m_MixedOriginal == null) { //Nothing to do
                 return;
             }
             // A negative index or one at or past the length returns without change. This covers
             // every index when the array is empty.
             if (target < 0 || target >= this.m_MixedOriginal.Length) {
                 return;
             }
             // Every slot except the removed one advances j, including null slots, so survivors
             // keep their relative order. Example: removing index 0 from ["P","Q"] leaves ["Q"].
             int j = 0;
             string[] buf = new string[this.m_MixedOriginal.Length - 1];
             for (int i = 0; i < this.m_MixedOriginal.Length; i++) {
                 if (target != i) {
                     if (this.m_MixedOriginal[i] != null) {
                         if (j < buf.Length) {
                             buf[j] = this.m_MixedOriginal[i];
                         }
                     }
                     j++;
                 }
             }
             this.m_MixedOriginal = buf;
         }
 
         /// <summary>
         /// マッピング対象プロパティ: MixedOriginal
         /// </summary>
         [System.Xml.Serialization.XmlElement("MixedOriginal")]
         public string[] MixedOriginal {
             get { return m_MixedOriginal; }
             set { m_MixedOriginal = value; }
         }
 
         /// <summary>
         /// 配列の要素数を返します。配列がnullの場合、"0"を返します。
         /// </summary>
         public string ArraySize {
             // Reports the length as a string and "0" when the array is null. Assigning this
             // property does nothing, because the setter body is empty. XmlSerializer serializes
             // only properties it can both read and write, so the setter lets this value appear in
             // output.
             get {
                 if (m_MixedOriginal == null) {
                     return "0";
                 }
                 else {
                     return m_MixedOriginal.Length.ToString();
                 }
             }
             set { }
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public OriginalsSettingList Clone() {
             OriginalsSettingList cp = new OriginalsSettingList();
             if (this.m_MixedOriginal != null) {
                 // A new array of the same length receives each element, so edits on the clone
                 // leave this list alone. Sharing the immutable strings is harmless.
                 cp.MixedOriginal = new string[this.m_MixedOriginal.Length];
                 for (int i = 0; i < this.m_MixedOriginal.Length; i++) {
                     cp.MixedOriginal[i] = this.m_MixedOriginal[i];
                 }
             }
             return cp;
         }
     }
 }
