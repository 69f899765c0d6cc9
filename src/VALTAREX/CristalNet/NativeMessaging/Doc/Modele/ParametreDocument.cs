/*
 * Carries the settings of one document request, which are read by the validator, by
 * ReferentielDocument and by each treatment. Visible, CopierEnMemoire and Imprimer switch viewing,
 * copying and printing on. RepertoireClient, RepertoireClientDossier and a file's Nom join into
 * the path that Word opens. The Medirad fields feed CreerFichierHl7.
 */
using System.Windows.Forms;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    internal class ParametreDocument
    {
        public ParametreDocument()
        {
            // Starts with an empty list so that Fichiers is not null unless a caller replaces it;
            // the validator still checks for null.
            this.Fichiers = new ListeFichiers();
        }
        public ListeFichiers Fichiers { get; set; }
        public string RepertoireClient { get; set; }
        public string RepertoireClientDossier { get; set; }
        public bool Visible { get; set; }
        public NiveauProtection Protection { get; set; }
        public string ServiceAuditsAdresse { get; set; }
        public string Serveur { get; set; }
        public bool CopierEnMemoire { get; set; }
        public TypeCopieMemoire CopierEnMemoireType { get; set; }
        public bool Imprimer { get; set; }
        public bool DialogueImpression { get; set; }
        public string ServiceUploadAdresse { get; set; }

        public string MediradRequisition { get; set; }
        public string MediradDossier { get; set; }
        public string MediradNomFichier { get; set; }
        public string MediradDepartement { get; set; }
        public string MediradRepertoireClient { get; set; }
        public string MediradSeparateur { get; set; }
    }
}
