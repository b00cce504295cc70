using System.Collections.Generic;
using System.Text;


namespace OXPd.Common {
    /// <summary>
    ///  @brief A class which provides various static methods
    /// for processing List objects and List-related interfaces.
    /// </summary>
    public class CollectionHelper {

        /// <summary>
        ///  @brief Creates a formatted string representation of the collection.
        /// </summary>  
        public static string ListToString<T>(T[] collection) {
            // A null array prints as the bare word null, not as {}; an empty array prints as {}.
            if (collection == null)
                return "null";

            // Loop through the collection and append each item to
            // the string builder.
            bool first = true;     
            StringBuilder allItems = new StringBuilder("{");
            // Items are joined with ", " so {a, b, c} has no trailing separator; null items print
            // as null.
            foreach (T item in collection) {

                // If this is not the first item in the collection, add a separator.
                if (first) {
                    first = false;
                } else {
                    allItems.Append(", ");
                }

                // Append the item to the string.
                if (item == null) {
                    allItems.Append("null");
                } else {
                    allItems.Append(item.ToString());
                }
            }

            allItems.Append("}");
            return allItems.ToString();
        }
    }   
}
