namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    /// <summary>
    /// Enumération permettant de préciser le type de protection d'un document.
    /// </summary>
    enum NiveauProtection
    {
        /// <summary>
        /// Permet tout.
        /// </summary>
        PermettreTout = 1,
        /// <summary>
        /// Permet de copier.
        /// </summary>
        PermettreCopier = 2,
        /// <summary>
        /// Ne permet rien.
        /// </summary>
        PermettreRien = 4,
    }
}
