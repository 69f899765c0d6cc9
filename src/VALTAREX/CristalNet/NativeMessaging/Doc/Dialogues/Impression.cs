/*
 * When shown with ShowDialog, the window lists each file's label and copy count and closes with OK
 * through Imprimer or Cancel through Annuler, so the caller decides from the result.
 */
using System.Windows.Forms;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Dialogues
{
    /// <summary>
    /// Lists the files to print with their copies, and asks the user to print or cancel.
    /// </summary>
    internal class Impression : Form
    {
        public Impression(ListeFichiers fichiers)
        {
            Text = "Impression des documents";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Width = 420;
            Height = 300;

            ListView liste = new ListView { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
            liste.Columns.Add("Document", 300);
            liste.Columns.Add("Copies", 80);
            // One row per entry of fichiers.Liste, in list order, with the copy count as decimal
            // text.
            foreach (Fichier fichier in fichiers.Liste)
            {
                liste.Items.Add(new ListViewItem(new[] { fichier.Libelle, fichier.Copies.ToString() }));
            }

            Button imprimer = new Button { Text = "Imprimer", DialogResult = DialogResult.OK };
            Button annuler = new Button { Text = "Annuler", DialogResult = DialogResult.Cancel };
            // Right-to-left flow puts the first added control at the right edge, so Annuler ends
            // rightmost with Imprimer to its left.
            FlowLayoutPanel boutons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            boutons.Controls.Add(annuler);
            boutons.Controls.Add(imprimer);

            Controls.Add(liste);
            Controls.Add(boutons);
            // Enter presses Imprimer and Escape presses Annuler.
            AcceptButton = imprimer;
            CancelButton = annuler;
        }
    }
}
