/*
 * Sends one audit record to the SOAP audit service at the address held in the document parameters.
 * If creating the client, sending or closing fails, it shows a message box built from the caller's
 * text and the exception.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.ServiceAudits;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    using System;
    using System.Windows.Forms;
    class ActionAuditBase
    {
        // ---------------------------------------------------------------------
        public void Auditer(AjouterRequest audit, string message, string titre, MessageBoxButtons boutons, MessageBoxIcon icone, ParametreDocument parametres) {
            AuditsSoapClient client = null;
            try {
                client = new AuditsSoapClient("AuditsSoap", parametres.ServiceAuditsAdresse);
                client.Ajouter(audit);
                client.Close();
            }
            catch (Exception exception) {
                // Abort tears the channel down without the graceful close that a faulted channel
                // would refuse. The null check covers a failure in the constructor, before client
                // is assigned.
                client?.Abort();
                MessageBox.Show(message + General.Informations(exception), titre, boutons, icone);
            }
        }
    }
}
