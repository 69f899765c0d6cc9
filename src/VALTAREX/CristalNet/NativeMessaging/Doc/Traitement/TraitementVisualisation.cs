/*
 * Opens the request's first file in a maximized Word window restricted to viewing. The Word
 * application is created in the constructor, on the caller's thread, and used from
 * ExecuterImplementation on a new thread. ArrangerEnvironnement restricts the window before it is
 * made visible and before the consultation is audited. On success Word stays open for the user; on
 * failure it is quit and an error box is shown.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using Microsoft.Office.Core;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class TraitementVisualisation : ITraitement
    {
        private readonly ParametreDocument _parametres;
        /// <summary>
        /// Created in the constructor, so a failure to start Word is thrown to the caller rather
        /// than inside the thread.
        /// </summary>
        private Microsoft.Office.Interop.Word.Application _applicationWord { get; set; }
        private readonly IReferentielMessageUtilisateur _messages;
        private readonly IFabriqueAction _fabriqueAction;
        public TraitementVisualisation(ParametreDocument parametres) : this(parametres, new ReferentielMessageUtilisateur(), new FabriqueAction()) { }

        /// <summary>
        /// Passed for Protect's NoReset argument so that Word uses its default.
        /// </summary>
        readonly Missing Manquant = Missing.Value;

        public TraitementVisualisation(ParametreDocument parametres, IReferentielMessageUtilisateur messages, IFabriqueAction fabriqueAction)
        {
            _parametres = parametres;
            _messages = messages;
            _fabriqueAction = fabriqueAction;
            _applicationWord = new Microsoft.Office.Interop.Word.Application();
        }

        public void Executer()
        {
            Thread threadTraitement = new Thread(ExecuterImplementation);
            threadTraitement.Start();
        }

        public void ExecuterImplementation()
        {
            try
            {
                var objCollection = _applicationWord.Documents;
                // The parts are joined with '/'; other files in the list are not opened.
                object fileName = _parametres.RepertoireClient + "/" + _parametres.RepertoireClientDossier + "/" + _parametres.Fichiers.Fichiers(0).Nom;
                // The remaining Open arguments are Missing.Value passed by ref, as this interop
                // signature requires. Word therefore uses its defaults and, unlike the copy and
                // print treatments, opens the file editable.
                object confirmConversions = Missing.Value;
                object readOnly = Missing.Value;
                object addToRecentFiles = Missing.Value;
                object passwordDocument = Missing.Value;
                object passwordTemplate = Missing.Value;
                object revert = Missing.Value;
                object writePasswordDocument = Missing.Value;
                object writePasswordTemplate = Missing.Value;
                object format = Missing.Value;
                object encoding = Missing.Value;
                object visible = Missing.Value;
                object openAndRepair = Missing.Value;
                object documentDirection = Missing.Value;
                Microsoft.Office.Interop.Word.Document objDocument = objCollection.Open(ref fileName,
                    ref confirmConversions, ref readOnly, ref addToRecentFiles,
                    ref passwordDocument, ref passwordTemplate, ref revert, ref writePasswordDocument,
                    ref writePasswordTemplate, ref format, ref encoding, ref visible,
                    ref openAndRepair, ref documentDirection);

                // Done while Word is still hidden, so the restrictions are in place before the
                // window appears.
                ArrangerEnvironnement(objDocument);

                _applicationWord.WindowState = Microsoft.Office.Interop.Word.WdWindowState.wdWindowStateMaximize;
                _applicationWord.Visible = true;
                _fabriqueAction.AuditerConsultation(_parametres).Executer();
            }
            catch (Exception ex)
            {
                // Quit(false) discards changes without prompting, so a failed view leaves no Word
                // process.
                _applicationWord.Quit(false);
                _messages.AfficherErreurAffichage(ex);
            }
        }
        private void ArrangerEnvironnement(Microsoft.Office.Interop.Word.Document objDocument)
        {
            // Order matters here. The customization context must point at the document before bars
            // and menus change, so that those changes are stored in this document and not in
            // Word's global template. Saved is set last so that the protection step does not
            // remain as an unsaved change.
            ChangerContexteWord(objDocument);
            CacherBarres(objDocument);
            CacherMenusInutiles(objDocument);
            ProtegerDocument(objDocument);
            SauvegarderDocument(objDocument);
        }
        private void ChangerContexteWord(Microsoft.Office.Interop.Word.Document objDocument)
        {
           objDocument.Application.CustomizationContext = objDocument;
        }
        private void CacherBarres(Microsoft.Office.Interop.Word.Document objDocument)
        {
            // Disables each bar except "Menu Bar", which is trimmed instead. Bars that refuse the
            // change are skipped by the empty catch.
            foreach (CommandBar objBarre in objDocument.Application.CommandBars)
            {
                if (objBarre.Name != "Menu Bar")
                {
                    try
                    {
                        objBarre.Enabled = false;
                    }
                    catch
                    {
                    }
                }
            }
        }
        private void CacherMenusInutiles(Microsoft.Office.Interop.Word.Document objDocument)
        {
            // Captions are compared without '&', and items also without '...'. So "&Fichier"
            // matches "Fichier" and "&Imprimer..." matches "Imprimer". French and English captions
            // are both listed, so either interface language keeps file, print and quit.
            CommandBar objBarre = objDocument.Application.CommandBars["Menu Bar"];
            System.Collections.ArrayList objMenusUtilisables = new System.Collections.ArrayList();
            objMenusUtilisables.Add("Fichier");
            objMenusUtilisables.Add("Imprimer");
            objMenusUtilisables.Add("Quitter");
            objMenusUtilisables.Add("File");
            objMenusUtilisables.Add("Print");
            objMenusUtilisables.Add("Quit");

            // Unlisted top-level menus are deleted; listed menus keep only their listed items.
            foreach (CommandBarPopup objMenu in objBarre.Controls)
            {
                // On enléve tous les menus sauf Fichier
                if (!objMenusUtilisables.Contains(objMenu.Caption.Replace("&", "")))
                {
                    try
                    {
                        objMenu.Delete();
                    }
                    catch
                    {
                    }
                }
                else
                {
                    foreach (CommandBarControl objItem in objMenu.Controls)
                    {
                        // On enléve les menus du fichier
                        if (!objMenusUtilisables.Contains(objItem.Caption.Replace("&", "").Replace("...", "")))
                        {
                            try
                            {
                                objItem.Delete();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            _applicationWord.DisplayRecentFiles = false;
            _applicationWord.DisplayStatusBar = false;
        }
        private void ProtegerDocument(Microsoft.Office.Interop.Word.Document objDocument)
        {
            // Nobody is to lift the protection, so each document gets a password that nobody knows.
            string motDePasse = Guid.NewGuid().ToString("N");
            // Any other protection level leaves the document unprotected.
            if (_parametres.Protection == NiveauProtection.PermettreCopier)
            {
                objDocument.Protect(Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyComments, Manquant, motDePasse);
            }
            else if (_parametres.Protection == NiveauProtection.PermettreRien)
            {
                objDocument.Protect(Microsoft.Office.Interop.Word.WdProtectionType.wdAllowOnlyFormFields, Manquant, motDePasse);
            }
        }
        private void SauvegarderDocument(Microsoft.Office.Interop.Word.Document objDocument)
        {
            // Marks the document as unchanged so that closing Word does not prompt to save.
            objDocument.Saved = true;
        }
    }
}
