namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    /// <summary>
    /// Enumération définissant le type de copie en mémoire pour le traitement d'une copie.
    /// </summary>
    internal enum TypeCopieMemoire
    {
        /// <summary>
        /// Copie mémoire selon l'outil Medirad.
        /// </summary>
        Medirad = 1,
    }
}
