namespace Microsoft.Office.Core
{
    /// <summary>
    /// Représente l'ensemble des barres de commandes de l'application.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("000C0302-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface CommandBars : System.Collections.IEnumerable
    {
        /// <summary>
        /// Propriété permettant d'obtenir une barre de commandes par son nom.
        /// </summary>
        Microsoft.Office.Core.CommandBar this[object Index] { get; }
    }
}
