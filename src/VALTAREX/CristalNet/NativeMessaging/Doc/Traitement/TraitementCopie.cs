/*
 * Copies the text of the request's first file to the clipboard through Word, on a background
 * thread. The file is opened read-only and Word is made invisible. The whole story is then
 * selected and copied, and the copy is audited. The user is told through the Medirad dialog or a
 * message box, and Word is closed only after that window is dismissed.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Dialogues;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using System;
using System.Reflection;
using System.Threading;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class TraitementCopie : ITraitement
    {
        private readonly ParametreDocument _parametres;
        private readonly IReferentielMessageUtilisateur _messages;
        private readonly IFabriqueAction _fabriqueAction;
        public TraitementCopie(ParametreDocument parametres) : this(parametres, new ReferentielMessageUtilisateur(), new FabriqueAction()) { }

        /// <summary>
        /// Passed as the ConfirmConversions argument so that Word uses its default.
        /// </summary>
        readonly Missing Manquant = Missing.Value;

        public TraitementCopie(ParametreDocument parametres, IReferentielMessageUtilisateur messages, IFabriqueAction fabriqueAction)
        {
            _parametres = parametres;
            _messages = messages;
            _fabriqueAction = fabriqueAction;
        }

        public void Executer()
        {
            Thread threadTraitement = new Thread(ExecuterImplementation);
            // Returns at once, so exceptions from the copy itself never reach
            // ReferentielDocument's catch.
            threadTraitement.Start();
        }

        public void ExecuterImplementation()
        {
            using (NetOffice.WordApi.Application objApplication = new NetOffice.WordApi.Application())
            {
                try
                {
                    // The third argument true opens the file read-only. Only Fichiers(0) is used;
                    // other files in the list are ignored by this treatment.
                    var objDocument = objApplication.Documents.Open(_parametres.RepertoireClient + "/" + _parametres.RepertoireClientDossier + "/" + _parametres.Fichiers.Fichiers(0).Nom, Manquant, true);

                    objApplication.Visible = false;
                    objApplication.Selection.WholeStory();
                    objApplication.Selection.Copy();
                    _fabriqueAction.AuditerCopie(_parametres).Executer();

                    if (_parametres.CopierEnMemoireType == TypeCopieMemoire.Medirad)
                    {
                        using (Medirad objForm = new Medirad())
                        {
                            objForm.ShowDialog();
                        }
                    }
                    else
                    {
                        _messages.AfficherMessageContenuCopier();
                    }
                    // Closed with false so that Word neither saves nor prompts.
                    objDocument.Close(false);
                    objApplication.Quit(false);
                }
                catch (Exception ex)
                {
                    // Quits Word so that a failed copy leaves no Word process; the using block
                    // then releases the instance.
                    objApplication.Quit(false);
                    _messages.AfficherErreurCopie(ex);
                }
            }
        }
    }
}
