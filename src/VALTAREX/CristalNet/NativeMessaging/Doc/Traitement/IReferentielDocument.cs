namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Contrat de référentiel concernant l'exécution du document dans son application dédiée.
    /// </summary>
    interface IReferentielDocument
    {
        /// <summary>
        /// Méthode permettant d'exécuter l'application contenant le document.
        /// </summary>
        /// <param name="parametres">
        /// Les paramètres contenant les informations du fichier à traiter.
        /// </param>
        void Executer(ParametreDocument parametres);

        /// <summary>
        /// Méthode permettant de créer un fichier Hl7 lié au document utilisé. 
        /// </summary>
        /// <param name="parametres">Les paramètres contenant les informations du fichier à traiter.</param>
        void CreerFichierHl7(ParametreDocument parametres);
    }
}
