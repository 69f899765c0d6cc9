namespace Microsoft.Office.Core
{
    /// <summary>
    /// Représente un contrôle d'une barre de commandes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("000C0308-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface CommandBarControl
    {
        /// <summary>
        /// Propriété permettant d'obtenir le libellé du contrôle.
        /// </summary>
        string Caption { get; }

        /// <summary>
        /// Opération permettant de supprimer le contrôle de sa barre.
        /// </summary>
        void Delete();
    }
}
