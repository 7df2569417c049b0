using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using Allabex.WCF.RepmakerService.Common;
using Allabex.Core.Repmaker;
using Allabex.WCF.Common;

namespace Allabex.WCF.RepmakerService.Client.Repmaker
{
    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [ServiceContract(Namespace = "http://allabex.ru", ConfigurationName = "Repmaker.IRepmakerService", SessionMode = SessionMode.Required,CallbackContract =  typeof(IRepmakerServiceCallback))]
    public interface IRepmakerService
    {
        [OperationContract(Action = "http://allabex.ru/IServiceConnection/Connect", ReplyAction = "http://allabex.ru/IServiceConnection/ConnectResponse")]
        bool Connect(ClientInfo clientInfo);

        [OperationContract(Action = "http://allabex.ru/IServiceConnection/Disconnect", ReplyAction = "http://allabex.ru/IServiceConnection/DisconnectResponse")]
        void Disconnect();

        [OperationContract(Action = "http://allabex.ru/IRepmakerService/GenerateReport", ReplyAction = "http://allabex.ru/IRepmakerService/GenerateReportResponse")]
        Dictionary<string, byte[]>[] GenerateReport(out string protocol, ReportParams reportParams);

        [OperationContract(Action = "http://allabex.ru/IRepmakerService/BreakReportGenerating", ReplyAction = "http://allabex.ru/IRepmakerService/BreakReportGeneratingResponse")]
        void BreakReportGenerating();
    }

    [GeneratedCode("System.ServiceModel", "3.0.0.0")]
    public interface IRepmakerServiceCallback
    {
        [OperationContract(IsOneWay = true, Action = "http://allabex.ru/IRepmakerService/OnGenerateReport")]
        void OnGenerateReport(CallbackEventArgs args);

        [OperationContract(IsOneWay = true, Action = "http://allabex.ru/IRepmakerService/OnConnectionAction")]
        void OnConnectionAction(ConnectionEventArgs args);

    }
}
