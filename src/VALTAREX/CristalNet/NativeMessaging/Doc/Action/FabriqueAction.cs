/*
 * Builds the three audit actions for a given ParametreDocument. Each method only wraps the
 * parameters, and nothing is sent until the returned IAction's Executer is called.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    /// <summary>
    /// Each call returns a new action. No instance is cached or shared.
    /// </summary>
    class FabriqueAction : IFabriqueAction
    {
        // ---------------------------------------------------------------------
        public IAction AuditerConsultation(ParametreDocument parametres) {
            return new ActionAuditConsultation(parametres);
        }

        // ---------------------------------------------------------------------
        public IAction AuditerCopie(ParametreDocument parametres)
        {
            return new ActionAuditCopie(parametres);
        }
        // ---------------------------------------------------------------------
        public IAction AuditerImpression(ParametreDocument parametres)
        {
            return new ActionAuditImpression(parametres);
        }
    }
}
