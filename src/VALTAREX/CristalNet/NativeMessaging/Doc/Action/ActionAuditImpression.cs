/*
 * Records an "Impression" audit for the first file in the document parameters. Executer starts a
 * thread that builds the request, with the user name upper-cased and prefixed by the domain when
 * there is one, and hands it to the base class's Auditer with the print message settings.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    using System.Threading;
    class ActionAuditImpression : ActionAuditBase,IAction
    {
        private readonly ParametreDocument _parametres;

        // ---------------------------------------------------------------------
        public ActionAuditImpression(ParametreDocument parametres) {
            _parametres = parametres;
        }

        // ---------------------------------------------------------------------
        public void Executer()
        {
            // Each call starts a new thread, so calling Executer twice sends two audit records.
            Thread thread = new Thread(AuditerImplementation);
            thread.Start();
        }

        // ---------------------------------------------------------------------
        private void AuditerImplementation() {
            // A blank Domaine leaves no backslash prefix. For example, "dom" and "user" give
            // "DOM\USER", and an empty Domaine gives "USER".
            string nom = string.IsNullOrWhiteSpace(_parametres.Fichiers.Domaine) ? string.Empty : $"{_parametres.Fichiers.Domaine.ToUpperInvariant()}\\";
            // Only the entry at index 0 of Fichiers is audited.
            AjouterRequest audit = new AjouterRequest {
                Action = "Impression",
                Document = _parametres.Fichiers.Fichiers(0).Libelle,
                Fichier = _parametres.Fichiers.Fichiers(0).Nom,
                Utilisateur = $"{nom}{_parametres.Fichiers.Utilisateur.ToUpperInvariant()}"
            };
            // The Audits.Impression settings are used only when the service call throws.
            Auditer(audit, Audits.Impression.Message, Audits.Impression.Titre, Audits.Impression.Boutons, Audits.Impression.Icone, _parametres);
        }
    }
}
