/*
 * Deserialises the browser's JSON into ParametreDocument, runs the validator, and passes the
 * parameters to the document repository only when the result holds no blocking error. The
 * serialised validation result is the reply in every case, whether or not the repository ran.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VALTAREX.CristalNet.NativeMessaging.Doc.Modele;
using VALTAREX.CristalNet.NativeMessaging.Doc.Traitement;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Action
{
    /// <summary>
    /// Turns one browser message into document parameters, validates them and, when no rule
    /// blocks, hands them to the document repository. The reply is the validation result.
    /// </summary>
    internal class ExecuteurAction : IExecuteurAction
    {
        private readonly IValidateurParametre _validateurParametre;
        private readonly IReferentielDocument _referentielDocument;

        /// <summary>
        /// The parameterless constructor wires the concrete validator and repository; the second
        /// constructor lets tests supply their own.
        /// </summary>
        public ExecuteurAction() : this(new ValidateurParametre(), new ReferentielDocument()) { }
        public ExecuteurAction(IValidateurParametre validateurParametre, IReferentielDocument referentielDocument)
        {
            _validateurParametre = validateurParametre;
            _referentielDocument = referentielDocument;
        }

        public string Executer(JObject data)
        {
            ParametreDocument parametres = data.ToObject<ParametreDocument>();
            ResultatObtention resultat = _validateurParametre.Valider(parametres);
            if (!resultat.ContientErreurBloquante)
            {
                // The HL7 file is created before Executer only for a memory copy of the Medirad
                // type; any other copy type, or no copy, skips it.
                if (parametres.CopierEnMemoire && parametres.CopierEnMemoireType == TypeCopieMemoire.Medirad)
                {
                    _referentielDocument.CreerFichierHl7(parametres);
                }
                _referentielDocument.Executer(parametres);
            }
            return JsonConvert.SerializeObject(resultat);
        }
    }
}
