/*
 * Holds the text, title, buttons and icon for the message box shown when fetching a file from the
 * server fails.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    using System.Windows.Forms;
    internal static class Services
    {
        // ---------------------------------------------------------------------
        internal static class Recuperation {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de la récupération du fichier à partir du serveur.";
            public static string Titre = "Téléchargement des fichiers";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            /// <summary>
            /// Hand is the stop-sign icon, the same value as MessageBoxIcon.Error and Stop.
            /// </summary>
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;

        }
    }
}
