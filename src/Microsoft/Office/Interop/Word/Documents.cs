namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Objet représentant l'ensemble des document ouvert dans l'application Word.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0002096C-0000-0000-C000-000000000046"), System.Runtime.InteropServices.TypeIdentifier(), System.Reflection.DefaultMemberAttribute("Item"), System.Runtime.InteropServices.ComImport()]
    public interface Documents : System.Collections.IEnumerable
    {
        /// <summary>
        /// Opération permettant d'ouvrir un document.
        /// </summary>
        /// <param name="FileName">Chemin d'accès au document.</param>
        /// <param name="ConfirmConversions">Indique si les conversions doivent être confirmées.</param>
        /// <param name="ReadOnly">Indique si le document doit être ouvert en mode lecture seule.</param>
        /// <param name="AddToRecentFiles">Indique s'il faut ajouter le nom du document à la liste des documents récemment ouverts.</param>
        /// <param name="PasswordDocument">Mot de passe d'ouverture du document.</param>
        /// <param name="PasswordTemplate">Mot de passe du modèle.</param>
        /// <param name="Revert">Indique ce que doit faire l'application Microsoft Word lorsqu'un document ouvert porte le même nom que le document à ouvrir.</param>
        /// <param name="WritePasswordDocument">Mot de passe pour l'enregistrement du document.</param>
        /// <param name="WritePasswordTemplate">Mot de passe pour l'enregistrement du modèle.</param>
        /// <param name="Format">Indique le type de document ou le convertisseur de fichier à utiliser pour ouvrir un document texte.</param>
        /// <param name="Encoding">Indique l’encodage à utiliser pour l’ouverture et l’enregistrement d'un document.</param>
        /// <param name="Visible">Indique si le document doit être ouvert dans une fenêtre visible.</param>
        /// <param name="OpenAndRepair">Indique si Word doit ouvrir le document et tenter automatiquement d’en réparer les éventuels problèmes.</param>
        /// <param name="DocumentDirection">Indique si le paramètre de sens de document doit être configuré automatiquement.</param>
        /// <param name="NoEncodingDialog">Indique si Microsoft Word utilise la conversion par défaut ou affiche la boîte de dialogue Convertir.</param>
        /// <param name="XMLTransform">Spécifie une transformation XSLT à appliquer au document XML.</param>
        /// <returns>Le document créé.</returns>
        [System.Runtime.InteropServices.DispId(19), System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Microsoft.Office.Interop.Word.Document Open([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object FileName, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ConfirmConversions, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object ReadOnly, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object AddToRecentFiles, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordDocument, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PasswordTemplate, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Revert, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordDocument, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object WritePasswordTemplate, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Format, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Encoding, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Visible, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OpenAndRepair, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object DocumentDirection, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object NoEncodingDialog, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Optional(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object XMLTransform);
    }
}
