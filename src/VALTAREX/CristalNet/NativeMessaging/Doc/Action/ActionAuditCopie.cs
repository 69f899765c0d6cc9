/*
 * Records a "Copie en mémoire" audit for the first file in the document parameters. Executer only
 * starts a thread, which fills the request and calls the base class's Auditer with the copy
 * message settings, so failures surface as a message box.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    using System.Threading;
    class ActionAuditCopie : ActionAuditBase,IAction
    {
        private readonly ParametreDocument _parametres;

        // ---------------------------------------------------------------------
        public ActionAuditCopie(ParametreDocument parametres) {
            _parametres = parametres;
        }
        // ---------------------------------------------------------------------
        public void Executer() {
            // Runs the audit on its own thread so that Executer returns before the service
            // answers.
            Thread thread = new Thread(AuditerImplementation);
            thread.Start();
        }

        // ---------------------------------------------------------------------
        private void AuditerImplementation() {
            // An upper-cased "DOMAIN\" prefix, or nothing when Domaine is blank. For example,
            // "dom" and "user" give "DOM\USER".
            string nom = string.IsNullOrWhiteSpace(_parametres.Fichiers.Domaine) ? string.Empty : $"{_parametres.Fichiers.Domaine.ToUpperInvariant()}\\";
            // The document label and file name come from the entry at index 0 of Fichiers.
            AjouterRequest audit = new AjouterRequest {
                Action = "Copie en mémoire",
                Document = _parametres.Fichiers.Fichiers(0).Libelle,
                Fichier = _parametres.Fichiers.Fichiers(0).Nom,
                Utilisateur = $"{nom}{_parametres.Fichiers.Utilisateur.ToUpperInvariant()}"
            };
            // The Audits.Copie settings shape the message box shown only if sending fails.
            Auditer(audit, Audits.Copie.Message, Audits.Copie.Titre, Audits.Copie.Boutons,Audits.Copie.Icone, _parametres);
        }
    }
}
