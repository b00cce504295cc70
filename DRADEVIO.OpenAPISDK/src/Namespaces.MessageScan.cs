// Namespaces that the Scan sequence library's message converters (085 MessageScan) import but whose types are not in the tree.
namespace DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.CheckDataInfoNS { }
namespace DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.LogInfoNS { }
namespace DRADEVIO.OpenAPISDK.MessageScan2_2Library.InFuncMsgLib { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.CommonUtil { }
