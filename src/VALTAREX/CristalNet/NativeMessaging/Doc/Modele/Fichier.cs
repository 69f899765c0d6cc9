/*
 * Describes one file of a request by name, label and copy count, with empty strings and one copy
 * as defaults. TraitementImpression prints a file Copies times, so a count of 0 or less prints
 * nothing.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    internal class Fichier
    {
        public string Nom { get; set; } = string.Empty;
        public string Libelle { get; set; } = string.Empty;
        public short Copies { get; set; } = 1;

        public Fichier() { }

        public Fichier(string Nom, string Libelle, short Copies = 1)
        {
            this.Nom = Nom;
            this.Libelle = Libelle;
            this.Copies = Copies;
        }
    }
}
