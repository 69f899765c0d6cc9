namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Représente un document Word.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0002096B-0000-0000-C000-000000000046"), System.Runtime.InteropServices.ComImport()]
    public interface Document : Microsoft.Office.Interop.Word._Document
    {
    }
}
