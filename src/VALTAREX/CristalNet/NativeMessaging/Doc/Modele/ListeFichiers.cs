/*
 * Holds the files to handle together with a domain and a user.
 */
using System.Collections.Generic;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    /// <summary>
    /// Nombre and Fichiers both read Liste, so both throw while Liste is null.
    /// </summary>
    internal class ListeFichiers
    {
        public List<Fichier> Liste { get; set; }
        public string Domaine { get; set; }
        public string Utilisateur { get; set; }
        public int Nombre => Liste.Count;

        public Fichier Fichiers(int indice)
        {
            return Liste[indice];
        }
    }
}
