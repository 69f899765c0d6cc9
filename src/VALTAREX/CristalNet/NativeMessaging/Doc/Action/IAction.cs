/*
 * Contract for actions. The audit actions shown here return before their service call ends.
 */
namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    internal interface IAction
    {
        // ---------------------------------------------------------------------
        void Executer();
    }
}
