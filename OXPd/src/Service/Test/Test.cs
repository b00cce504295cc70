namespace OXPd.Service.Test {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    public enum BrowserState {
        
        /// <remarks/>
        Idle,
        
        /// <remarks/>
        Inactive,
        
        /// <remarks/>
        Loading,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", ConfigurationName="OXPd.Service.Test.ITestService")]
    public interface ITestService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEc" +
            "hoString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEc" +
            "hoString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        string SyncEchoString(string message, uint millisecondsDelay);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEc" +
            "hoString", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEc" +
            "hoString")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void AsyncEchoString(string message, uint millisecondsDelay, OXPd.Common.WebResourceWithTimeout callback);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEc" +
            "hoBinary", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SyncEc" +
            "hoBinary")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        SyncEchoBinaryResponse SyncEchoBinary(SyncEchoBinaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEc" +
            "hoBinary", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/AsyncEc" +
            "hoBinary")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        AsyncEchoBinaryResponse AsyncEchoBinary(AsyncEchoBinaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Execute" +
            "JavaScript", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Execute" +
            "JavaScript")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        string ExecuteJavaScript(string uiContextId, string script);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Get" +
            "BrowserState", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Get" +
            "BrowserState")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        BrowserState GetBrowserState();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Get" +
            "ScreenCapture", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Get" +
            "ScreenCapture")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        GetScreenCaptureResponse GetScreenCapture(GetScreenCaptureRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Press" +
            "Key", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Press" +
            "Key")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void PressKey(KeyCode keyCode, bool isAltPressed, bool isControlPressed, bool isShiftPressed);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Press" +
            "Screen", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Press" +
            "Screen")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void PressScreen(ushort xCoordinate, ushort yCoordinate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetCaret" +
            "", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetCaret" +
            "")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void SetCaret(bool visible);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/IsServ" +
            "iceEnabled", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/IsServ" +
            "iceEnabled")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="enabled")]
        bool IsServiceEnabled();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Enable" +
            "Service", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Enable" +
            "Service")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void EnableService();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Disab" +
            "leService", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Disab" +
            "leService")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void DisableService();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetTes" +
            "tStatistics", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetTes" +
            "tStatistics")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="outPayload")]
        OXPd.Common.XMLElementContainer GetTestStatistics(OXPd.Common.XMLElementContainer payload);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetTes" +
            "tConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/GetTes" +
            "tConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="payload")]
        OXPd.Common.XMLElementContainer GetTestConfiguration();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Launch" +
            "AppAccessPoint", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/Launch" +
            "AppAccessPoint")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void LaunchAppAccessPoint(string appAccessPointId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetTes" +
            "tConfiguration", ReplyAction="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestService/SetTes" +
            "tConfiguration")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void SetTestConfiguration(OXPd.Common.XMLElementContainer payload);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14", ConfigurationName="OXPd.Service.Test.ITestServiceCallback")]
    public interface ITestServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestServ" +
            "ice/AsyncEchoStringComplete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void AsyncEchoStringComplete(string message);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14/ITestServ" +
            "ice/AsyncEchoBinaryComplete")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(OXPd.Common.WebResource))]
        void AsyncEchoBinaryComplete(AsyncEchoBinaryComplete request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/test/2010/04/14")]
    public enum KeyCode {
        
        /// <remarks/>
        AKey,
        
        /// <remarks/>
        BKey,
        
        /// <remarks/>
        CKey,
        
        /// <remarks/>
        DKey,
        
        /// <remarks/>
        EKey,
        
        /// <remarks/>
        FKey,
        
        /// <remarks/>
        GKey,
        
        /// <remarks/>
        HKey,
        
        /// <remarks/>
        IKey,
        
        /// <remarks/>
        JKey,
        
        /// <remarks/>
        KKey,
        
        /// <remarks/>
        LKey,
        
        /// <remarks/>
        MKey,
        
        /// <remarks/>
        NKey,
        
        /// <remarks/>
        OKey,
        
        /// <remarks/>
        PKey,
        
        /// <remarks/>
        QKey,
        
        /// <remarks/>
        RKey,
        
        /// <remarks/>
        SKey,
        
        /// <remarks/>
        TKey,
        
        /// <remarks/>
        UKey,
        
        /// <remarks/>
        VKey,
        
        /// <remarks/>
        WKey,
        
        /// <remarks/>
        XKey,
        
        /// <remarks/>
        YKey,
        
        /// <remarks/>
        ZKey,
        
        /// <remarks/>
        ZeroKey,
        
        /// <remarks/>
        OneKey,
        
        /// <remarks/>
        TwoKey,
        
        /// <remarks/>
        ThreeKey,
        
        /// <remarks/>
        FourKey,
        
        /// <remarks/>
        FiveKey,
        
        /// <remarks/>
        SixKey,
        
        /// <remarks/>
        SevenKey,
        
        /// <remarks/>
        EightKey,
        
        /// <remarks/>
        NineKey,
        
        /// <remarks/>
        BackQuoteKey,
        
        /// <remarks/>
        MinusKey,
        
        /// <remarks/>
        EqualsKey,
        
        /// <remarks/>
        LeftBracketKey,
        
        /// <remarks/>
        RightBracketKey,
        
        /// <remarks/>
        BackslashKey,
        
        /// <remarks/>
        SemicolonKey,
        
        /// <remarks/>
        SingleQuoteKey,
        
        /// <remarks/>
        CommaKey,
        
        /// <remarks/>
        PeriodKey,
        
        /// <remarks/>
        ForwardslashKey,
        
        /// <remarks/>
        SpaceKey,
        
        /// <remarks/>
        EscKey,
        
        /// <remarks/>
        DeleteKey,
        
        /// <remarks/>
        BackspaceKey,
        
        /// <remarks/>
        TabKey,
        
        /// <remarks/>
        CapsLockKey,
        
        /// <remarks/>
        EnterKey,
        
        /// <remarks/>
        UpArrowKey,
        
        /// <remarks/>
        DownArrowKey,
        
        /// <remarks/>
        LeftArrowKey,
        
        /// <remarks/>
        RightArrowKey,
        
        /// <remarks/>
        StartKey,
        
        /// <remarks/>
        ResetKey,
        
        /// <remarks/>
        StopKey,
        
        /// <remarks/>
        SleepKey,
        
        /// <remarks/>
        AtSignKey,
        
        /// <remarks/>
        AsteriskKey,
        
        /// <remarks/>
        PoundSignKey,
        
        /// <remarks/>
        ClearKey,
        
        /// <remarks/>
        BackKey,
        
        /// <remarks/>
        HelpKey,
        
        /// <remarks/>
        MenuKey,
        
        /// <remarks/>
        OKKey,
        
        /// <remarks/>
        InfoKey,
        
        /// <remarks/>
        MessageKey,
        
        /// <remarks/>
        SignInOutKey,
    }
}
