/*
 * Prints the request's files through Word on a background thread. When DialogueImpression is set,
 * the Impression dialog comes first, and printing runs only if it returns OK. Each file is opened
 * read-only and printed once per copy. One audit follows all copies, then Word is closed.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Dialogues;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class TraitementImpression : ITraitement
    {
        private readonly ParametreDocument _parametres;
        private readonly IReferentielMessageUtilisateur _messages;
        private readonly IFabriqueAction _fabriqueAction;

        public TraitementImpression(ParametreDocument parametres) : this(parametres, new ReferentielMessageUtilisateur(), new FabriqueAction()) { }
        readonly Missing Manquant = Missing.Value;

        public TraitementImpression(ParametreDocument parametres, IReferentielMessageUtilisateur messages, IFabriqueAction fabriqueAction)
        {
            _parametres = parametres;
            _messages = messages;
            _fabriqueAction = fabriqueAction;
        }
        public void Executer()
        {
            Thread threadTraitement = new Thread(ExecuterImplementation);
            threadTraitement.Start();
        }

        public void ExecuterImplementation()
        {
            // Stays OK when the dialog is skipped, so printing still runs.
            DialogResult dialogueResultat = DialogResult.OK;
            using (Impression dialogueProgression = new Impression(_parametres.Fichiers))
            {
                if (_parametres.DialogueImpression)
                {
                    dialogueResultat = dialogueProgression.ShowDialog();
                }
            }

            if (dialogueResultat == DialogResult.OK)
            {
                using (NetOffice.WordApi.Application objApplication = new NetOffice.WordApi.Application())
                {
                    try
                    {
                        // Two files with Copies 2 and 1 give three rounds of open, print and
                        // close; Copies 0 skips a file.
                        for (short i = 0; i < _parametres.Fichiers.Nombre; i++)
                        {
                            for (short j = 1; j <= _parametres.Fichiers.Fichiers(i).Copies; j++)
                            {
                                var objDocument = objApplication.Documents.Open(_parametres.RepertoireClient + "/" + _parametres.RepertoireClientDossier + "/" + _parametres.Fichiers.Fichiers(i).Nom, Manquant, true);

                                // Application.PrintOut prints the active document, which here is
                                // the one just opened.
                                objApplication.PrintOut();
                                Attendre(1);
                                objDocument.Close(false);
                            }
                        }
                        // Runs once after all copies; an exception in the loop skips it.
                        _fabriqueAction.AuditerImpression(_parametres).Executer();
                        Attendre(3);
                        objApplication.Quit(false);
                    }
                    catch (Exception ex)
                    {
                        objApplication.Quit(false);
                        _messages.AfficherErreurImpression(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Waits in 100 ms steps, pumping Windows messages around each sleep. The step count is the
        /// rounded millisecond total divided by 100 with integer division. So 1 gives 10 steps,
        /// 1.25 gives 12 steps (1.2 s), and anything under 0.1 gives no wait.
        /// </summary>
        internal void Attendre(double Secondes)
        {
            int Milisecondes = (int)Math.Round(Secondes * 1000);
            for (short Compteur = 1; Compteur <= Milisecondes / 100; Compteur++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
        }
    }
}
