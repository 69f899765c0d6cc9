namespace Microsoft.Office.Core
{
    /// <summary>
    /// Représente un menu déroulant d'une barre de commandes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("000C030A-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface CommandBarPopup : Microsoft.Office.Core.CommandBarControl
    {
        /// <summary>
        /// Propriété permettant d'obtenir les contrôles du menu.
        /// </summary>
        Microsoft.Office.Core.CommandBarControls Controls { get; }
    }
}
