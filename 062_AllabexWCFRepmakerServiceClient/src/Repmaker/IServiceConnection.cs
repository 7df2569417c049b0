namespace Allabex.WCF.RepmakerService.Client.Repmaker {
    using System;
    
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://allabex.ru", ConfigurationName="Repmaker.IServiceConnection", SessionMode=System.ServiceModel.SessionMode.Required)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface IServiceConnection {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://allabex.ru/IServiceConnection/Connect", ReplyAction="http://allabex.ru/IServiceConnection/ConnectResponse")]
        bool Connect(Allabex.WCF.Common.ClientInfo clientInfo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://allabex.ru/IServiceConnection/Disconnect", ReplyAction="http://allabex.ru/IServiceConnection/DisconnectResponse")]
        void Disconnect();
    }
}
