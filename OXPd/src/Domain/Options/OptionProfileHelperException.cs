/*
 * Wraps the failures raised by OptionProfileHelper's rule checks and force-set conversions,
 * carrying the original error as the inner exception.
 */
using System;

namespace OXPd.Domain.Options
{
    /* <Summary>
     * Custom exception to throw in OptionProfileHelper
     * <Summary>
     * */
    [Serializable]
    public class OptionProfileHelperException: Exception
    {
        public OptionProfileHelperException()
            : base()
        {
        }
        public OptionProfileHelperException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// The helper uses this form, passing the failing method's name as the message.
        /// </summary>
        public OptionProfileHelperException(string message, Exception inner)
            : base(message, inner)
        {
        }

        protected OptionProfileHelperException(
          System.Runtime.Serialization.SerializationInfo info,
          System.Runtime.Serialization.StreamingContext context)
        {
        }
    }
}
