/*
 * Converts the SDK Confirm request into the version 3.5 message and converts the message response
 * back into the SDK result. Each method builds a fresh output object and hands its own table to
 * CopyValue.CopyTo: ToReqMessage passes the request table with true, and ToResSdkIF passes the
 * response table with false.
 */
using i_Unit1 = DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtConfirmNS;
using i_Unit2 = DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtConfirmNS;
using o_Unit1 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;
using o_Unit2 = DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
	class ConfirmParameter
	{
		/// <summary>
		/// In both tables the left column holds the message path and the right column the SDK path,
		/// whichever way the data moves.
		/// </summary>
		string[,] ReqParameterTable;
		string[,] ResParameterTable;

		public ConfirmParameter()
		{
			ReqParameterTable = new string[,]
				{
					{ "AppReqExtConfirm.Session"                       , "ReqConfirm.Session"                     },
					{ "AppReqExtConfirm.ApplicationRegistration"       , "ReqConfirm.ApplicationRegistration"     },
					{ "AppReqExtConfirm.Item"                          , "ReqConfirmNS.Item"                      },
				};

			ResParameterTable = new string[,]
				{
					{ "AppResExtConfirm.Result"                        , "ResConfirm.Result"                      },
					{ "AppResExtConfirm.Item"                          , "ResConfirm.Item"                        },
				};
		}

		public i_Unit1.AppReqExtConfirm ToReqMessage(o_Unit2.ReqConfirm input)
		{
			i_Unit1.AppReqExtConfirm output = new i_Unit1.AppReqExtConfirm();

			// リフレクションによるデータ移送
			new CopyValue().CopyTo(true, ReqParameterTable, input, output);

			// Only the fields listed in ReqParameterTable are filled here. FunctionVersion is set
			// by the caller.
			return output;
		}

		public o_Unit1.ResConfirm ToResSdkIF(i_Unit2.AppResExtConfirm input)
		{
			o_Unit1.ResConfirm output = new o_Unit1.ResConfirm();

			// リフレクションによるデータ移送
			new CopyValue().CopyTo(false, ResParameterTable, input, output);

			return output;
		}
	}
}
