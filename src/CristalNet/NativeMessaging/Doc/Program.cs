/*
 * Reads one message, hands it to an action executor and writes the executor's reply back. If
 * anything throws, the exception is written back in place of a reply. The loop breaks after its
 * first pass, so each run handles a single message.
 */
using System;
using VALTAREX.CristalNet.NativeMessaging.Doc.Action;
using VALTAREX.CristalNet.NativeMessaging.Doc.Message;

namespace CristalNet.NativeMessaging.Doc
{
    internal static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            // Created before the try so that the outer catch can still report failures from
            // reading a message or from building the executor.
            ITraitementMessage messages = new TraitementMessage();

            try
            {
                IExecuteurAction executeur = new ExecuteurAction();

                var message = messages.Lire();
                while (message != null)
                {
                    try
                    {
                        string reponse = executeur.Executer(message);
                        messages.Ecrire(reponse);
                    }
                    catch (Exception ex)
                    {
                        messages.EcrireErreur(ex);
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                messages.EcrireErreur(ex);
            }
        }
    }
}
