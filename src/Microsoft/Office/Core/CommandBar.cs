namespace Microsoft.Office.Core
{
    /// <summary>
    /// Représente une barre de commandes, barre de menus ou barre d'outils.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("000C0304-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface CommandBar
    {
        /// <summary>
        /// Propriété permettant d'obtenir le nom de la barre.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Propriété indiquant si la barre est active.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Propriété permettant d'obtenir les contrôles de la barre.
        /// </summary>
        Microsoft.Office.Core.CommandBarControls Controls { get; }
    }
}
