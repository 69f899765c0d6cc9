namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AuditsSoapClient : System.ServiceModel.ClientBase<AuditsSoap>, AuditsSoap {
        
        private System.ServiceModel.ClientBase<AuditsSoap>.BeginOperationDelegate onBeginAjouterDelegate;
        
        private System.ServiceModel.ClientBase<AuditsSoap>.EndOperationDelegate onEndAjouterDelegate;
        
        private System.Threading.SendOrPostCallback onAjouterCompletedDelegate;
        
        /// <summary>
        ///Implémentez cette méthode partielle pour configurer le point de terminaison de service.
        ///</summary>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public AuditsSoapClient() {
        }
        
        public AuditsSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public AuditsSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuditsSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AuditsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<AjouterCompletedEventArgs> AjouterCompleted;
        
        public AjouterResponse Ajouter(AjouterRequest request) {
            return base.Channel.Ajouter(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAjouter(AjouterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAjouter(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AjouterResponse EndAjouter(System.IAsyncResult result) {
            return base.Channel.EndAjouter(result);
        }
        
        private System.IAsyncResult OnBeginAjouter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AjouterRequest request = ((AjouterRequest)(inValues[0]));
            return this.BeginAjouter(request, callback, asyncState);
        }
        
        private object[] OnEndAjouter(System.IAsyncResult result) {
            AjouterResponse retVal = this.EndAjouter(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAjouterCompleted(object state) {
            if ((this.AjouterCompleted != null)) {
                System.ServiceModel.ClientBase<AuditsSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<AuditsSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AjouterCompleted(this, new AjouterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void AjouterAsync(AjouterRequest request) {
            this.AjouterAsync(request, null);
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void AjouterAsync(AjouterRequest request, object userState) {
            if ((this.onBeginAjouterDelegate == null)) {
                this.onBeginAjouterDelegate = new System.ServiceModel.ClientBase<AuditsSoap>.BeginOperationDelegate(this.OnBeginAjouter);
            }
            if ((this.onEndAjouterDelegate == null)) {
                this.onEndAjouterDelegate = new System.ServiceModel.ClientBase<AuditsSoap>.EndOperationDelegate(this.OnEndAjouter);
            }
            if ((this.onAjouterCompletedDelegate == null)) {
                this.onAjouterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAjouterCompleted);
            }
            base.InvokeAsync(this.onBeginAjouterDelegate, new object[] {
                        request}, this.onEndAjouterDelegate, this.onAjouterCompletedDelegate, userState);
        }
    }
}
