/*
 * Forms the abstract base for device report event arguments. It turns the interface
 * FunctionVersion, whose numbers arrive as strings, into the common-library FunctionVersion before
 * the base constructor runs.
 */
using System;
using System.Runtime;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    public abstract class LinkDevReportEventArgs : DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DevReportEventArgs
    {
		public LinkDevReportEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion) :
			base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
        }

        /// <summary>
        /// Static because it runs inside the constructor's base call. For example, Major "2" and
        /// Minor "10" become 2 and 10. Non-numeric text makes int.Parse throw FormatException, and
        /// a null string makes it throw ArgumentNullException.
        /// </summary>
        private static DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion ToFunctionVersion(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
            {
                throw new System.ArgumentNullException("source");
            }

            DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion result = new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.FunctionVersion();
            result.ApplicationType = (DRADEVIO.OpenAPISDK.CommonLibrary.Facade.ApplicationType)int.Parse(source.ApplicationType);
            result.Major = int.Parse(source.Major);
            result.Minor = int.Parse(source.Minor);
            // Special is copied as it stands, without any parsing.
            result.Special = source.Special;

            return result;
        }
    }
}
