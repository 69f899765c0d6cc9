/*
 * Runs ReferentielFichier and FabriqueAction against the services from ServicesFixture. Files
 * placed in the fixture's folder are served by name and land under
 * RepertoireClient/RepertoireClientDossier. Audits are checked by polling the fixture's journal.
 * An Enregistreur records any error the retrieval reports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.Traitement;
using Xunit;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // Retrieving the files and auditing, against the services' replacement.
    public class ServicesTests : IClassFixture<ServicesFixture>
    {
        private readonly ServicesFixture _services;

        public ServicesTests(ServicesFixture services)
        {
            _services = services;
        }

        /// <summary>
        /// Each name becomes a file whose label is "Lettre " plus the name; the domain and user
        /// feed the audit line.
        /// </summary>
        private ParametreDocument Parametres(params string[] noms)
        {
            return new ParametreDocument
            {
                Fichiers = new ListeFichiers
                {
                    Domaine = "abc",
                    Utilisateur = "jdoe",
                    Liste = noms.Select(nom => new Fichier(nom, "Lettre " + nom)).ToList()
                },
                RepertoireClient = Path.Combine(_services.Dossier, "client"),
                RepertoireClientDossier = "dossier",
                ServiceUploadAdresse = _services.Adresse + "Upload.asmx",
                ServiceAuditsAdresse = _services.Adresse + "Audits.asmx"
            };
        }

        [Fact]
        public void UnFichierDePlusDUnMorceauArriveOctetPourOctet()
        {
            string nom = Guid.NewGuid().ToString();
            // 150 KiB of bytes, enough to need more than one transfer chunk. Seed 7 makes the
            // bytes the same on each run.
            byte[] contenu = new byte[150 * 1024];
            new Random(7).NextBytes(contenu);
            File.WriteAllBytes(Path.Combine(_services.Dossier, nom), contenu);
            Enregistreur enregistreur = new Enregistreur();

            ParametreDocument parametres = Parametres(nom);
            Assert.True(new ReferentielFichier(enregistreur).RecupererFichiers(parametres));

            Assert.Equal(contenu, File.ReadAllBytes(Path.Combine(parametres.RepertoireClient, "dossier", nom)));
            // A successful retrieval reports no call to the recorder.
            Assert.Empty(enregistreur.Appels);
        }

        [Fact]
        public void UnNomQuiQuitteLeDossierEstRefuseEnPosition1()
        {
            Enregistreur enregistreur = new Enregistreur();

            // "../x" would leave the client folder, so retrieval fails and reports the file's
            // position, counted from 1.
            Assert.False(new ReferentielFichier(enregistreur).RecupererFichiers(Parametres("../x")));

            Assert.Equal(new[] { "ErreurRecuperation 1" }, enregistreur.Appels);
        }

        [Fact]
        public void LAuditDeConsultationEcritSaLigneAuJournal()
        {
            string nom = Guid.NewGuid().ToString();

            new FabriqueAction().AuditerConsultation(Parametres(nom)).Executer();

            string ligne = null;
            // The journal line may appear after Executer returns, so it is polled every 100 ms for
            // up to about 10 seconds.
            for (int essai = 0; essai < 100 && ligne == null; essai++)
            {
                Thread.Sleep(100);
                ligne = File.Exists(_services.Journal) ? File.ReadAllLines(_services.Journal).FirstOrDefault(l => l.EndsWith(nom)) : null;
            }
            Assert.NotNull(ligne);
            // The journal line is tab-separated. Its first field is skipped; the domain and user
            // are uppercased and joined by a backslash: "abc" and "jdoe" give "ABC\JDOE".
            Assert.Equal(new[] { "ABC\\JDOE", "Consultation", "Lettre " + nom, nom }, ligne.Split('\t').Skip(1));
        }
    }
}
