/*
 * Maps the SDK's CommonLibrarySetting to the same-named type in the version 4.9 message library.
 * It copies LogInfo and CheckDataInfo through a new CopyValue into a fresh object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class InitCommonLibrarySettingParameter
    {
        public InitCommonLibrarySettingParameter()
        {
        }
        public static MessageGeneralBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns read CommonLibrarySetting.X because the source and target types share a
            // simple name, though they live in different namespaces.
            string[,] matrix = {
								{"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
								{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}							   };

            MessageGeneralBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageGeneralBrowser4_9Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // The flag is true because the output is the message type.
            new CopyValue().CopyTo(true, matrix, input, output);
            return output;
        }
    }
}
