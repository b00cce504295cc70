/*
 * Converts counter data requests into MessageOtherA3_5Library form and responses back into SDK
 * form, using CopyValue path tables. Each table holds the message path in column 0 and the SDK
 * path in column 1, and the direction flag passed to CopyTo picks which column is read.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
	internal class GetCounterDataParameter
	{
		private readonly string[,] ReqParameterTable;
		private readonly string[,] ResParameterTable;

		public GetCounterDataParameter()
		{
			ReqParameterTable = new string[2, 2];
			ReqParameterTable[0, 0] = "AppReqExtGetCounterData.ApplicationRegistration";		ReqParameterTable[0, 1] = "ReqGetCounterData.ApplicationRegistration";
			ReqParameterTable[1, 0] = "AppReqExtGetCounterData.Type";					ReqParameterTable[1, 1] = "ReqGetCounterData.Type";

			ResParameterTable = new string[4, 2];
			ResParameterTable[0, 0] = "AppResExtGetCounterData.Result";					ResParameterTable[0, 1] = "ResGetCounterData.Result";
			ResParameterTable[1, 0] = "AppResExtGetCounterData.Type";					ResParameterTable[1, 1] = "ResGetCounterData.Type";
			ResParameterTable[2, 0] = "AppResExtGetCounterData.FileName";					ResParameterTable[2, 1] = "ResGetCounterData.FileName";
			ResParameterTable[3, 0] = "AppResExtGetCounterData.theSignedForm";				ResParameterTable[3, 1] = "ResGetCounterData.theSignedForm";
		}

		public IF.ResGetCounterDataNS.ResGetCounterData ToResSdkIF(MessageOtherA3_5Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData input)
		{
			IF.ResGetCounterDataNS.ResGetCounterData result = new IF.ResGetCounterDataNS.ResGetCounterData();
			CopyValue copyvalue = new CopyValue(false);
			copyvalue.CopyTo(false, ResParameterTable, input, result);
			// FileStream is not in ResParameterTable; it is assigned directly after the table
			// copy, so it does not go through the reflective conversion. A null input throws in
			// CopyTo before this line is reached.
			result.FileStream = input.FileStream;
			return result;
		}

		public MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData ToReqMessage(IF.ReqGetCounterDataNS.ReqGetCounterData input)
		{
			MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData result = new MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData();
			CopyValue copyvalue = new CopyValue();
			// True reads column 1 from the SDK request and writes column 0 on the message object.
			copyvalue.CopyTo(true, ReqParameterTable, input, result);
			return result;
		}
	}
}
