namespace Microsoft.Office.Interop.Word
{
    /// <summary>Specifies the state of the application window.</summary>
    [System.Runtime.InteropServices.GuidAttribute("458C4ACC-B973-3A1A-8E72-F3361D5D9F55"), System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdWindowState")]
    public enum WdWindowState
    {
        /// <summary>Specifies that the application window is restored to its last user-specified size and location. </summary>
        wdWindowStateNormal = 0,
        /// <summary>Specifies that the application window is maximized.</summary>
        wdWindowStateMaximize = 1,
        /// <summary>Specifies that the application window is minimized to the taskbar.</summary>
        wdWindowStateMinimize = 2,
    }
}
