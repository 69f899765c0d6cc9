namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class AjouterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AjouterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public AjouterResponse Result {
            get {
                base.RaiseExceptionIfNecessary();
                return ((AjouterResponse)(this.results[0]));
            }
        }
    }
}
