using System;
using System.Runtime.Serialization;

namespace OXPd.Common {

    /// <summary>
    ///  @brief Custom Exception which reports translator errors.  It includes
    ///  the document which was being processed in addition to the other
    ///  usual details.
    /// </summary>
    public class TranslatorException : Exception, ISerializable {

        /// <summary>
        ///  The node being examined when the exception was thrown.
        /// </summary>
        private string node = "";

        /// <summary>
        ///  Default constructor.
        /// </summary>
        public TranslatorException() {
        }

        /// <summary>
        ///  @brief Constructor for error conditions.
        /// </summary>
        public TranslatorException(string message)
           : base(message) {
        }

        /// <summary>
        ///  @brief Constructor for error conditions.
        /// </summary>
        public TranslatorException(string message, string node)
           : base(message) {
           // A null node argument is stored as is, so getNode can return null although the field
           // starts as an empty string.
           this.node = node;
        }

        /// <summary>
        ///  @brief Constructor for error conditions.
        /// </summary>
        public TranslatorException(string message, Exception e)
           : base(message, e) {
        }

        /// <summary>
        ///  @brief Constructor for error conditions.
        /// </summary>
        public TranslatorException(string message, string node, Exception e)
           : base(message, e) {
           // Same as above: node is stored even when null, while the inner exception is kept by
           // the base class.
           this.node = node;
        }

        /// <summary>
        ///  @brief Serialization constructor.
        /// </summary>
        protected TranslatorException(SerializationInfo info, StreamingContext context)
           : base(info, context) {
        }

        /// <summary>
        ///  @brief Returns the node under examination when the exception occurred.
        /// </summary>
        public string getNode()  {
            // The serialization constructor does not restore node, so after a round trip through
            // ISerializable it is the empty default.
            return node;
        }
    }   
}
