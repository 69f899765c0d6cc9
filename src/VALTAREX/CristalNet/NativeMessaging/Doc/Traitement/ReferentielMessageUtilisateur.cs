/*
 * Shows modal message boxes for errors and for a finished copy. Each error method appends
 * General.Informations for the exception to a message text. It takes that text, the title, the
 * buttons and the icon from the matching Services or Word member, so the wording is kept in those
 * members.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using System;
using System.Windows.Forms;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class ReferentielMessageUtilisateur : IReferentielMessageUtilisateur
    {
        /// <summary>
        /// position is placed directly before the message text, so it must carry its own spacing or
        /// punctuation.
        /// </summary>
        public void AfficherMessageErreurRecuperation(Exception exception, string position)
        {
            MessageBox.Show(position + Services.Recuperation.Message + General.Informations(exception), Services.Recuperation.Titre, Services.Recuperation.Boutons, Services.Recuperation.Icone);
        }
        public void AfficherErreurUtilisation(Exception exception)
        {
            MessageBox.Show(Word.Utilisation.Message + General.Informations(exception), Word.Utilisation.Titre, Word.Utilisation.Boutons, Word.Utilisation.Icone);
        }
        public void AfficherErreurAffichage(Exception exception)
        {
            MessageBox.Show(Word.Affichage.Message + General.Informations(exception), Word.Affichage.Titre, Word.Affichage.Boutons, Word.Affichage.Icone);
        }
        public void AfficherErreurCopie(Exception exception)
        {
            MessageBox.Show(Word.Copie.Message + General.Informations(exception), Word.Copie.Titre, Word.Copie.Boutons, Word.Copie.Icone);
        }
        public void AfficherMessageContenuCopier()
        {
            // The only box with fixed text. TraitementCopie shows it after a copy whose type is
            // not Medirad.
            MessageBox.Show("Le contenu a été copié en mémoire." + Environment.NewLine + Environment.NewLine + "Vous pouvez maintenant l'utiliser.", "Contenu copié en mémoire", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void AfficherErreurImpression(Exception exception)
        {
            MessageBox.Show(Word.Impression.Message + General.Informations(exception), Word.Impression.Titre, Word.Impression.Boutons, Word.Impression.Icone);
        }
    }
}
