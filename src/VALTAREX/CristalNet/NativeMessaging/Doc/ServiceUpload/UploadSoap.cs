namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload
{
    using System.ServiceModel;

    /// <summary>
    /// Contrat de service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ServiceUpload.UploadSoap")]
    public interface UploadSoap
    {
        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/RecupererFichier", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        RecupererFichierResponse RecupererFichier(RecupererFichierRequest request);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/RecupererFichier", ReplyAction = "*")]
        System.IAsyncResult BeginRecupererFichier(RecupererFichierRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Opération de service.
        /// </summary>
        RecupererFichierResponse EndRecupererFichier(System.IAsyncResult result);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/ObtenirTaille", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        long ObtenirTaille(string nom);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/ObtenirTaille", ReplyAction = "*")]
        System.IAsyncResult BeginObtenirTaille(string nom, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Opération de service.
        /// </summary>
        long EndObtenirTaille(System.IAsyncResult result);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Telecharger", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        TelechargerResponse Telecharger(TelechargerRequest request);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/Telecharger", ReplyAction = "*")]
        System.IAsyncResult BeginTelecharger(TelechargerRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Opération de service.
        /// </summary>
        TelechargerResponse EndTelecharger(System.IAsyncResult result);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Fermer", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void Fermer(string Nom);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/Fermer", ReplyAction = "*")]
        System.IAsyncResult BeginFermer(string Nom, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Opération de service.
        /// </summary>
        void EndFermer(System.IAsyncResult result);
    }
}
