namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    /// <summary>
    /// Enumération permettant de préciser le type de validation.
    /// </summary>
    public enum SeveriteValidation
    {
        /// <summary>
        /// Bloque le traitement.
        /// </summary>
        Bloquant,
        /// <summary>
        /// Attention, possibilités de problèmes.
        /// </summary>
        Avertissement,
        /// <summary>
        /// Informe seulement.
        /// </summary>
        Information,
    }
}
