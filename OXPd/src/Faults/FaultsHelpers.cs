/*
 * Turns exceptions from OXPd SOAP calls into readable text and sorts faults by sub-code.
 * GetSoapExceptionDetails walks an exception and its chain of inner exceptions into one string.
 * Each public Is...Fault method passes one FaultSubCode value to IsFaultSubCode, which compares it
 * with the fault's sub-code name.
 */
namespace OXPd.Faults
{
	using System;
    using System.ServiceModel;
    using System.Text;



/// <summary>
/// Methods to help handle OXPd faults.
/// </summary>
public class FaultsHelpers
{
	/// <summary>
	/// Returns all exception details including inner exception details.
	/// /// </summary>
	/// <param name="e"></param>
	/// <returns></returns>
	public static string GetSoapExceptionDetails(Exception e)
	{
		// e must not be null. Each level writes its type name and message, then code, sub-code and
		// reason lines when it is a FaultException. An inner exception's full text follows after
		// "--InnerException: ", so the prefix repeats at every nesting level.
		StringBuilder sb = new StringBuilder();

		sb.Append(e.GetType());
		sb.Append(": ");
		sb.AppendLine(e.Message);

		if (e is FaultException)
		{
			FaultException fe = e as FaultException;
			if (fe != null)
			{
				if (fe.Code != null) 
				{
					sb.AppendLine("Fault Code: " + fe.Code.Name);
				}
				if (fe.Code.SubCode != null)
				{
					sb.AppendLine("Fault SubCode: " + fe.Code.SubCode.Name);
				}
				if (fe.Reason != null)
				{
					sb.AppendLine("Fault Reason: " + fe.Reason);
				}
			}
		}
		if (e.InnerException != null)
		{
			sb.AppendLine("--InnerException: " + GetSoapExceptionDetails(e.InnerException));
		}
		return sb.ToString();
	}


	private static bool IsFaultSubCode(System.Exception e, FaultSubCode faultSubCode)
	{
		if (e is FaultException)
		{
			FaultException fe = e as FaultException;
			if (fe != null && fe.Code != null && fe.Code.SubCode != null)
			{
				// The string comparison is exact and case-sensitive: the sub-code name must equal
				// faultSubCode's string form. Non-fault exceptions, and faults with no code or no
				// sub-code, fall through to false.
				return fe.Code.SubCode.Name == faultSubCode.ToString();
			}
		}
		return false;
	}
	public static bool IsInternalErrorFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.InternalError);
	}
	public static bool IsIllegalOperationFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.IllegalOperation);
	}
	public static bool IsConcurrencyFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.Concurrency);
	}
	public static bool IsRequiredElementMissingFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.RequiredElementMissing);
	}
	public static bool IsInvalidParameterFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.InvalidParameter);
	}
	public static bool IsInvalidUIContextIdFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.InvalidUIContextId);
	}
	public static bool IsUnsupportedFeatureFault(System.Exception e)
	{
		return IsFaultSubCode(e, FaultSubCode.UnsupportedFeature);
	}
}
}
