namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Représente l'application Word, créée par sa coclasse.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00020970-0000-0000-C000-000000000046"), System.Runtime.InteropServices.CoClass(typeof(Microsoft.Office.Interop.Word.ApplicationClass)), System.Runtime.InteropServices.ComImport()]
    public interface Application : Microsoft.Office.Interop.Word._Application
    {
    }
}
