namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Représente un document Word.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0002096B-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier(), System.Reflection.DefaultMemberAttribute("Name"), System.Runtime.InteropServices.ComImport()]
    public interface _Document
    {
        /// <summary>
        /// Propriété permettant d'obtenir le nom du document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string Name
        {
            // DispId 0 together with DefaultMemberAttribute("Name") makes the document name the
            // default value for late-bound callers. The BSTR returned by Word is converted to a
            // managed string.
            [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Propriété permettant d'obtenir l'application Word en cours.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        Microsoft.Office.Interop.Word.Application Application
        {
            // Returns the owning Word application as an interface pointer. The reference lives
            // until its wrapper is released or collected, independently of the document's.
            [System.Runtime.InteropServices.DispId(1), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Propriété permettant d'obtenir ou de définir si le document a été enregistré.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        bool Saved
        {
            // The VARIANT_BOOL from Word is converted to bool. False means the document holds
            // changes that have not been written to disk.
            [System.Runtime.InteropServices.DispId(40), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;

            // Setting true marks the document as unchanged, so Word no longer prompts to save it
            // on close or quit. Any pending edits are then discarded without warning.
            [System.Runtime.InteropServices.DispId(40), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Opération permettant de protéger le document actif avec un mot de passe.
        /// </summary>
        /// <param name="Type">Obligatoire. Indique le type de protection du document.</param>
        /// <param name="NoReset">Facultatif. Pour le cryptage interne uniquement. Indique s’il faut conserver ou supprimer la liste des ID utilisateurs. Si la valeur est true, Word conserve la liste des ID utilisateurs.</param>
        /// <param name="Password">Facultatif. Pour le cryptage interne uniquement. Chaîne de caractères indiquant le mot de passe de protection d'un document.</param>
        /// <param name="UseIRM">Facultatif. Indique s’il faut utiliser la gestion des droits sur les informations (IRM, Information Rights Management), s’il est disponible, pour appliquer la protection au document.</param>
        /// <param name="EnforceStyleLock">Facultatif. Indique si les restrictions de mise en forme doivent être appliquées et verrouillées.</param>
        [System.Runtime.InteropServices.DispId(467), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Protect([System.Runtime.InteropServices.In()]Microsoft.Office.Interop.Word.WdProtectionType Type, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NoReset, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Password, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object UseIRM, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object EnforceStyleLock);
    }
}
