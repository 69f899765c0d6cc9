namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Ajouter", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AjouterRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Utilisateur;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Action;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Document;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Fichier;
        
        public AjouterRequest() {
        }
        
        public AjouterRequest(string Utilisateur, string Action, string Document, string Fichier) {
            this.Utilisateur = Utilisateur;
            this.Action = Action;
            this.Document = Document;
            this.Fichier = Fichier;
        }
    }
}
