namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecupererFichierResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecupererFichierResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] RecupererFichierResult;
        
        public RecupererFichierResponse() {
        }
        
        public RecupererFichierResponse(byte[] RecupererFichierResult) {
            this.RecupererFichierResult = RecupererFichierResult;
        }
    }
}
