/*
 * Formats an exception for the error boxes: a support notice, then the message, source and stack
 * trace, each on its own line.
 */
using System;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    internal static class General
    {
        internal static string Informations(Exception exception)
        {
            // Starts with a newline so that callers can append the result directly to their own
            // message text.
            return Environment.NewLine + " Veuillez communiquer ces informations au support informatique : " + Environment.NewLine +
                        " Message : " + exception.Message + Environment.NewLine +
                        " Source: " + exception.Source + Environment.NewLine +
                        " Trace: " + exception.StackTrace;
        }
    }
}
