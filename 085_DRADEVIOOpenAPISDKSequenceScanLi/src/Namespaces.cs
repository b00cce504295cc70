// Namespaces of this library that the sources import but whose types are not in the tree.
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobSettingNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS.ScanBrowserNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.DebugNS.ScanNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS.CommonNS.Setting { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.MessageNS.NotifyNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqDisconnectNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDeviceInfoNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqJobStatusNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyCloseScreenNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResDisconnectNS { }
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDeviceInfoNS { }
