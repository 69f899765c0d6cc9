/*
 * Frames browser native messages on the standard streams. Lire takes a 4-byte length, then that
 * many UTF-8 bytes, and parses them as a JSON object; Ecrire sends the same framing. EcrireErreur
 * wraps an exception's message in a ResultatObtention error and writes it through Ecrire.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Message
{
    using System;
    using System.IO;
    using System.Text;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

    /// <summary>
    /// Reads and writes the browser's native messages: a 4-byte length, then that many UTF-8 bytes.
    /// </summary>
    internal class TraitementMessage : ITraitementMessage
    {
        public JObject Lire()
        {
            Stream entree = Console.OpenStandardInput();
            byte[] longueur = LireOctets(entree, 4);
            // Input that ends before all four length bytes arrive gives null, not an exception.
            if (longueur == null)
            {
                return null;
            }
            // BitConverter uses the machine's byte order, so on a little-endian host the bytes 10
            // 00 00 00 give a length of 16.
            byte[] contenu = LireOctets(entree, BitConverter.ToInt32(longueur, 0));
            if (contenu == null)
            {
                throw new EndOfStreamException("Le message est incomplet.");
            }
            return JObject.Parse(Encoding.UTF8.GetString(contenu));
        }

        public void Ecrire(string json)
        {
            byte[] contenu = Encoding.UTF8.GetBytes(json);
            Stream sortie = Console.OpenStandardOutput();
            sortie.Write(BitConverter.GetBytes(contenu.Length), 0, 4);
            sortie.Write(contenu, 0, contenu.Length);
            sortie.Flush();
        }

        public void EcrireErreur(Exception exception)
        {
            Ecrire(JsonConvert.SerializeObject(new ResultatObtention().AjouterErreur("NativeMessagingDoc-Erreur", exception.Message)));
        }

        /// <summary>
        /// Reads exactly the given count of bytes, or returns null when the input ends before.
        /// </summary>
        private static byte[] LireOctets(Stream entree, int nombre)
        {
            byte[] octets = new byte[nombre];
            int lus = 0;
            // Read may return fewer bytes than asked, so the loop keeps filling from offset lus; a
            // return of zero means the stream ended.
            while (lus < nombre)
            {
                int n = entree.Read(octets, lus, nombre - lus);
                if (n <= 0)
                {
                    return null;
                }
                lus += n;
            }
            return octets;
        }
    }
}
