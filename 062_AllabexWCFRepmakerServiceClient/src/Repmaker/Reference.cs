namespace Allabex.WCF.RepmakerService.Client.Repmaker {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class RepmakerServiceClient : System.ServiceModel.DuplexClientBase<Allabex.WCF.RepmakerService.Client.Repmaker.IRepmakerService>, Allabex.WCF.RepmakerService.Client.Repmaker.IRepmakerService {
        
        public RepmakerServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public bool Connect(Allabex.WCF.Common.ClientInfo clientInfo) {
            return base.Channel.Connect(clientInfo);
        }
        
        public void Disconnect() {
            base.Channel.Disconnect();
        }
        
        public System.Collections.Generic.Dictionary<string, byte[]>[] GenerateReport(out string protocol, Allabex.Core.Repmaker.ReportParams reportParams) {
            return base.Channel.GenerateReport(out protocol, reportParams);
        }
        
        public void BreakReportGenerating() {
            base.Channel.BreakReportGenerating();
        }
    }
}
