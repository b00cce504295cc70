/*
 * Base for the Scan servers' report events. It converts the device's string-valued function
 * version to the common library's integer form for DevReportEventArgs, and it keeps the
 * application setting the report belongs to.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    /// <summary>
    /// A report of a device to a Scan application, with the application's setting (as ScanDevRequestEventArgs).
    /// </summary>
    public abstract class ScanDevReportEventArgs : DevReportEventArgs
    {
        /// <summary>
        /// May be null: ScanServerBase passes null for panel dialog close reports.
        /// </summary>
        private GeneralBrowserApplicationSettingInfo m_ApplicationSettingInfo;

        /// <summary>
        /// The version is converted by a static method because the conversion has to run inside the
        /// base constructor call, before this object's own fields exist.
        /// </summary>
        public ScanDevReportEventArgs(string ipAddress, string macAddress, SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
            m_ApplicationSettingInfo = applicationSettingInfo;
        }

        /// <summary>
        /// Throws ArgumentNullException on a null version and a FormatException from Int32.Parse on
        /// non-numeric fields. For example, Major "2" and Minor "10" become 2 and 10, and the
        /// application type number is cast straight to the enum.
        /// </summary>
        private static FunctionVersion ToFunctionVersion(SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = (ApplicationType)Int32.Parse(source.ApplicationType);
            version.Major = Int32.Parse(source.Major);
            version.Minor = Int32.Parse(source.Minor);
            version.Special = source.Special;
            return version;
        }

        public GeneralBrowserApplicationSettingInfo ApplicationSettingInfo
        {
            get { return m_ApplicationSettingInfo; }
        }
    }
}
