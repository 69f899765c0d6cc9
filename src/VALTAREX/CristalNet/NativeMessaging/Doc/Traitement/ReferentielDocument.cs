/*
 * Runs the treatments a request asks for, and writes a small text file from the Medirad fields.
 * Executer needs at least one file and a successful RecupererFichiers call. It then starts
 * viewing, copying and printing, in that order. Each treatment's Executer starts its own thread
 * and returns at once, so the treatments run at the same time.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using System;
using System.IO;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class ReferentielDocument : IReferentielDocument
    {
        private readonly IReferentielFichier _referentielFichier;
        private readonly IReferentielMessageUtilisateur _referentielMessageUtilisateur;
        private readonly IFabriqueTraitement _fabriqueTraitement;

        /// <summary>
        /// Default wiring; the second constructor lets other implementations be supplied.
        /// </summary>
        public ReferentielDocument() : this(new ReferentielFichier(), new ReferentielMessageUtilisateur(), new FabriqueTraitement()) { }
        public ReferentielDocument(IReferentielFichier referentielFichier, IReferentielMessageUtilisateur referentielMessage, IFabriqueTraitement fabriqueTraitement)
        {
            _referentielFichier = referentielFichier;
            _fabriqueTraitement = fabriqueTraitement;
            _referentielMessageUtilisateur = referentielMessage;
        }

        public void CreerFichierHl7(ParametreDocument parametres)
        {
            if (!Directory.Exists(parametres.MediradRepertoireClient))
            {
                Directory.CreateDirectory(parametres.MediradRepertoireClient);
            }
            // The directory and the file name are joined with no separator, so
            // MediradRepertoireClient needs a trailing one: "C:/hl7/" plus "a.txt" gives
            // "C:/hl7/a.txt". An existing file is overwritten. The text is departement, dossier
            // and requisition joined by the separator; for example "D", "12" and "34" with "|"
            // give "D|12|34".
            File.WriteAllText(parametres.MediradRepertoireClient + parametres.MediradNomFichier, parametres.MediradDepartement + parametres.MediradSeparateur + parametres.MediradDossier + parametres.MediradSeparateur + parametres.MediradRequisition);
        }

        public void Executer(ParametreDocument parametres)
        {
            if (parametres.Fichiers.Nombre > 0)
            {
                if (_referentielFichier.RecupererFichiers(parametres))
                {
                    try
                    {
                        if (parametres.Visible)
                        {
                            _fabriqueTraitement.Visualisation(parametres).Executer();
                        }
                        if (parametres.CopierEnMemoire)
                        {
                            _fabriqueTraitement.Copie(parametres).Executer();
                        }
                        if (parametres.Imprimer)
                        {
                            _fabriqueTraitement.Impression(parametres).Executer();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only errors raised while building or starting a treatment land here,
                        // such as TraitementVisualisation failing to start Word in its
                        // constructor. Errors inside the threads are reported by the treatments
                        // themselves.
                        _referentielMessageUtilisateur.AfficherErreurUtilisation(ex);
                    }
                }
            }
        }
    }
}
