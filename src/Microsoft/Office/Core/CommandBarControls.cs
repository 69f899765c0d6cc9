namespace Microsoft.Office.Core
{
    /// <summary>
    /// Représente l'ensemble des contrôles d'une barre de commandes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("000C0306-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface CommandBarControls : System.Collections.IEnumerable
    {
    }
}
