/*
 * A fixed-size window tells the user the content is now in memory and can be pasted into Medirad,
 * and its single OK button closes it with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Dialogues
{
    /// <summary>
    /// Tells the user that the content is copied in memory and can be pasted into Medirad.
    /// </summary>
    internal class Medirad : Form
    {
        public Medirad()
        {
            Text = "Contenu copié en mémoire";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Width = 400;
            Height = 160;

            Label texte = new Label
            {
                Text = "Le contenu a été copié en mémoire." + Environment.NewLine + Environment.NewLine + "Vous pouvez maintenant le coller dans Medirad.",
                Dock = DockStyle.Fill,
                Padding = new Padding(10)
            };
            // Docked at the bottom, the button spans the window width under the label; as
            // AcceptButton, Enter presses it too.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

            Controls.Add(texte);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
