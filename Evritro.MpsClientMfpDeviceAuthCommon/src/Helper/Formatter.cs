/*
 * Formats messages so that formatting errors never reach the caller.
 */
using System;

namespace Evritro.MpsClientMfpDeviceAuthCommon.Helper
{
    class Formatter
    {
        internal static string Format(string messageFormat, params object[] args)
        {
            try
            {
                //No arguments
                if (args == null || args.Length == 0)
                {
                    // Braces are kept literally when no arguments are given.
                    return messageFormat;
                }
                //Return the message after formatting the args
                return String.Format(messageFormat, args);
            }
            catch (Exception)
            {
                // A bad format, such as "{1}" with one argument, lands here.
                return messageFormat;
            }
        }
    }
}
