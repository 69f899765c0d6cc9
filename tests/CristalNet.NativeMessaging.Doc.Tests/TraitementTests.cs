/*
 * Runs TraitementVisualisation, TraitementCopie and TraitementImpression directly on files already
 * present in the client folder. Word records what Word writes on standard error during a
 * traitement, and an Enregistreur records audits, executions and errors in call order. Each
 * traitement is run once with its files present and once with them missing, in which case only its
 * error is reported.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.Traitement;
using Xunit;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // The Word traitements on a file already downloaded into the client folder.
    public class TraitementTests
    {
        /// <summary>
        /// Liste is raw JSON for the file list. Each call gets a fresh client folder with the
        /// "dossier" subfolder created. When telecharge is true, every listed file is written
        /// there, as if it had been downloaded.
        /// </summary>
        private static ParametreDocument Parametres(string liste, bool telecharge)
        {
            ParametreDocument parametres = JObject.Parse("{\"RepertoireClient\":\"" + Path.Combine(Path.GetTempPath(), "client-" + Guid.NewGuid())
                + "\",\"RepertoireClientDossier\":\"dossier\",\"Fichiers\":{\"Utilisateur\":\"jdoe\",\"Liste\":" + liste + "}}").ToObject<ParametreDocument>();
            string dossier = Path.Combine(parametres.RepertoireClient, "dossier");
            Directory.CreateDirectory(dossier);
            if (telecharge)
            {
                parametres.Fichiers.Liste.ForEach(fichier => File.WriteAllText(Path.Combine(dossier, fichier.Nom), "Compte rendu"));
            }
            return parametres;
        }

        private static ParametreDocument Parametres(bool telecharge) => Parametres("[{\"Nom\":\"" + Guid.NewGuid() + "\",\"Libelle\":\"Lettre\"}]", telecharge);

        // What Word's stand-in writes on standard error while the traitement runs.
        private static string[] Word(Action traitement)
        {
            // Console.Error is swapped for a synchronized writer so writes from several threads do
            // not interleave, and it is restored in the finally block even if the traitement
            // throws.
            TextWriter erreur = Console.Error;
            StringWriter word = new StringWriter();
            Console.SetError(TextWriter.Synchronized(word));
            try
            {
                traitement();
            }
            finally
            {
                Console.SetError(erreur);
            }
            // Splitting on '\n' and trimming drops any '\r' from Windows line endings.
            return word.ToString().Split('\n').Select(ligne => ligne.Trim()).ToArray();
        }

        [Fact]
        public void LaVisualisationAuditeLaConsultationOuAfficheLErreur()
        {
            // Two views of a document that may be copied: each protects it with a password of its own.
            Enregistreur vu = new Enregistreur();
            ParametreDocument parametres = Parametres(true);
            parametres.Protection = NiveauProtection.PermettreCopier;
            string[] motsDePasse = Word(() =>
            {
                new TraitementVisualisation(parametres, vu, vu).ExecuterImplementation();
                new TraitementVisualisation(parametres, vu, vu).ExecuterImplementation();
            }).Where(ligne => ligne.Contains("(wdAllowOnlyComments) par le mot de passe")).Select(ligne => ligne.Split(' ').Last()).ToArray();
            Assert.Equal(2, motsDePasse.Distinct().Count());
            Assert.Equal(new[] { "AuditerConsultation", "Executer", "AuditerConsultation", "Executer" }, vu.Appels);

            Enregistreur manquant = new Enregistreur();
            // Without the file, the traitement only reports the display error: no audit and no
            // execution.
            new TraitementVisualisation(Parametres(false), manquant, manquant).ExecuterImplementation();
            Assert.Equal(new[] { "ErreurAffichage" }, manquant.Appels);
        }

        [Fact]
        public void LaCopieAuditeEtDitQueLeContenuEstCopieOuAfficheLErreur()
        {
            Enregistreur copie = new Enregistreur();
            new TraitementCopie(Parametres(true), copie, copie).ExecuterImplementation();
            // Copying audits, executes and only then reports that the content is copied.
            Assert.Equal(new[] { "AuditerCopie", "Executer", "ContenuCopier" }, copie.Appels);

            Enregistreur manquant = new Enregistreur();
            new TraitementCopie(Parametres(false), manquant, manquant).ExecuterImplementation();
            Assert.Equal(new[] { "ErreurCopie" }, manquant.Appels);
        }

        [Fact]
        public void LImpressionImprimeChaqueFichierSesCopiesPuisAuditeOuAfficheLErreur()
        {
            // The first entry gives no Copies, so it is printed once.
            string un = Guid.NewGuid().ToString(), deux = Guid.NewGuid().ToString();
            ParametreDocument parametres = Parametres("[{\"Nom\":\"" + un + "\",\"Libelle\":\"Un\"},{\"Nom\":\"" + deux + "\",\"Libelle\":\"Deux\",\"Copies\":2}]", true);
            Enregistreur imprime = new Enregistreur();
            // Only the lines mentioning printing are kept; each ends with the printed file's name.
            string[] impressions = Word(() => new TraitementImpression(parametres, imprime, imprime).ExecuterImplementation()).Where(ligne => ligne.Contains("imprime")).ToArray();
            Assert.Equal(1, impressions.Count(ligne => ligne.EndsWith(un)));
            // Copies 2 prints that file twice.
            Assert.Equal(2, impressions.Count(ligne => ligne.EndsWith(deux)));
            // Printing both files gives one audit and one execution, not one per file.
            Assert.Equal(new[] { "AuditerImpression", "Executer" }, imprime.Appels);

            Enregistreur manquant = new Enregistreur();
            new TraitementImpression(Parametres(false), manquant, manquant).ExecuterImplementation();
            // With the files missing, only the print error is reported.
            Assert.Equal(new[] { "ErreurImpression" }, manquant.Appels);
        }
    }
}
