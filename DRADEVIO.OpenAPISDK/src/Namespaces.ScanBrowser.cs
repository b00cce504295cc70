// Namespaces that the ScanBrowser 4.x converters of the Scan library (085) import but whose types are not in the tree.
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.Convert { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Const { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.MFPLogInfoNS { }
