namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TelechargerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class TelechargerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] TelechargerResult;
        
        public TelechargerResponse() {
        }
        
        public TelechargerResponse(byte[] TelechargerResult) {
            this.TelechargerResult = TelechargerResult;
        }
    }
}
