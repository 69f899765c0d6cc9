namespace VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits
{
    using System.ServiceModel;

    /// <summary>
    /// Contrat de service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ServiceAudits.AuditsSoap")]
    public interface AuditsSoap
    {
        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/Ajouter", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        AjouterResponse Ajouter(AjouterRequest request);

        /// <summary>
        /// Opération de service.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "http://tempuri.org/Ajouter", ReplyAction = "*")]
        System.IAsyncResult BeginAjouter(AjouterRequest request, System.AsyncCallback callback, object asyncState);

        /// <summary>
        /// Opération de service.
        /// </summary>
        AjouterResponse EndAjouter(System.IAsyncResult result);
    }
}
