/*
 * Checks ValidateurParametre's rules on deserialized messages and the order in which
 * ExecuteurAction and ReferentielDocument call their collaborators. One Enregistreur plays every
 * collaborator: its Appels list records the calls in order, and its Recuperation callback decides
 * whether file retrieval succeeds.
 */
using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.Traitement;
using Xunit;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // The Medirad HL7 file and the rules the traitements rest on: validation, what ExecuteurAction and ReferentielDocument run.
    public class RegleTests
    {
        /// <summary>
        /// Builds a message that passes validation, with a fresh GUID as the file name. Complement
        /// goes inside the root object, so it must start with a comma.
        /// </summary>
        private static JObject Message(string complement = "")
        {
            return JObject.Parse("{\"ServiceUploadAdresse\":\"http://127.0.0.1:9/\",\"ServiceAuditsAdresse\":\"http://127.0.0.1:9/\",\"RepertoireClient\":\"/tmp/x\","
                + "\"Fichiers\":{\"Liste\":[{\"Nom\":\"" + Guid.NewGuid() + "\",\"Libelle\":\"Lettre\"}]}" + complement + "}");
        }

        /// <summary>
        /// Returns the rule messages in the order the validator reports them.
        /// </summary>
        private static string[] Regles(JObject message)
        {
            return new ValidateurParametre().Valider(message.ToObject<ParametreDocument>()).Regles.Select(regle => regle.Message).ToArray();
        }

        [Fact]
        public void LeValidateurVerifieLaListeEtSesFichiers()
        {
            Assert.Empty(Regles(Message()));

            JObject message = Message();
            // The first entry has a bad Nom and the second has no Libelle; the rules follow the
            // list order.
            message["Fichiers"]["Liste"] = JArray.Parse("[{\"Nom\":\"pas-un-guid\",\"Libelle\":\"Lettre\"},{\"Nom\":\"" + Guid.NewGuid() + "\"}]");
            Assert.Equal(new[] { "Le paramètre Nom doit être un GUID", "Le paramètre Libelle est requis" }, Regles(message));

            // An empty list gives one rule and nothing about its entries.
            message["Fichiers"]["Liste"] = new JArray();
            Assert.Equal(new[] { "Le paramètre Liste doit comprendre au moins un élément" }, Regles(message));
        }

        [Fact]
        public void LesChampsMediradNeSontRequisQuePourUneCopieMedirad()
        {
            // Either flag alone requires no Medirad field; only CopierEnMemoire true together with
            // CopierEnMemoireType 1 does, giving five Medirad rules.
            Assert.Empty(Regles(Message(",\"CopierEnMemoire\":true")));
            Assert.Empty(Regles(Message(",\"CopierEnMemoireType\":1")));
            Assert.Equal(5, Regles(Message(",\"CopierEnMemoire\":true,\"CopierEnMemoireType\":1")).Count(regle => regle.Contains("Medirad")));
        }

        [Fact]
        public void UneCopieMediradEcritLeFichierHl7AvantDExecuter()
        {
            // The trailing slash matters because the file name is appended to this folder by plain
            // concatenation.
            string repertoire = Path.Combine(Path.GetTempPath(), "medirad-" + Guid.NewGuid()) + "/";
            string contenu = null;
            // The callback reads the HL7 file while retrieval runs, which proves it was written
            // first. Returning false stops the traitements that would follow.
            Enregistreur enregistreur = new Enregistreur { Recuperation = parametres => { contenu = File.ReadAllText(repertoire + "hl7.txt"); return false; } };
            JObject message = Message(",\"CopierEnMemoire\":true,\"CopierEnMemoireType\":1,\"MediradRepertoireClient\":\"" + repertoire + "\",\"MediradNomFichier\":\"hl7.txt\","
                + "\"MediradDepartement\":\"D1\",\"MediradDossier\":\"42\",\"MediradRequisition\":\"R7\",\"MediradSeparateur\":\"|\"");

            string reponse = new ExecuteurAction(new ValidateurParametre(), new ReferentielDocument(enregistreur, enregistreur, enregistreur)).Executer(message);

            // A failed retrieval still gives no blocking error in the response.
            Assert.False((bool)JObject.Parse(reponse)["ContientErreurBloquante"]);
            // The three Medirad values are joined by MediradSeparateur: D1, 42 and R7 give
            // "D1|42|R7".
            Assert.Equal("D1|42|R7", contenu);
        }

        [Fact]
        public void UneRegleBloquanteNExecuteRien()
        {
            Enregistreur enregistreur = new Enregistreur();
            JObject message = Message(",\"Visible\":true");
            // Without the upload address the message breaks a blocking rule, so the referentiel
            // must receive no call at all.
            message.Remove("ServiceUploadAdresse");

            string reponse = new ExecuteurAction(new ValidateurParametre(), new ReferentielDocument(enregistreur, enregistreur, enregistreur)).Executer(message);

            Assert.True((bool)JObject.Parse(reponse)["ContientErreurBloquante"]);
            Assert.Empty(enregistreur.Appels);
        }

        [Fact]
        public void LeReferentielNExecuteQueLesTraitementsDemandesApresLaRecuperation()
        {
            ParametreDocument parametres = Message(",\"Visible\":true,\"Imprimer\":true").ToObject<ParametreDocument>();

            // When retrieval fails, nothing after it runs.
            Enregistreur echec = new Enregistreur { Recuperation = p => false };
            new ReferentielDocument(echec, echec, echec).Executer(parametres);
            Assert.Equal(new[] { "RecupererFichiers" }, echec.Appels);

            Enregistreur reussite = new Enregistreur();
            new ReferentielDocument(reussite, reussite, reussite).Executer(parametres);
            // Each requested traitement is logged by name and then executed, with visualisation
            // before printing.
            Assert.Equal(new[] { "RecupererFichiers", "Visualisation", "Executer", "Impression", "Executer" }, reussite.Appels);
        }
    }
}
