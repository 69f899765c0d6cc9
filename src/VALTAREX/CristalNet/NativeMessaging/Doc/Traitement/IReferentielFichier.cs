namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Contrat de référentiel concernant la récupération de fichier du serveur d'upload.
    /// </summary>
    internal interface IReferentielFichier
    {
        /// <summary>
        /// Méthode permettant de demander au service d'upload de récupérer un fichier.
        /// </summary>
        /// <param name="parametres">
        /// Les paramètres contenant les informations du fichier à traiter.
        /// </param>
        /// <returns>
        /// Booléen informant du succès ou échec de la récupération.
        /// </returns>
        bool RecupererFichiers(ParametreDocument parametres);
    }
}
