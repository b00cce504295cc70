using System;
using System.Text;
using System.Collections.Generic;

namespace OXPd.Common {

   /// <summary>
   ///  @brief A wrapper around StringBuilder which provides members
   ///  focused on building toString representations of HP OXPd classes.
   /// </summary>
   public class OXPdStringBuilder {

      /// <summary>
      ///  The StringBuilder which this class manages.
      /// </summary>
      private StringBuilder currentString;

      /// <summary>
      ///  @brief Creates a new OXPdStringBuilder with the first value already
      ///  added to the class.
      /// </summary>
      ///
      /// <param name="firstValue"> The first value that should be included in the produced
      /// string.  The "toString" version of this value will be included. </param>
      /// <param name="firstDescription"> The description that should be included alongside
      /// the first value, creating a "name=value" string." </param>
      public OXPdStringBuilder(object firstValue, string firstDescription)
         : this() {

         // Add the description of the variable, followed by the "=" sign.
         if (!String.IsNullOrEmpty(firstDescription)) {
            // An empty or null description leaves the bare value with no "name=" prefix.
            currentString.Append(firstDescription + "=");
         }

         // Append the attribute or "null" if no information is available.
         if (firstValue == null) {
            currentString.Append("null");
            // Returning here keeps the value's ToString from running on null; the constructor adds
            // no separator since it writes the first field.
            return;
         }
         // Nested types like NetworkCredentials supply their own ToString, so passwords stay
         // masked only as far as that ToString masks them.
         currentString.Append(firstValue.ToString());
      }

      /// <summary>
      ///  @brief Creates a new OXPdStringBuilder.
      /// </summary>
      public OXPdStringBuilder() {
        // Create a new string builder and append the opening brace.
        currentString = new StringBuilder("[");
      }

      /// <summary>
      ///  @brief Adds an object and a description to the existing
      ///  string representation.  This variant adds a comma separator;
      ///  please see the overloaded variant for situations where this
      ///  separator should not be used.
      /// </summary>
      ///
      /// <param name="value"> The object to include in the string.  The
      /// toString() representation of this object will be used. </param>
      /// <param name="description"> The description which should accompany this
      /// value.  The string will appear as description=value. </param>
      public void Add(Object value, string description) {
         // Every field after the first goes through here, so the first field must come from the
         // two-argument constructor or be added with includeComma false, else the string starts
         // "[, ".
         Add(value, description, true);
      }

      /// <summary>
      ///  @brief Adds an object and a description to the existing
      ///  string representation.  This variant includes a parameter
      ///  to indicate whether the comma separator should be included.
      /// </summary>
      ///
      /// <param name="value"> The object to include in the string.  The
      /// toString() representation of this object will be used. </param>
      /// <param name="description"> The description which should accompany this
      /// value.  The string will appear as description=value. </param>
      /// <param name="includeComma"> If true, a comma and a space are automatically
      /// included before the object.  If false, only the description and the value
      /// will be added to the string. </param>
      public void Add(Object value, string description, bool includeComma) {
         if (includeComma) {
            currentString.Append(", ");
         }

         // Add the description of the variable, followed by the "=" sign.
         if (!string.IsNullOrEmpty(description)) {
            currentString.Append(description + "=");
         }

         // Append the attribute or "null" if no information is available.
         if (value == null) {
            currentString.Append("null");
            return;
         }

         // Append the object's "toString()" string.
         currentString.Append(value.ToString());
      }

      /// <summary>
      ///  @brief Adds a List object and a corresponding description to the
      ///  current string.
      /// </summary>
      ///
      /// <param name="list"> The List<T> to be included in the string; the
      /// toString() method will be called on this object. </param>
      /// <param name="description"> The description which will appear alongside the
      /// list in the string:  description=value </param>
      public void AddList<T>(T[] list, string description) {
          this.AddList<T>(list, description, true);
      }

      /// <summary>
      ///  @brief Adds a List object and a corresponding description to the
      ///  current string.
      /// </summary>
      ///
      /// <param name="list"> The List<T> to be included in the string; the
      /// toString() method will be called on this object. </param>
      /// <param name="description"> The description which will appear alongside the
      /// list in the string:  description=value </param>
      /// <param name="includeComma"> Indicates whether the preceding comma and
      /// space should be included before the description in the final string. </param>
      public void AddList<T>(T[] list, string description, bool includeComma) {
         // Same separator rule as Add: pass false only for the first field after the parameterless
         // constructor.
         if (includeComma) {
            currentString.Append(", ");
         }

         // Add the description of the variable, followed by the "=" sign.
         if (!string.IsNullOrEmpty(description)) {
            currentString.Append(description + "=");
         }

         // Append the attribute or "null" if no information is available.
         if (list == null) {
            currentString.Append("null");
            return;
         }

         // Items inside the array are joined by CollectionHelper, for example "tags={a, b}".
         currentString.Append(CollectionHelper.ListToString<T>(list));
      }

      /// <summary>
      ///  @brief Adds a time in GMT, local time, and offset to the generated string.
      ///  The times should already be assigned to GMT before this method is called.
      /// </summary>
      ///
      /// <param name="datetime"> The DateTime object which contains the time in GMT. </param>
      /// <param name="description"> The description which should accompany this time
      /// in the final generated string. </param>
      public void AddTimes(DateTime datetime, string description) {
         // This writes ",[" with no space after the comma, unlike the ", " used by Add, and opens
         // a nested bracket closed below.
         this.currentString.Append((",["));

         // Append the local time.
         this.AddLocalTime(datetime, description, false);

         // Append the time zone offset in a suitable format.
         this.currentString.Append("(");
         // A null description and no comma put only the GMT time inside the parentheses, e.g.
         // "name=2024-01-02 03:04:05+01:00(2024-01-02 02:04:05 GMT)".
         this.AddGMT(datetime, null, false);
         this.currentString.Append(")");
         this.currentString.Append("]");
      }

      /// <summary>
      ///  @brief Adds a time to the generated string, assuming that the associated
      ///  DateTime object contains a GMT time already.
      /// </summary>
      ///
      /// <param name="datetime"> The DateTime object whose GMT time should be
      /// added to the string. </param>
      /// <param name="description"> The description which should accompany this time
      /// in the final generated string. </param>
      public void AddGMT(DateTime datetime, string description) {
         // The comma is always added, so this overload cannot hold the first field.
         this.AddGMT(datetime, description, true);
      }

      /// <summary>
      ///  @brief Adds a time to the generated string, converted to local time.
      /// </summary>
      ///
      /// <param name="dateTime"> The DateTime object whose local time should be
      /// added to the string. </param>
      /// <param name="description"> The description which should accompany this time
      /// in the final generated string. </param>
      /// <param name="includeComma"> Indicates whether the preceding comma and
      /// space should be included before the description in the final string. </param>
      public void AddLocalTime(DateTime dateTime, string description, bool includeComma) {

         // Do we need to include the preceding comma?
         if (includeComma) {
            this.currentString.Append(", ");
         }

         // Add the description of the variable, followed by the "=" sign.
         if (!string.IsNullOrEmpty(description)) {
            // ToLocalTime depends on the machine's time zone, so the same value prints differently
            // on different hosts; a Kind of Local is left unchanged and Unspecified is treated as
            // UTC.
            this.currentString.Append(description + "=");
         }

         // Append the timestamp.
         this.currentString.Append(dateTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:sszzz"));
      }

      /// <summary>
      ///  @brief Adds a time to the generated string, assuming that the associated
      ///  DateTime object contains a GMT time already.
      /// </summary>
      ///
      /// <param name="dateTime"> The DateTime object whose GMT time should be
      /// added to the string. </param>
      /// <param name="description"> The description which should accompany this time
      /// in the final generated string. </param>
      /// <param name="includeComma"> Indicates whether the preceding comma and
      /// space should be included before the description in the final string. </param>
      public void AddGMT(DateTime dateTime, string description, bool includeComma) {

         // Do we need to include the preceding comma?
         if (includeComma) {
            this.currentString.Append(", ");
         }

         // Add the description of the variable, followed by the "=" sign.
         if (!string.IsNullOrEmpty(description)) {
            // ToUniversalTime treats an Unspecified Kind as local time, so a value already in UTC
            // must carry Kind Utc or it will be shifted.
            this.currentString.Append(description + "=");
         }

         // Append the timestamp.
         this.currentString.Append(dateTime.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss 'GMT'"));
      }

      /// <summary>
      ///  @brief Adds a value with format "0.0###################" to the generated string.
      /// </summary>
      ///
      /// <param name="value"> The double value to add to the string. </param>
      /// <param name="description"> The description which should accompany this value
      /// in the final generated string. </param>
      public void AddFormattedDouble(double value, string description) {
         // The format keeps at least one decimal and up to twenty, so 2 prints as 2.0 and 0.125 as
         // 0.125; the current culture picks the decimal mark.
         Add(String.Format("{0:0.0###################}", value), description);
      }

      /// <summary>
      ///  @brief Returns a string representation of the current state of the
      ///  OXPdStringBuilder with a preceding "[" and a closing "]"
      /// </summary>
      public override String ToString() {
         // The closing bracket is added on each call and never stored, so ToString can be called
         // repeatedly and Add still works afterwards.
         return currentString.ToString() + "]";
      }
   }
}
