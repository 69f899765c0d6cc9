namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    using System;
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Contrat de création d'action visant à encapsuler la création d'audits.
    /// </summary>
    interface IFabriqueAction
    {
        /// <summary>
        /// Méthode permettant de créer l'action d'enregistrement de l'audit de consultation.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>Action d'enregistrement de l'audit de consultation.</returns>
        IAction AuditerConsultation(ParametreDocument parametres);
        /// <summary>
        /// Méthode permettant de créer l'action d'enregistrement de l'audit de copie.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>Action d'enregistrement de l'audit de copie.</returns>
        IAction AuditerCopie(ParametreDocument parametres);
        /// <summary>
        /// Méthode permettant de créer l'action d'enregistrement de l'audit d'impression.
        /// </summary>
        /// <param name="parametres">Objet contenant les paramètres du fichier à traiter.</param>
        /// <returns>Action d'enregistrement de l'audit d'impression.</returns>
        IAction AuditerImpression(ParametreDocument parametres);
    }
}
