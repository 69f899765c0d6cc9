namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Telecharger", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TelechargerRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Nom;
        
        public TelechargerRequest() {
        }
        
        public TelechargerRequest(string Nom) {
            this.Nom = Nom;
        }
    }
}
