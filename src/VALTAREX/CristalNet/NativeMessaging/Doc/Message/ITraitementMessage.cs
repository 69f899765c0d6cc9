namespace VALTAREX.CristalNet.NativeMessaging.Doc.Message
{
    using System;
    using Newtonsoft.Json.Linq;

    /// <summary>
    /// Contrat décrivant les opérations de gestion des messages Json.
    /// </summary>
    interface ITraitementMessage
    {
        /// <summary>
        /// Méthode permettant de lire un message.
        /// </summary>
        /// <returns>L'objet Json définissant le contenu du message.</returns>
        JObject Lire();
        /// <summary>
        /// Méthode permettant d'écrire un message.
        /// </summary>
        /// <param name="json">La chaine Json qui représente la définition du message à écrire.</param>
        void Ecrire(string json);
        /// <summary>
        /// Méthode permettant d'écrire un message d'erreur.
        /// </summary>
        /// <param name="exception">Exception ayant entrainé l'écriture d'un message d'erreur.</param>
        void EcrireErreur(Exception exception);
    }
}
