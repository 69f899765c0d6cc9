/*
 * Groups, for each audited action (consultation, memory copy, printing), the message, title,
 * buttons and icon of a message box. Every group uses one OK button and the Hand icon; only the
 * text and title differ.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    using System.Windows.Forms;
    /// <summary>
    /// Holds the text and message box settings shown to the user when sending an audit to the
    /// audit service fails.
    /// </summary>
    internal static class Audits
    {
        // ---------------------------------------------------------------------
        internal static class Consultation {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'enregistrement de l'audit de consultation du document.";
            /// <summary>
            /// These fields are static and not readonly, so any code can reassign them, and the
            /// change holds for the rest of the process.
            /// </summary>
            public static string Titre = "Audit de consultation";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            /// <summary>
            /// MessageBoxIcon.Hand has the same value as Error and Stop, so the box shows the error
            /// icon.
            /// </summary>
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }

        // ---------------------------------------------------------------------
        internal static class Copie {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'enregistrement de l'audit de copie en mémoire du document.";
            public static string Titre = "Audit de copie";
            /// <summary>
            /// A single OK button means the box only informs; its result carries no choice.
            /// </summary>
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }

        // ---------------------------------------------------------------------
        internal static class Impression {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'enregistrement de l'audit d'impression du document.";
            public static string Titre = "Audit d'impression";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }
    }
}
