using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.ServiceUpload;
using System;
using System.IO;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    /// <summary>
    /// Permet de récupérer les fichiers du client
    /// </summary>
    internal class ReferentielFichier : IReferentielFichier
    {
        private readonly IReferentielMessageUtilisateur _messages;

        /// <summary>
        /// Constructeur de la classe ReferentielFichier
        /// </summary>
        public ReferentielFichier() : this(new ReferentielMessageUtilisateur())
        { }

        /// <summary>
        /// Constructeur de la classe ReferentielFichier
        /// </summary>
        /// <param name="messages">Les messages d'information</param>
        public ReferentielFichier(IReferentielMessageUtilisateur messages)
        {
            _messages = messages;
        }

        /// <summary>
        /// Permet de récupérer les fichiers du client
        /// </summary>
        /// <param name="parametres">Les paramètres du document</param>
        /// <returns>Si la récupération s'est passé comme prévue</returns>
        public bool RecupererFichiers(ParametreDocument parametres)
        {
            bool resultat = true;

            // The folder is created before the try block, so a failure here reaches the caller
            // instead of the user message.
            CreerRepertoireClientDossier(parametres.RepertoireClient, parametres.RepertoireClientDossier);

            try
            {
                for (short i = 0; i < parametres.Fichiers.Nombre; i++)
                {
                    try
                    {
                        // A failure on one file is reported with code "1" and the loop moves on to
                        // the next file. The overall result still becomes false.
                        TraiterDocument(parametres, parametres.Fichiers.Fichiers(i).Nom);
                    }
                    catch (Exception erreur)
                    {
                        _messages.AfficherMessageErreurRecuperation(erreur, "1");
                        resultat = false;
                    }
                }
            }
            catch (Exception erreur)
            {
                // Code "2" covers errors outside a single file, such as reading the file count or
                // list.
                _messages.AfficherMessageErreurRecuperation(erreur, "2");
                resultat = false;
            }

            return resultat;
        }

        /// <summary>
        /// Créer le répertoire et le dossier s'ils n'existent pas
        /// </summary>
        /// <param name="repertoire">Le répertoire</param>
        /// <param name="dossier">Le dossier</param>
        private void CreerRepertoireClientDossier(string repertoire, string dossier)
        {
            if (!Directory.Exists(repertoire + "/" + dossier))
            {
                Directory.CreateDirectory(repertoire + "/" + dossier);
            }
        }

        /// <summary>
        /// Traite un document
        /// </summary>
        /// <param name="parametres">Les paramètres du document</param>
        /// <param name="nom">Le nom du fichier</param>
        private void TraiterDocument(ParametreDocument parametres, string nom)
        {
            string chemin = ObtenirCheminFichier(parametres.RepertoireClient + "/" + parametres.RepertoireClientDossier, nom);

            UploadSoap uploader = new UploadSoapClient("UploadSoap", parametres.ServiceUploadAdresse);

            try
            {
                long tailleFichier = uploader.ObtenirTaille(nom);

                // FileMode.Create truncates any earlier copy, so a failed download leaves a
                // partial file rather than an older one.
                using (FileStream fichier = new FileStream(chemin, FileMode.Create, FileAccess.Write))
                {
                    int indice = 0;

                    fichier.Seek(0, SeekOrigin.Begin);

                    // Each call returns the next chunk. The loop stops once the total bytes
                    // written reach the size the service reported.
                    while (indice < tailleFichier)
                    {
                        byte[] bufferFichier = uploader.Telecharger(new TelechargerRequest(nom)).TelechargerResult;
                        if (bufferFichier.Length == 0)
                        {
                            throw new EndOfStreamException("Le fichier " + nom + " s'arrête à " + indice + " octets sur " + tailleFichier);
                        }
                        fichier.Write(bufferFichier, 0, bufferFichier.Length);
                        indice += bufferFichier.Length;
                    }
                }
            }
            finally
            {
                // The service is told the transfer is over whether it succeeded or failed,
                // including when the size request itself throws. The channel is then released.
                try
                {
                    uploader.Fermer(nom);
                }
                finally
                {
                    ((System.ServiceModel.ICommunicationObject)uploader).Abort();
                }
            }
        }

        /// <summary>
        /// Construit le chemin complet du fichier dans le dossier
        /// </summary>
        /// <param name="dossier">Le dossier</param>
        /// <param name="nom">Le nom du fichier</param>
        /// <returns>Le chemin complet du fichier</returns>
        private static string ObtenirCheminFichier(string dossier, string nom)
        {
            // The root ends in exactly one separator, so a sibling folder whose name only starts
            // with the same text does not pass the prefix check.
            string racine = Path.GetFullPath(dossier).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string chemin = Path.GetFullPath(Path.Combine(racine, nom));

            // The name must resolve inside the client folder. A name that leaves it through ".."
            // or a rooted path throws, so the file is neither created nor downloaded.
            if (!chemin.StartsWith(racine, StringComparison.OrdinalIgnoreCase))
            {
                throw new UnauthorizedAccessException("Le fichier " + nom + " est en dehors du dossier " + dossier);
            }

            return chemin;
        }
    }
}
