namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    using System;

    /// <summary>
    /// Contrat de référentiel concernant l'affichage d'informations à l'utilisateur.
    /// </summary>
    internal interface IReferentielMessageUtilisateur
    {
        /// <summary>
        /// Méthode permettant d'afficher un message d'erreur lié à la récupération d'un fichier.
        /// </summary>
        /// <param name="exception">L'exception à afficher.</param>
        /// <param name="position">Indique la position de l'échec de récupération.</param>
        void AfficherMessageErreurRecuperation(Exception exception, string position);
        /// <summary>
        /// Méthode permettant d'afficher les erreurs survenant lors de la visualisation.
        /// </summary>
        /// <param name="exception">L'exception à afficher à l'utilisateur.</param>
        void AfficherErreurUtilisation(Exception exception);
        /// <summary>
        /// Méthode permettant d'afficher un message d'erreur lors de la visualisation.
        /// </summary>
        /// <param name="exception">L'exception à afficher.</param>
        void AfficherErreurAffichage(Exception exception);
        /// <summary>
        /// Méthode permettant d'afficher un message d'erreur lors de la copie.
        /// </summary>
        /// <param name="exception">L'exception à afficher.</param>
        void AfficherErreurCopie(Exception exception);
        /// <summary>
        /// Méthode permettant de détailler le contenu de la copie.
        /// </summary>
        void AfficherMessageContenuCopier();
        /// <summary>
        /// Méthode permettant d'afficher un message d'erreur lors de l'impression.
        /// </summary>
        /// <param name="exception">L'exception à afficher.</param>
        void AfficherErreurImpression(Exception exception);
    }
}
