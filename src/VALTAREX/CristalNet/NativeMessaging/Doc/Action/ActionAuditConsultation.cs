/*
 * Records a "Consultation" audit for the first file in the document parameters. Executer returns
 * at once, and a new thread builds the request and passes it to the base class's Auditer, which
 * sends it and reports a failure in a message box.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    using System;
    using System.Threading;
    class ActionAuditConsultation : ActionAuditBase, IAction
    {
        private readonly ParametreDocument _parametres;

        // ---------------------------------------------------------------------
        public ActionAuditConsultation(ParametreDocument parametres) {
            _parametres = parametres;
        }

        // ---------------------------------------------------------------------
        public void Executer() {
            // The caller does not wait for the service call. Failures of that call are caught
            // inside Auditer, not here.
            Thread thread = new Thread(AuditerImplementation);
            thread.Start();
        }

        // ---------------------------------------------------------------------
        private void AuditerImplementation() {
            // Prefix for the user name. For example, Domaine "dom" and Utilisateur "user" give
            // "DOM\USER", while a null, empty or blank Domaine gives just "USER".
            string nom = string.IsNullOrWhiteSpace(_parametres.Fichiers.Domaine) ? string.Empty : $"{_parametres.Fichiers.Domaine.ToUpperInvariant()}\\";
            // Only the entry at index 0 of Fichiers is audited.
            AjouterRequest audit = new AjouterRequest {
                Action = "Consultation",
                Document = _parametres.Fichiers.Fichiers(0).Libelle,
                Fichier = _parametres.Fichiers.Fichiers(0).Nom,
                Utilisateur = $"{nom}{_parametres.Fichiers.Utilisateur.ToUpperInvariant()}"
            };
            Auditer(audit, Audits.Consultation.Message, Audits.Consultation.Titre, Audits.Consultation.Boutons, Audits.Consultation.Icone, _parametres);
        }
    }
}
