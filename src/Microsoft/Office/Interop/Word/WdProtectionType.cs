namespace Microsoft.Office.Interop.Word
{
    /// <summary>Specifies the protection type for a document.</summary>
    [System.Runtime.InteropServices.GuidAttribute("992D8289-31EF-3821-87EE-F4994C1C6F55"), System.Runtime.InteropServices.TypeIdentifierAttribute("00020905-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Word.WdProtectionType")]
    public enum WdProtectionType
    {
        /// <summary>Specifies that protection is set to none.</summary>
        wdNoProtection = -1,
        /// <summary>Allow changes in selected places. If a user selects text and types new text, the typed text is marked as added, while the selected text is marked as deleted.</summary>
        wdAllowOnlyRevisions = 0,
        /// <summary>Allow both comments and changes in selected places. If a document is protected for comments and if you restrict the users to form editing, users can only add comments and they may not edit the text.</summary>
        wdAllowOnlyComments = 1,
        /// <summary>Allow form filling and saving only (the handwriting and drawings cannot be changed). When you protect a document for forms, you can format any part of the document that is not inside a form field, but a user can edit only in the form fields, and only if they are not locked. No user will be able to change any text in a protected form.</summary>
        wdAllowOnlyFormFields = 2,
        /// <summary>Allow reading only.</summary>
        wdAllowOnlyReading = 3,
    }
}
