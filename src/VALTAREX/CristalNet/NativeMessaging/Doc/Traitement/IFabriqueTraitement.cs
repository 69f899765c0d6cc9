namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Contrat permettant la création d'un traitement.
    /// </summary>
    interface IFabriqueTraitement
    {
        /// <summary>
        /// Méthode permettant la création du traitement dédié à la visualisation.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>L'instance du traitement dédié à la visualisation.</returns>
        ITraitement Visualisation(ParametreDocument parametres);
        /// <summary>
        /// Méthode permettant la création du traitement dédié à la copie.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>L'instance du traitement dédié à la copie.</returns>
        ITraitement Copie(ParametreDocument parametres);
        /// <summary>
        /// Méthode permettant la création du traitement dédié à l'impression.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>L'instance du traitement dédié à l'impression.</returns>
        ITraitement Impression(ParametreDocument parametres);
    }
}
