/*
 * Declares the Word application object to .NET as a COM interface, so managed code can drive a
 * running Word instance through a runtime-callable wrapper. Every accessor and method carries a
 * DispId and is marked InternalCall with runtime code type, which means it has no managed body and
 * each call is forwarded to the COM object by the runtime. The Documents property hands back the
 * collection whose Open method loads files, and the Visible, DisplayStatusBar, DisplayRecentFiles
 * and WindowState properties shape how that Word window looks. Quit takes its three options as ref
 * object values marshalled as VARIANTs.
 */
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Représente l'application Word.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("00020970-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier(), System.Reflection.DefaultMemberAttribute("Name"), System.Runtime.InteropServices.ComImport()]
    public interface _Application
    {
        /// <summary>
        /// Propriété permettant d'obtenir le nom de l'application.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string Name
        {
            // DispId 0 matches the DefaultMember attribute on the interface, so Name is also the
            // value Word returns when the object itself is read as a default property; the BStr
            // marshalling turns the COM string into a managed string.
            [System.Runtime.InteropServices.DispId(0), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Propriété permettant de manipuler les documents actuellement ouverts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        Microsoft.Office.Interop.Word.Documents Documents
        {
            // Marshalled as Interface, so the returned pointer is wrapped in a Documents
            // reference; its Open call, DispId 19, is how a file gets loaded into this
            // application.
            [System.Runtime.InteropServices.DispId(6), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Propriété indiquant si l'application Word est visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        bool Visible
        {
            // The getter and setter share DispId 23 because COM picks property get or put by
            // invoke kind, not by id; giving them different ids would bind one of them to another
            // member.
            [System.Runtime.InteropServices.DispId(23), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;

            // The In attribute marks the value as flowing only into Word; nothing is copied back
            // to the caller after the call.
            [System.Runtime.InteropServices.DispId(23), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Propriété indiquant si la barre d'état est visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        bool DisplayStatusBar
        {
            // Reads whether Word currently shows its status bar, through the same DispId 29 as the
            // setter below.
            [System.Runtime.InteropServices.DispId(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;

            // Setting false hides the status bar in the Word window that this application object
            // drives.
            [System.Runtime.InteropServices.DispId(29), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Propriété indiquant si la liste des fichiers récemment ouverts est visible.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        bool DisplayRecentFiles
        {
            // DispId 56 is shared with the setter, so the read and write of this flag reach the
            // same Word property.
            [System.Runtime.InteropServices.DispId(56), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;

            // Setting false hides the list of recently opened files in Word.
            [System.Runtime.InteropServices.DispId(56), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Propriété permettant de manipuler la barre d'outils du document.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        Microsoft.Office.Core.CommandBars CommandBars
        {
            // The result is an Office core CommandBars interface, not a Word type, so working with
            // it needs the shared Office core interop definitions as well.
            [System.Runtime.InteropServices.DispId(57), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Propriété permettant de récupérer ou d'ajouter un contexte.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        object CustomizationContext
        {
            // Returned as IDispatch and typed object, so the caller gets an untyped COM object and
            // must cast it or use late binding to reach its members.
            [System.Runtime.InteropServices.DispId(68), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;

            // The value is marshalled as IDispatch, so whatever is assigned must be exposable
            // through IDispatch, such as a COM object obtained from Word itself.
            [System.Runtime.InteropServices.DispId(68), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            set;
        }

        /// <summary>
        /// Propriété permettant de modifier l'état d'affichage de la fenêtre de l'application Word.
        /// </summary>
        [System.Runtime.InteropServices.DispId(91)]
        Microsoft.Office.Interop.Word.WdWindowState WindowState
        {
            // The WdWindowState enum travels as its integer value, so the getter yields 0 for
            // normal, 1 for maximized or 2 for minimized.
            [System.Runtime.InteropServices.DispId(91), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;

            // Assigning wdWindowStateMinimize, value 2, sends 2 to Word, which minimizes its
            // window to the taskbar; a value outside 0 to 2 is not a declared member of
            // WdWindowState.
            [System.Runtime.InteropServices.DispId(91), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Opération permettant de mettre terme au programme.
        /// </summary>
        /// <param name="SaveChanges">Indique s'il faut sauvegarder les changements en attente des documents ouverts.</param>
        /// <param name="OriginalFormat">Indique si Word doit sauvegarder les fichiers ouverts dans leur format d'origine.</param>
        /// <param name="RouteDocument">Indique si le document actif doit être acheminé vers le destinataire suivant.</param>
        [System.Runtime.InteropServices.DispId(1105), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Quit([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object SaveChanges, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OriginalFormat, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object RouteDocument);
    }
}
