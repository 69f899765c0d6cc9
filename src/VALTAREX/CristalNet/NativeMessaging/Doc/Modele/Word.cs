/*
 * Holds, for each Word operation (use, display, memory copy, printing), the text, title, buttons
 * and icon of the error box shown when that operation fails. All four groups share the OK button
 * and the Hand icon.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    using System.Windows.Forms;
    /// <summary>
    /// Holds the text and message box settings shown to the user when working on a document in
    /// Word fails.
    /// </summary>
    internal static class Word
    {
        // ---------------------------------------------------------------------
        internal static class Utilisation {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'utilisation de Word.";
            /// <summary>
            /// Static mutable fields: a reassignment anywhere changes the box for every later
            /// failure in the process.
            /// </summary>
            public static string Titre = "Utilisation de Word";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            /// <summary>
            /// Hand has the same value as Error and Stop in MessageBoxIcon, so the box shows the
            /// error icon.
            /// </summary>
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }

        // ---------------------------------------------------------------------
        internal static class Affichage {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'affichage du document dans Word.";
            public static string Titre = "Affichage du document";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            /// <summary>
            /// The same icon and button as Utilisation keep every Word failure box alike; only the
            /// message and the title tell them apart.
            /// </summary>
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }

        // ---------------------------------------------------------------------
        internal static class Copie {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de la copie en mémoire du document.";
            public static string Titre = "Copie du document";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            /// <summary>
            /// This Copie group is distinct from Audits.Copie: this one reports a failed copy in
            /// Word, the other a failed record of the copy audit.
            /// </summary>
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }

        // ---------------------------------------------------------------------
        internal static class Impression {
            // -----------------------------------------------------------------
            public static string Message = "Une erreur s'est produite lors de l'impression du document.";
            public static string Titre = "Impression du document";
            public static MessageBoxButtons Boutons = MessageBoxButtons.OK;
            public static MessageBoxIcon Icone = MessageBoxIcon.Hand;
        }
    }
}
