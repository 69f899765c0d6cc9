/*
 * Runs the built program under mono and talks to it over the browser's native messaging framing.
 * Envoyer writes one length-prefixed JSON message to the program's standard input, closes it,
 * reads the whole framed reply and parses it. The two facts check that broken rules and malformed
 * JSON both come back as a reply with a blocking error rather than no reply.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace CristalNet.NativeMessaging.Doc.Tests
{
    // The built program, run with mono as the browser runs it.
    public class ProgramTests
    {
        /// <summary>
        /// Sends one message and returns the single reply. It reads standard output to the end
        /// before waiting, so the program never blocks on a full pipe; the wait then only confirms
        /// exit within 60 seconds.
        /// </summary>
        internal static JObject Envoyer(string message)
        {
            ProcessStartInfo demarrage = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CristalNet.NativeMessaging.Doc.exe") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (Process programme = Process.Start(demarrage))
            {
                byte[] contenu = Encoding.UTF8.GetBytes(message);
                // The prefix is the UTF-8 byte count in the machine's byte order, not the
                // character count; for example "{}" gives 2.
                programme.StandardInput.BaseStream.Write(BitConverter.GetBytes(contenu.Length), 0, 4);
                programme.StandardInput.BaseStream.Write(contenu, 0, contenu.Length);
                // Closing standard input marks the end of the input, so the program can answer and
                // exit.
                programme.StandardInput.Close();
                MemoryStream reponse = new MemoryStream();
                programme.StandardOutput.BaseStream.CopyTo(reponse);
                Assert.True(programme.WaitForExit(60000));
                byte[] octets = reponse.ToArray();
                // The reply must hold exactly one frame: its prefix equals every byte that follows
                // it.
                Assert.Equal(octets.Length - 4, BitConverter.ToInt32(octets, 0));
                return JObject.Parse(Encoding.UTF8.GetString(octets, 4, octets.Length - 4));
            }
        }

        [Fact]
        public void UnMessageQuiBriseDesReglesRecoitLesReglesBrisees()
        {
            // No ServiceUploadAdresse and a Nom that is not a GUID: the rules come back in that
            // order.
            JObject reponse = Envoyer("{\"ServiceAuditsAdresse\":\"http://127.0.0.1:9/\",\"RepertoireClient\":\"/tmp/x\","
                + "\"Fichiers\":{\"Liste\":[{\"Nom\":\"pas-un-guid\",\"Libelle\":\"Lettre\"}]}}");

            Assert.True((bool)reponse["ContientErreurBloquante"]);
            Assert.Equal(new[] { "Le paramètre ServiceUploadAdresse est requis", "Le paramètre Nom doit être un GUID" },
                reponse["Regles"].Select(regle => (string)regle["Message"]));
        }

        [Fact]
        public void UnJsonMalFormeRecoitUneReponseDErreur()
        {
            JObject reponse = Envoyer("{pas du json");

            Assert.True((bool)reponse["ContientErreurBloquante"]);
            // Even unparsable input gets a reply, with exactly one rule.
            Assert.Single(reponse["Regles"]);
        }
    }
}
