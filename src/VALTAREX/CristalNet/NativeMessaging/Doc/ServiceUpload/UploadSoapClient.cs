namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UploadSoapClient : System.ServiceModel.ClientBase<UploadSoap>, UploadSoap {
        
        private System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate onBeginRecupererFichierDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate onEndRecupererFichierDelegate;
        
        private System.Threading.SendOrPostCallback onRecupererFichierCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate onBeginObtenirTailleDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate onEndObtenirTailleDelegate;
        
        private System.Threading.SendOrPostCallback onObtenirTailleCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate onBeginTelechargerDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate onEndTelechargerDelegate;
        
        private System.Threading.SendOrPostCallback onTelechargerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate onBeginFermerDelegate;
        
        private System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate onEndFermerDelegate;
        
        private System.Threading.SendOrPostCallback onFermerCompletedDelegate;
        
        /// <summary>
        ///Implémentez cette méthode partielle pour configurer le point de terminaison de service.
        ///</summary>
        static partial void ConfigureEndpoint(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint, System.ServiceModel.Description.ClientCredentials clientCredentials);
        
        public UploadSoapClient() {
        }
        
        public UploadSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UploadSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UploadSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<RecupererFichierCompletedEventArgs> RecupererFichierCompleted;
        
        public event System.EventHandler<ObtenirTailleCompletedEventArgs> ObtenirTailleCompleted;
        
        public event System.EventHandler<TelechargerCompletedEventArgs> TelechargerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> FermerCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecupererFichierResponse UploadSoap.RecupererFichier(RecupererFichierRequest request) {
            return base.Channel.RecupererFichier(request);
        }
        
        public byte[] RecupererFichier(string Domaine, string Utilisateur, string Nom) {
            RecupererFichierRequest inValue = new RecupererFichierRequest();
            inValue.Domaine = Domaine;
            inValue.Utilisateur = Utilisateur;
            inValue.Nom = Nom;
            RecupererFichierResponse retVal = ((UploadSoap)(this)).RecupererFichier(inValue);
            return retVal.RecupererFichierResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UploadSoap.BeginRecupererFichier(RecupererFichierRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecupererFichier(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRecupererFichier(string Domaine, string Utilisateur, string Nom, System.AsyncCallback callback, object asyncState) {
            RecupererFichierRequest inValue = new RecupererFichierRequest();
            inValue.Domaine = Domaine;
            inValue.Utilisateur = Utilisateur;
            inValue.Nom = Nom;
            return ((UploadSoap)(this)).BeginRecupererFichier(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RecupererFichierResponse UploadSoap.EndRecupererFichier(System.IAsyncResult result) {
            return base.Channel.EndRecupererFichier(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndRecupererFichier(System.IAsyncResult result) {
            RecupererFichierResponse retVal = ((UploadSoap)(this)).EndRecupererFichier(result);
            return retVal.RecupererFichierResult;
        }
        
        private System.IAsyncResult OnBeginRecupererFichier(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Domaine = ((string)(inValues[0]));
            string Utilisateur = ((string)(inValues[1]));
            string Nom = ((string)(inValues[2]));
            return this.BeginRecupererFichier(Domaine, Utilisateur, Nom, callback, asyncState);
        }
        
        private object[] OnEndRecupererFichier(System.IAsyncResult result) {
            byte[] retVal = this.EndRecupererFichier(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRecupererFichierCompleted(object state) {
            if ((this.RecupererFichierCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RecupererFichierCompleted(this, new RecupererFichierCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void RecupererFichierAsync(string Domaine, string Utilisateur, string Nom) {
            this.RecupererFichierAsync(Domaine, Utilisateur, Nom, null);
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void RecupererFichierAsync(string Domaine, string Utilisateur, string Nom, object userState) {
            if ((this.onBeginRecupererFichierDelegate == null)) {
                this.onBeginRecupererFichierDelegate = new System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate(this.OnBeginRecupererFichier);
            }
            if ((this.onEndRecupererFichierDelegate == null)) {
                this.onEndRecupererFichierDelegate = new System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate(this.OnEndRecupererFichier);
            }
            if ((this.onRecupererFichierCompletedDelegate == null)) {
                this.onRecupererFichierCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecupererFichierCompleted);
            }
            base.InvokeAsync(this.onBeginRecupererFichierDelegate, new object[] {
                        Domaine,
                        Utilisateur,
                        Nom}, this.onEndRecupererFichierDelegate, this.onRecupererFichierCompletedDelegate, userState);
        }
        
        public long ObtenirTaille(string nom) {
            return base.Channel.ObtenirTaille(nom);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginObtenirTaille(string nom, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginObtenirTaille(nom, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public long EndObtenirTaille(System.IAsyncResult result) {
            return base.Channel.EndObtenirTaille(result);
        }
        
        private System.IAsyncResult OnBeginObtenirTaille(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string nom = ((string)(inValues[0]));
            return this.BeginObtenirTaille(nom, callback, asyncState);
        }
        
        private object[] OnEndObtenirTaille(System.IAsyncResult result) {
            long retVal = this.EndObtenirTaille(result);
            return new object[] {
                    retVal};
        }
        
        private void OnObtenirTailleCompleted(object state) {
            if ((this.ObtenirTailleCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ObtenirTailleCompleted(this, new ObtenirTailleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void ObtenirTailleAsync(string nom) {
            this.ObtenirTailleAsync(nom, null);
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void ObtenirTailleAsync(string nom, object userState) {
            if ((this.onBeginObtenirTailleDelegate == null)) {
                this.onBeginObtenirTailleDelegate = new System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate(this.OnBeginObtenirTaille);
            }
            if ((this.onEndObtenirTailleDelegate == null)) {
                this.onEndObtenirTailleDelegate = new System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate(this.OnEndObtenirTaille);
            }
            if ((this.onObtenirTailleCompletedDelegate == null)) {
                this.onObtenirTailleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnObtenirTailleCompleted);
            }
            base.InvokeAsync(this.onBeginObtenirTailleDelegate, new object[] {
                        nom}, this.onEndObtenirTailleDelegate, this.onObtenirTailleCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelechargerResponse UploadSoap.Telecharger(TelechargerRequest request) {
            return base.Channel.Telecharger(request);
        }
        
        public byte[] Telecharger(string Nom) {
            TelechargerRequest inValue = new TelechargerRequest();
            inValue.Nom = Nom;
            TelechargerResponse retVal = ((UploadSoap)(this)).Telecharger(inValue);
            return retVal.TelechargerResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult UploadSoap.BeginTelecharger(TelechargerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTelecharger(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginTelecharger(string Nom, System.AsyncCallback callback, object asyncState) {
            TelechargerRequest inValue = new TelechargerRequest();
            inValue.Nom = Nom;
            return ((UploadSoap)(this)).BeginTelecharger(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TelechargerResponse UploadSoap.EndTelecharger(System.IAsyncResult result) {
            return base.Channel.EndTelecharger(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public byte[] EndTelecharger(System.IAsyncResult result) {
            TelechargerResponse retVal = ((UploadSoap)(this)).EndTelecharger(result);
            return retVal.TelechargerResult;
        }
        
        private System.IAsyncResult OnBeginTelecharger(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Nom = ((string)(inValues[0]));
            return this.BeginTelecharger(Nom, callback, asyncState);
        }
        
        private object[] OnEndTelecharger(System.IAsyncResult result) {
            byte[] retVal = this.EndTelecharger(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTelechargerCompleted(object state) {
            if ((this.TelechargerCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TelechargerCompleted(this, new TelechargerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void TelechargerAsync(string Nom) {
            this.TelechargerAsync(Nom, null);
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void TelechargerAsync(string Nom, object userState) {
            if ((this.onBeginTelechargerDelegate == null)) {
                this.onBeginTelechargerDelegate = new System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate(this.OnBeginTelecharger);
            }
            if ((this.onEndTelechargerDelegate == null)) {
                this.onEndTelechargerDelegate = new System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate(this.OnEndTelecharger);
            }
            if ((this.onTelechargerCompletedDelegate == null)) {
                this.onTelechargerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTelechargerCompleted);
            }
            base.InvokeAsync(this.onBeginTelechargerDelegate, new object[] {
                        Nom}, this.onEndTelechargerDelegate, this.onTelechargerCompletedDelegate, userState);
        }
        
        public void Fermer(string Nom) {
            base.Channel.Fermer(Nom);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginFermer(string Nom, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFermer(Nom, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndFermer(System.IAsyncResult result) {
            base.Channel.EndFermer(result);
        }
        
        private System.IAsyncResult OnBeginFermer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string Nom = ((string)(inValues[0]));
            return this.BeginFermer(Nom, callback, asyncState);
        }
        
        private object[] OnEndFermer(System.IAsyncResult result) {
            this.EndFermer(result);
            return null;
        }
        
        private void OnFermerCompleted(object state) {
            if ((this.FermerCompleted != null)) {
                System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<UploadSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.FermerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void FermerAsync(string Nom) {
            this.FermerAsync(Nom, null);
        }
        
        /// <summary>
        ///<remarks><para>Cette méthode fonctionne sur la technologie du modèle de programmation asynchrone basée sur les événements (EAP) <see dir="\"https://msdn.microsoft.com/fr-fr/library/wewwczdw%28v=vs.110%29.aspx\"cref="System.ComponentModel.AsyncCompletedEventHandler"qlink="1"/> Elle peut ne pas exister dans les versions actuelles de Microsoft .NET Framework.</para></remarks>
        ///</summary>
        public void FermerAsync(string Nom, object userState) {
            if ((this.onBeginFermerDelegate == null)) {
                this.onBeginFermerDelegate = new System.ServiceModel.ClientBase<UploadSoap>.BeginOperationDelegate(this.OnBeginFermer);
            }
            if ((this.onEndFermerDelegate == null)) {
                this.onEndFermerDelegate = new System.ServiceModel.ClientBase<UploadSoap>.EndOperationDelegate(this.OnEndFermer);
            }
            if ((this.onFermerCompletedDelegate == null)) {
                this.onFermerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFermerCompleted);
            }
            base.InvokeAsync(this.onBeginFermerDelegate, new object[] {
                        Nom}, this.onEndFermerDelegate, this.onFermerCompletedDelegate, userState);
        }
    }
}
