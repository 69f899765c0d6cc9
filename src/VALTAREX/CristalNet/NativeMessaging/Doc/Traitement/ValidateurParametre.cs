/*
 * Checks a request's parameters and returns all the problems found, rather than stopping at the
 * first. Each problem is added as a blocking error with the same code, so ContientErreurBloquante
 * on the result turns true as soon as one check fails. The upload and audit addresses and the
 * client directory are required in every case. The file list must exist and hold at least one
 * file, each with a GUID name and a label. The Medirad fields are required only when copying to
 * memory in Medirad mode.
 */
using System.Linq;
using System.Text.RegularExpressions;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class ValidateurParametre : IValidateurParametre
    {
        public ResultatObtention Valider(ParametreDocument parametres)
        {
            // Starts with no rules; a result that stays empty means the parameters passed.
            ResultatObtention resultat = new ResultatObtention();
            if (string.IsNullOrWhiteSpace(parametres.ServiceUploadAdresse))
            {
                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre ServiceUploadAdresse est requis");
            }
            if (string.IsNullOrWhiteSpace(parametres.ServiceAuditsAdresse))
            {
                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre ServiceAuditsAdresse est requis");
            }
            if (string.IsNullOrWhiteSpace(parametres.RepertoireClient))
            {
                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre RepertoireClient est requis");
            }

            // Fichiers and then its Liste are checked for null before use, so a missing level
            // gives one message and skips the deeper checks.
            if (parametres.Fichiers != null)
            {
                if (parametres.Fichiers.Liste == null)
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Liste est requis");
                }
                else
                {
                    if (parametres.Fichiers.Liste.Count < 1)
                    {
                        resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Liste doit comprendre au moins un élément");
                    }
                    else
                    {
                        // The messages do not name the file, so two bad files yield two identical
                        // messages.
                        foreach (var fichier in parametres.Fichiers.Liste)
                        {
                            // A blank name gives only the required message, not the GUID one as
                            // well.
                            if (string.IsNullOrWhiteSpace(fichier.Nom))
                            {
                                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Nom est requis");
                            }
                            else
                            {
                                // Requires the hyphenated 8-4-4-4-12 hex form, in any letter case,
                                // with nothing around it. "0123abcd-0000-4a5b-9c8d-00112233aabb"
                                // passes, while the same value in braces or without hyphens fails.
                                if (!Regex.IsMatch(fichier.Nom, @"^([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})$"))
                                {
                                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Nom doit être un GUID");
                                }
                            }
                            // The label is checked whether or not the name passed.
                            if (string.IsNullOrWhiteSpace(fichier.Libelle))
                            {
                                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Libelle est requis");
                            }
                        }
                    }
                }
            }
            else
            {
                resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre Fichiers est requis");
            }

            // Both conditions are needed: a Medirad copy type with CopierEnMemoire off skips these
            // checks.
            if (parametres.CopierEnMemoireType == TypeCopieMemoire.Medirad && parametres.CopierEnMemoire)
            {
                if (string.IsNullOrWhiteSpace(parametres.MediradDossier))
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre MediradDossier est requis");
                }
                if (string.IsNullOrWhiteSpace(parametres.MediradNomFichier))
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre MediradNomFichier est requis");
                }
                if (string.IsNullOrWhiteSpace(parametres.MediradDepartement))
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre MediradDepartement est requis");
                }
                if (string.IsNullOrWhiteSpace(parametres.MediradRepertoireClient))
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre MediradRepertoireClient est requis");
                }
                if (string.IsNullOrWhiteSpace(parametres.MediradSeparateur))
                {
                    resultat.AjouterErreur("NativeMessagingDoc-Validation", "Le paramètre MediradSeparateur est requis");
                }
            }
            return resultat;
        }
    }
}
