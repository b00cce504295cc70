/*
 * Keeps a string array that XML serialization maps to repeated OriginalType elements, and offers
 * list-like editing over it. Add and RemoveAt never resize in place: each builds a new array one
 * slot longer or shorter and swaps it into the field. A reference obtained earlier from the
 * OriginalType getter therefore keeps its old contents. Equals and Clone treat a null array and an
 * empty array as different states, while ArraySize reports "0" for both.
 */
using System;
 
 namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ScanSettingNS {
     public class OriginalTypeValueList {
         /// <summary>
         /// Null until Add runs or the setter assigns a value. The setter stores the caller's array
         /// itself, so later writes by that caller show up here.
         /// </summary>
         private string[] m_OriginalType;
 
         public OriginalTypeValueList() {}
 
         /// <summary>
         /// 指定されたオブジェクトと等しいかどうかを判定します。
         /// </summary>
         /// <param name="obj">指定されたオブジェクトを指定します</param>
         /// <returns>等しいときはtrue、それ以外はfalse</returns>
         public bool Equals(OriginalTypeValueList obj) {
             // Arrays match when both are null, or when they have the same length and every index
             // holds either null on both sides or strings equal by string.Equals, which is ordinal
             // and case-sensitive. A null array and an empty array are not equal.
             if (obj != null) {
                 //private string[]型
                 if (obj != null) {
                     if (this.m_OriginalType == null && obj.OriginalType != null ||
                         this.m_OriginalType != null && obj.OriginalType == null) {
                         return false;
                     }
 
                     if (this.m_OriginalType != null && obj.OriginalType != null) {
                         if (this.m_OriginalType.Length != obj.OriginalType.Length) {
                             return false;
                         }
                         for (int i = 0; i < this.m_OriginalType.Length; i++) {
                             if (this.m_OriginalType[i] == null && obj.OriginalType[i] != null ||
                                 this.m_OriginalType[i] != null && obj.OriginalType[i] == null) {
                                 return false;
                             }
                             if (this.m_OriginalType[i] != null && obj.OriginalType[i] != null) {
                                 if (!obj.OriginalType[i].Equals(this.m_OriginalType[i])) {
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
             // Replacing null with an empty array makes the first Add return index 0.
             if (this.m_OriginalType == null) {
                 this.m_OriginalType = new string[0];
             }
             // Example: with ["A","B"], buf gets length 3, entries 0 and 1 are copied, "C" goes
             // into slot 2, and 2 is returned. Skipping null entries loses nothing, because a new
             // string array starts filled with null. A null target is stored like any other value.
             string[] buf = new string[this.m_OriginalType.Length + 1];
             for (int i = 0; i < this.m_OriginalType.Length; i++) {
                 if (this.m_OriginalType[i] != null) {
                     buf[i] = this.m_OriginalType[i];
                 }
             }
             buf[this.m_OriginalType.Length] = target;
             this.m_OriginalType = buf;
             return this.m_OriginalType.Length - 1;
         }
 
         /// <summary>
         /// 配列内に存在するメンバを削除します。
         /// </summary>
         /// <param name="target">削除対象メンバを指定します。</param>
         public void RemoveAt(int target) {
             if (this.m_OriginalType == null) { //Nothing to do
                 return;
             }
             // An out-of-range index, including any index on an empty array, leaves the array
             // unchanged and raises nothing.
             if (target < 0 || target >= this.m_OriginalType.Length) {
                 return;
             }
             // j is the write position in the shorter array. It advances for every kept slot, null
             // ones included, so the order of the remaining elements is preserved. Example:
             // removing index 1 from ["A","B","C"] gives ["A","C"].
             int j = 0;
             string[] buf = new string[this.m_OriginalType.Length - 1];
             for (int i = 0; i < this.m_OriginalType.Length; i++) {
                 if (target != i) {
                     if (this.m_OriginalType[i] != null) {
                         if (j < buf.Length) {
                             buf[j] = this.m_OriginalType[i];
                         }
                     }
                     j++;
                 }
             }
             this.m_OriginalType = buf;
         }
 
         /// <summary>
         /// マッピング対象プロパティ: OriginalType
         /// </summary>
         [System.Xml.Serialization.XmlElement("OriginalType")]
         public string[] OriginalType {
             get { return m_OriginalType; }
             set { m_OriginalType = value; }
         }
 
         /// <summary>
         /// 配列の要素数を返します。配列がnullの場合、"0"を返します。
         /// </summary>
         public string ArraySize {
             // The count is returned as text, and the setter discards any value, so the result
             // always follows the current array. XmlSerializer handles only public properties that
             // have both accessors, so the empty setter lets this count be written out.
             get {
                 if (m_OriginalType == null) {
                     return "0";
                 }
                 else {
                     return m_OriginalType.Length.ToString();
                 }
             }
             set { }
         }
         /// <summary>
         /// 検査対象オブジェクトの複製を行います。
         /// </summary>
         public OriginalTypeValueList Clone() {
             OriginalTypeValueList cp = new OriginalTypeValueList();
             if (this.m_OriginalType != null) {
                 // The clone gets its own array, so Add, RemoveAt or element writes on the clone
                 // do not touch this instance. The strings themselves are shared, which is
                 // harmless because strings are immutable.
                 cp.OriginalType = new string[this.m_OriginalType.Length];
                 for (int i = 0; i < this.m_OriginalType.Length; i++) {
                     cp.OriginalType[i] = this.m_OriginalType[i];
                 }
             }
             return cp;
         }
     }
 }
