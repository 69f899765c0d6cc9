/*
 * One object stands in for six interfaces. Its factory methods return this same object, so calling
 * Executer on any action or traitement they produce logs just "Executer" after the factory's
 * label; for example, AuditerCopie followed by Executer gives AuditerCopie, then Executer.
 */
using System;
using System.Collections.Generic;
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.Traitement;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // Records what the code under test asks of the user messages, the audits, the traitements and
    // the retrieval, in the order asked.
    internal class Enregistreur : IReferentielMessageUtilisateur, IFabriqueAction, IFabriqueTraitement, IReferentielFichier, IAction, ITraitement
    {
        public readonly List<string> Appels = new List<string>();
        /// <summary>
        /// Defaults to true for every parameter set; a test swaps the delegate to make retrieval
        /// fail or to inspect the parameters it receives.
        /// </summary>
        public Func<ParametreDocument, bool> Recuperation = parametres => true;

        /// <summary>
        /// Only the position is recorded, not the exception, so a test can tell failures apart by
        /// where they happened but not by their cause.
        /// </summary>
        public void AfficherMessageErreurRecuperation(Exception exception, string position) => Appels.Add("ErreurRecuperation " + position);
        public void AfficherErreurUtilisation(Exception exception) => Appels.Add("ErreurUtilisation");
        public void AfficherErreurAffichage(Exception exception) => Appels.Add("ErreurAffichage");
        public void AfficherErreurCopie(Exception exception) => Appels.Add("ErreurCopie");
        public void AfficherMessageContenuCopier() => Appels.Add("ContenuCopier");
        public void AfficherErreurImpression(Exception exception) => Appels.Add("ErreurImpression");

        public IAction AuditerConsultation(ParametreDocument parametres) => Ajouter("AuditerConsultation");
        public IAction AuditerCopie(ParametreDocument parametres) => Ajouter("AuditerCopie");
        public IAction AuditerImpression(ParametreDocument parametres) => Ajouter("AuditerImpression");

        public ITraitement Visualisation(ParametreDocument parametres) => Ajouter("Visualisation");
        public ITraitement Copie(ParametreDocument parametres) => Ajouter("Copie");
        public ITraitement Impression(ParametreDocument parametres) => Ajouter("Impression");

        public bool RecupererFichiers(ParametreDocument parametres)
        {
            Appels.Add("RecupererFichiers");
            return Recuperation(parametres);
        }

        /// <summary>
        /// IAction and ITraitement share this method, so the log alone cannot show whether an audit
        /// or a traitement ran; the factory label just before it tells.
        /// </summary>
        public void Executer() => Appels.Add("Executer");

        private Enregistreur Ajouter(string appel)
        {
            Appels.Add(appel);
            return this;
        }
    }
}
