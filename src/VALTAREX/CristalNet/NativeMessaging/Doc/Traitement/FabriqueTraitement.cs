/*
 * Builds a new viewing, copying or printing treatment for the given parameters on each call.
 * ReferentielDocument receives the factory through an interface, so its second constructor can
 * take another one.
 */
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Traitement
{
    internal class FabriqueTraitement : IFabriqueTraitement
    {
        public ITraitement Visualisation(ParametreDocument parametres)
        {
            return new TraitementVisualisation(parametres);
        }
        public ITraitement Copie(ParametreDocument parametres)
        {
            return new TraitementCopie(parametres);
        }
        public ITraitement Impression(ParametreDocument parametres)
        {
            return new TraitementImpression(parametres);
        }
    }
}
