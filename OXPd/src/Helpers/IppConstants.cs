using System.Collections.Generic;

namespace OXPd.Helpers
{
    /// <summary>
    /// IPP Constants.
    /// </summary>
    public class IppConstants
    {
        /// <summary>
        /// IPP tag.
        /// </summary>
        public enum IppTag : byte
        {
            /// <summary>
            /// Values below 0x10 are attribute group delimiters and 0x10 upward are value tags; the
            /// group tags are the ones that can start an IppAttributeGroup.
            /// </summary>
            IPP_TAG_ZERO = 0x00,
            IPP_TAG_OPERATION = 0x01,
            IPP_TAG_JOB = 0x02,
            /// <summary>
            /// Ends the attribute groups of a message; the group encoder does not write it.
            /// </summary>
            IPP_TAG_END = 0x03,
            IPP_TAG_PRINTER = 0x04,
            IPP_TAG_UNSUPPORTED_GROUP = 0x05,
            IPP_TAG_SUBSCRIPTION = 0x06,
            IPP_TAG_EVENT_NOTIFICATION = 0x07,
            IPP_TAG_RESOURCE = 0x08,
            IPP_TAG_DOCUMENT = 0x09,
            IPP_TAG_UNSUPPORTED_VALUE = 0x10,
            IPP_TAG_DEFAULT = 0x11,
            IPP_TAG_UNKNOWN = 0x12,
            IPP_TAG_NOVALUE = 0x13,
            IPP_TAG_NOTSETTABLE = 0x15,
            IPP_TAG_DELETEATTR = 0x16,
            IPP_TAG_ADMINDEFINE = 0x17,
            IPP_TAG_INTEGER = 0x21,
            IPP_TAG_BOOLEAN = 0x22,
            IPP_TAG_ENUM = 0x23,
            IPP_TAG_STRING = 0x30,
            IPP_TAG_DATE = 0x31,
            IPP_TAG_RESOLUTION = 0x32,
            IPP_TAG_RANGE = 0x33,
            /// <summary>
            /// Collections are written as a begin tag, member name attributes and an end tag, using
            /// the ordinary attribute layout.
            /// </summary>
            IPP_TAG_BEGIN_COLLECTION = 0x34,
            IPP_TAG_TEXTLANG = 0x35,
            IPP_TAG_NAMELANG = 0x36,
            IPP_TAG_END_COLLECTION = 0x37,
            IPP_TAG_TEXT = 0x41,
            IPP_TAG_NAME = 0x42,
            IPP_TAG_RESERVED_STRING = 0x43,
            IPP_TAG_KEYWORD = 0x44,
            IPP_TAG_URI = 0x45,
            IPP_TAG_URISCHEME = 0x46,
            IPP_TAG_CHARSET = 0x47,
            IPP_TAG_LANGUAGE = 0x48,
            IPP_TAG_MIMETYPE = 0x49,
            IPP_TAG_MEMBERNAME = 0x4a,
            /// <summary>
            /// The enum's byte type fixes each tag to one byte, which matches the single tag byte
            /// written by GetBytes.
            /// </summary>
            IPP_TAG_EXTENSION = 0x7f,
            GROUP_TAG_IPP_OPERATION_ATTR = IPP_TAG_OPERATION,
            GROUP_TAG_JOB_ATTR = IPP_TAG_JOB,
            GROUP_TAG_PRINTER_ATTR = IPP_TAG_PRINTER,
            TAG_INTEGER = IPP_TAG_INTEGER,
            TAG_BOOLEAN = IPP_TAG_BOOLEAN,
            TAG_ENUM = IPP_TAG_ENUM,
            TAG_NAME_WO_LANG = IPP_TAG_NAME,
            TAG_KEYWORD = IPP_TAG_KEYWORD,
            TAG_URI = IPP_TAG_URI,
            TAG_CHARSET = IPP_TAG_CHARSET,
            TAG_LANG = IPP_TAG_LANGUAGE,
            TAG_MIMETYPE = IPP_TAG_MIMETYPE
        }

        public const byte IPP_END_OF_ATTRIBUTES = (byte)IppTag.IPP_TAG_END;

        /// <summary>
        /// IPP operation.
        /// </summary>
        public enum IppOperation : short
        {
            IPP_PRINT_JOB = 0x0002,
            IPP_PRINT_URI = 0x0003,
            IPP_VALIDATE_JOB = 0x0004,
            IPP_CREATE_JOB = 0x0005,
            IPP_SEND_DOCUMENT = 0x0006,
            IPP_SEND_URI = 0x0007,
            IPP_CANCEL_JOB = 0x0008,
            IPP_GET_JOB_ATTRIBUTES = 0x0009,
            IPP_GET_JOBS = 0x000A,
            IPP_GET_PRINTER_ATTRIBUTES = 0x000B,
            IPP_HOLD_JOB = 0x000C,
            IPP_RELEASE_JOB = 0x000D,
            IPP_RESTART_JOB = 0x000E,
            IPP_PAUSE_PRINTER = 0x0010,
            IPP_RESUME_PRINTER = 0x0011,
            IPP_PURGE_JOBS = 0x0012,
            IPP_SET_PRINTER_ATTRIBUTES = 0x0013,
            IPP_SET_JOB_ATTRIBUTES = 0x0014,
            IPP_GET_PRINTER_SUPPORTED_VALUES = 0x0015,
            IPP_CREATE_PRINTER_SUBSCRIPTION = 0x0016,
            IPP_CREATE_JOB_SUBSCRIPTION = 0x0017,
            IPP_GET_SUBSCRIPTION_ATTRIBUTES = 0x0018,
            IPP_GET_SUBSCRIPTIONS = 0x0019,
            IPP_RENEW_SUBSCRIPTION = 0x001A,
            IPP_CANCEL_SUBSCRIPTION = 0x001B,
            IPP_GET_NOTIFICATIONS = 0x001C,
            IPP_SEND_NOTIFICATIONS = 0x001D,
            IPP_GET_RESOURCE_ATTRIBUTES = 0x001E,
            IPP_GET_RESOURCE_DATA = 0x001F,
            IPP_GET_RESOURCES = 0x0020,
            IPP_GET_PRINT_SUPPORT_FILES = 0x0021,
            IPP_ENABLE_PRINTER = 0x0022,
            IPP_DISABLE_PRINTER = 0x0023,
            IPP_PAUSE_PRINTER_AFTER_CURRENT_JOB = 0x0024,
            IPP_HOLD_NEW_JOBS = 0x0025,
            IPP_RELEASE_HELD_NEW_JOBS = 0x0026,
            IPP_DEACTIVATE_PRINTER = 0x0027,
            IPP_ACTIVATE_PRINTER = 0x0028,
            IPP_RESTART_PRINTER = 0x0029,
            IPP_SHUTDOWN_PRINTER = 0x002A,
            IPP_STARTUP_PRINTER = 0x002B,
            IPP_REPROCESS_JOB = 0x002C,
            IPP_CANCEL_CURRENT_JOB = 0x002D,
            IPP_SUSPEND_CURRENT_JOB = 0x002E,
            IPP_RESUME_JOB = 0x002F,
            IPP_PROMOTE_JOB = 0x0030,
            IPP_SCHEDULE_JOB_AFTER = 0x0031,
            IPP_CANCEL_DOCUMENT = 0x0033,
            IPP_GET_DOCUMENT_ATTRIBUTES = 0x0034,
            IPP_GET_DOCUMENTS = 0x0035,
            IPP_DELETE_DOCUMENT = 0x0036,
            IPP_SET_DOCUMENT_ATTRIBUTES = 0x0037,
            IPP_CANCEL_JOBS = 0x0038,
            IPP_CANCEL_MY_JOBS = 0x0039,
            IPP_RESUBMIT_JOB = 0x003A,
            IPP_CLOSE_JOB = 0x003B,
            IPP_IDENTIFY_PRINTER = 0x003C,
            IPP_VALIDATE_DOCUMENT = 0x003D,
            /// <summary>
            /// Values from 0x4000 upward are in the vendor range; the two priority print values lie
            /// in that range.
            /// </summary>
            IPP_PRIVATE = 0x4000,
            IPP_PRIORITY_PRINT_ENTER = 0x4029,
            IPP_PRIORITY_PRINT_EXIT = 0x402A
        }

        /// <summary>
        /// IPP status.
        /// </summary>
        public enum IppStatus : short
        {
            IPP_OK = 0x00,
            IPP_OK_SUBST = 0x01,
            IPP_OK_CONFLICT = 0x02,
            IPP_OK_IGNORED_SUBSCRIPTIONS = 0x03,
            IPP_OK_IGNORED_NOTIFICATIONS = 0x04,
            IPP_OK_TOO_MANY_EVENTS = 0x05,
            IPP_OK_BUT_CANCEL_SUBSCRIPTION = 0x06,
            IPP_OK_EVENTS_COMPLETE = 0x07,
            IPP_REDIRECTION_OTHER_SITE = 0x200,
            IPP_BAD_REQUEST = 0x400,
            IPP_FORBIDDEN = 0x401,
            IPP_NOT_AUTHENTICATED = 0x402,
            IPP_NOT_AUTHORIZED = 0x403,
            IPP_NOT_POSSIBLE = 0x404,
            IPP_TIMEOUT = 0x405,
            IPP_NOT_FOUND = 0x406,
            IPP_GONE = 0x407,
            IPP_REQUEST_ENTITY = 0x408,
            IPP_REQUEST_VALUE = 0x409,
            IPP_DOCUMENT_FORMAT = 0x40A,
            IPP_ATTRIBUTES = 0x40B,
            IPP_URI_SCHEME = 0x40C,
            IPP_CHARSET = 0x40D,
            IPP_CONFLICT = 0x40E,
            IPP_COMPRESSION_NOT_SUPPORTED = 0x40F,
            IPP_COMPRESSION_ERROR = 0x410,
            IPP_DOCUMENT_FORMAT_ERROR = 0x411,
            IPP_DOCUMENT_ACCESS_ERROR = 0x412,
            IPP_ATTRIBUTES_NOT_SETTABLE = 0x413,
            IPP_IGNORED_ALL_SUBSCRIPTIONS = 0x414,
            IPP_TOO_MANY_SUBSCRIPTIONS = 0x415,
            IPP_IGNORED_ALL_NOTIFICATIONS = 0x416,
            IPP_PRINT_SUPPORT_FILE_NOT_FOUND = 0x417,
            IPP_DOCUMENT_PASSWORD_ERROR = 0x418,
            IPP_DOCUMENT_PERMISSION_ERROR = 0x419,
            IPP_DOCUMENT_SECURITY_ERROR = 0x41a,
            IPP_DOCUMENT_UNPRINTABLE_ERROR = 0x41b,
            IPP_INTERNAL_ERROR = 0x500,
            IPP_OPERATION_NOT_SUPPORTED = 0x501,
            IPP_SERVICE_UNAVAILABLE = 0x502,
            IPP_VERSION_NOT_SUPPORTED = 0x503,
            IPP_DEVICE_ERROR = 0x504,
            IPP_TEMPORARY_ERROR = 0x505,
            IPP_NOT_ACCEPTING = 0x506,
            IPP_PRINTER_BUSY = 0x507,
            IPP_ERROR_JOB_CANCELED = 0x508,
            IPP_MULTIPLE_JOBS_NOT_SUPPORTED = 0x509,
            IPP_PRINTER_IS_DEACTIVATED = 0x50a,
            IPP_TOO_MANY_JOBS = 0x50b,
            IPP_TOO_MANY_DOCUMENTS = 0x50c,
            IPP_AUTHENTICATION_CANCELED = 0x1000,
            IPP_PKI_ERROR = 0x1001,
            IPP_UPGRADE_REQUIRED = 0x1002
        }

        /// <summary>
        /// IPP job states.
        /// </summary>
        public enum IppJobState : int
        {
            /// <summary>
            /// The job states start at 3; no value here is 0, so a zero read from a message has no
            /// name in this enum.
            /// </summary>
            IPP_JOB_PENDING = 0x03,
            IPP_JOB_HELD = 0x04,
            IPP_JOB_PROCESSING = 0x05,
            IPP_JOB_STOPPED = 0x06,
            IPP_JOB_CANCELED = 0x07,
            IPP_JOB_ABORTED = 0x08,
            IPP_JOB_COMPLETED = 0x09
        }

        /// <summary>
        /// IPP document states.
        /// </summary>
        public enum IppDocumentState : int
        {
            /// <summary>
            /// Uses the same numbers as the job states for the matching states, and leaves out 4
            /// and 6.
            /// </summary>
            IPP_DOCUMENT_PENDING = 0x03,
            IPP_DOCUMENT_PROCESSING = 0x05,
            IPP_DOCUMENT_CANCELED = 0x07,
            IPP_DOCUMENT_ABORTED = 0x08,
            IPP_DOCUMENT_COMPLETED = 0x09
        }

        //IPP Finishings
        /// <summary>
        /// IPP finishings.
        /// </summary>
        public enum IppFinishings : int
        {
            /// <summary>
            /// Finishing values are sent as enum attributes, four-byte integers under tag 0x23.
            /// </summary>
            IPP_FINISHINGS_NONE = 3,                        // No additional operation required to finish the job
            IPP_FINISHINGS_STAPLE = 4,                      // Staple the paper stock
            IPP_FINISHINGS_PUNCH = 5,                       // Punch holes in the paper stock
            IPP_FINISHINGS_COVER = 6,                       // Apply a cover
            IPP_FINISHINGS_BIND = 7,                        // Bind the pages 
            IPP_FINISHINGS_SADDLE_STITCH = 8,               // Join the paper stock along the middle of their edges with 1 or more staples
            IPP_FINISHINGS_EDGE_STITCH = 9,                 // Join the paper stock along the most parallel edge with 1 or more staples
            IPP_FINISHINGS_FOLD = 10,                       // Fold the paper stock
            IPP_FINISHINGS_TRIM = 11,                       // Trim the paper stock
            IPP_FINISHINGS_BALE = 12,                       // Bale the paper stock
            IPP_FINISHINGS_BOOKLET_MAKER = 13,              // Join the sheets into a booklet, fold, and may saddle stitch the sheets
            IPP_FINISHINGS_JOG_OFFSET = 14,                 // Offset
            IPP_FINISHINGS_COAT = 15,                       // Coat the print with a substance for protection
            IPP_FINISHINGS_LAMINATE = 16,                   // Laminate the paper stock
            IPP_FINISHINGS_STAPLE_TOP_LEFT = 20,            // Staple the paper stock near the top left corner of the paper stock with one or more staples
            IPP_FINISHINGS_STAPLE_BOTTOM_LEFT = 21,         // Staple the paper stock near the bottom left corner of the paper stock with one or more staples
            IPP_FINISHINGS_STAPLE_TOP_RIGHT = 22,           // Staple the paper stock near the top right corner of the paper stock with one or more staples
            IPP_FINISHINGS_STAPLE_BOTTOM_RIGHT = 23,        // Staple the paper stock near the bottom right corner of the paper stock with one or more staples
            IPP_FINISHINGS_EDGE_STITCH_LEFT = 24,           // Join the paper along the left edge with one or more staples
            IPP_FINISHINGS_EDGE_STITCH_TOP = 25,            // Join the paper along the top edge with one or more staples
            IPP_FINISHINGS_EDGE_STITCH_RIGHT = 26,          // Join the paper along the right edge with one or more staples
            IPP_FINISHINGS_EDGE_STITCH_BOTTOM = 27,         // Join the paper along the bottom edge with one or more staples
            IPP_FINISHINGS_STAPLE_DUAL_LEFT = 28,           // Staple the paper stock near the left edge of the paper stock with two staples
            IPP_FINISHINGS_STAPLE_DUAL_TOP = 29,            // Staple the paper stock near the top edge of the paper stock with two staples
            IPP_FINISHINGS_STAPLE_DUAL_RIGHT = 30,          // Staple the paper stock near the right edge of the paper stock with two staples
            IPP_FINISHINGS_STAPLE_DUAL_BOTTOM = 31,         // Staple the paper stock near the middle bottom edge of the paper stock with two staples
            IPP_FINISHINGS_STAPLE_TRIPLE_LEFT = 32,         // Staple the paper stock near the middle left edge of the paper stock with three staples
            IPP_FINISHINGS_STAPLE_TRIPLE_TOP = 33,          // Staple the paper stock near the middle top edge of the paper stock with three staples
            IPP_FINISHINGS_STAPLE_TRIPLE_RIGHT = 34,        // Staple the paper stock near the middle right edge of the paper stock with three staples
            IPP_FINISHINGS_STAPLE_TRIPLE_BOTTOM = 35,       // Staple the paper stock near the middle bottom edge of the paper stock with three staples
            IPP_FINISHINGS_BIND_LEFT = 50,                  // Bind the paper stock along the left edge
            IPP_FINISHINGS_BIND_TOP = 51,                   // Bind the paper stock along the top edge
            IPP_FINISHINGS_BIND_RIGHT = 52,                 // Bind the paper stock along the right edge
            IPP_FINISHINGS_BIND_BOTTOM = 53,                // Bind the paper stock along the bottom edge
            IPP_FINISHINGS_TRIM_AFTER_PAGES = 60,           // Trim the edges of each page in the document
            IPP_FINISHINGS_TRIM_AFTER_DOCUMENTS = 61,       // Trim the edges of each document
            IPP_FINISHINGS_TRIM_AFTER_COPIES = 62,          // Trim the edges of each copy
            IPP_FINISHINGS_TRIM_AFTER_JOB = 63,             // Trim all the paper stock in the job together
            IPP_FINISHINGS_PUNCH_TOP_LEFT = 70,             // Punch holes in the paper near its top left corner
            IPP_FINISHINGS_PUNCH_BOTTOM_LEFT = 71,          // Punch holes in the paper near its bottom left corner
            IPP_FINISHINGS_PUNCH_TOP_RIGHT = 72,            // Punch holes in the paper near its top right corner
            IPP_FINISHINGS_PUNCH_BOTTOM_RIGHT = 73,         // Punch holes in the paper near its bottom right corner
            IPP_FINISHINGS_PUNCH_DUAL_LEFT = 74,            // Punch  two holes in the paper along its left edge
            IPP_FINISHINGS_PUNCH_DUAL_TOP = 75,             // Punch  two holes in the paper along its top edge
            IPP_FINISHINGS_PUNCH_DUAL_RIGHT = 76,           // Punch  two holes in the paper along its right edge
            IPP_FINISHINGS_PUNCH_DUAL_BOTTOM = 77,          // Punch  two holes in the paper along its bottom edge
            IPP_FINISHINGS_PUNCH_TRIPLE_LEFT = 78,          // Punch three holes in the paper along its left edge
            IPP_FINISHINGS_PUNCH_TRIPLE_TOP = 79,           // Punch three holes in the paper along its top edge
            IPP_FINISHINGS_PUNCH_TRIPLE_RIGHT = 80,         // Punch three holes in the paper along its right edge
            IPP_FINISHINGS_PUNCH_TRIPLE_BOTTOM = 81,        // Punch three holes in the paper along its bottom edge
            IPP_FINISHINGS_PUNCH_QUAD_LEFT = 82,            // Punch four holes in the paper along its left edge
            IPP_FINISHINGS_PUNCH_QUAD_TOP = 83,             // Punch four holes in the paper along its top edge
            IPP_FINISHINGS_PUNCH_QUAD_RIGHT = 84,           // Punch four holes in the paper along its right edge
            IPP_FINISHINGS_PUNCH_QUAD_BOTTOM = 85,          // Punch four holes in the paper along its bottom edge
            IPP_FINISHINGS_PUNCH_MULTIPLE_LEFT = 86,        // Punch multiple holes in the paper along its left edge
            IPP_FINISHINGS_PUNCH_MULTIPLE_TOP = 87,         // Punch multiple holes in the paper along its top edge
            IPP_FINISHINGS_PUNCH_MULTIPLE_RIGHT = 88,       // Punch multiple holes in the paper along its right edge
            IPP_FINISHINGS_PUNCH_MULTIPLE_BOTTOM = 89,      // Punch multiple holes in the paper along its bottom edge
            IPP_FINISHINGS_FOLD_ACCORDION = 90,             // Accordion fold paper stock
            IPP_FINISHINGS_FOLD_DOUBLE_GATE = 91,           // Double gate fold paper stock
            IPP_FINISHINGS_FOLD_GATE = 92,                  // Gate fold paper stock
            IPP_FINISHINGS_FOLD_HALF = 93,                  // Half fold paper stock
            IPP_FINISHINGS_FOLD_HALF_Z = 94,                // Half Z fold paper stock
            IPP_FINISHINGS_FOLD_LEFT_GATE = 95,             // Left gate fold paper stock
            IPP_FINISHINGS_FOLD_LETTER = 96,               // Letter fold paper stock
            IPP_FINISHINGS_FOLD_PARALLEL = 97,              // Parallel fold paper stock
            IPP_FINISHINGS_FOLD_POSTER = 98,                // Poster fold paper stock
            IPP_FINISHINGS_FOLD_RIGHT_GATE = 99,            // Right gate fold paper stock
            IPP_FINISHINGS_FOLD_Z = 100,                    // Z fold paper stock
            IPP_FINISHINGS_FOLD_ENGINEERING_Z = 101        // Engineering Z fold paper stock

        };

        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNameCharSet = "attributes-charset";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNameNaturalLanguage = "attributes-natural-language";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNamePrinterUri = "printer-uri";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNamePriorityPrintAuthCookie = "priority-print-auth-cookie";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNameDocumentUri = "document-uri";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNameJobId = "job-id";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNamePrintUriUserName = "print-uri-user-name";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNamePrintUriPassword = "print-uri-password";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNamePrintUriCookie = "print-uri-cookie";
        /// <summary>
        /// IPP operation attribute name.
        /// </summary>
        public static readonly string AttributeNameDocumentFormat = "document-format";

        /// <summary>
        /// Defines IPP.
        /// </summary>
        public static class ColorMode
        {
            public const string auto = "auto";
            public const string color = "color";
            public const string monochrome = "monochrome";
            /// <summary>
            /// A mutable public list; any caller can change it, which changes it for every later
            /// reader.
            /// </summary>
            public static List<string> ColorModes = new List<string> { auto, color, monochrome };
        }
    }
}
