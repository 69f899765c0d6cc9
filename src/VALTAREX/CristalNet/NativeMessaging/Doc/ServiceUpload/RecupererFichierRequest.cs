namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RecupererFichier", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RecupererFichierRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Domaine;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Utilisateur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Nom;
        
        public RecupererFichierRequest() {
        }
        
        public RecupererFichierRequest(string Domaine, string Utilisateur, string Nom) {
            this.Domaine = Domaine;
            this.Utilisateur = Utilisateur;
            this.Nom = Nom;
        }
    }
}
