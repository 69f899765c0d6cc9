namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    /// <summary>
    /// Contrat décrivant les traitements liés à l'utilisation de Cristal Net.
    /// </summary>
    interface ITraitement
    {
        /// <summary>
        /// Méthode permettant de réaliser le traitement nécessaire.
        /// </summary>
        void Executer();
    }
}
