namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AjouterResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AjouterResponse {
        
        public AjouterResponse() {
        }
    }
}
