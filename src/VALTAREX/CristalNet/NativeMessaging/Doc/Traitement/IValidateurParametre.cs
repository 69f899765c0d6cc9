namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Contrat décrivant la validation des paramètres en entrées.
    /// </summary>
    interface IValidateurParametre
    {
        /// <summary>
        /// Méthode permettant de valider les paramètres placés en entrée.
        /// </summary>
        /// <param name="parametres">Les paramètres du document à valider.</param>
        /// <returns>
        /// Un objet résultat contenant les informations de validation.
        /// </returns>
        ResultatObtention Valider(ParametreDocument parametres);
    }
}
