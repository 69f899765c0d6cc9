/*
 * Collects the broken rules found while checking a request, plus an optional result object. Both
 * AjouterErreur overloads append a rule with blocking severity and return the same instance, so
 * calls can be chained. ContientErreurBloquante becomes true as soon as one error has been added.
 */
using System.Collections.Generic;
using System.Linq;

namespace VALTAREX.CristalNet.NativeMessaging.Doc.Modele
{
    /// <summary>
    /// Describes one broken rule. Its readonly fields are set only by the constructor.
    /// </summary>
    public class RegleBrisee
    {
        public readonly string Code;
        public readonly string Message;
        public readonly SeveriteValidation Severite;
        public readonly string NomPropriete;

        public RegleBrisee(string code, string message, SeveriteValidation severite, string nomPropriete)
        {
            Code = code;
            Message = message;
            Severite = severite;
            NomPropriete = nomPropriete;
        }
    }

    internal class ResultatObtention
    {
        public ResultatObtention()
        {
            this.Regles = new List<RegleBrisee>();
        }

        public ResultatObtention(object resultat)
        {
            this.Regles = new List<RegleBrisee>();
            ObjetObtenu = resultat;
        }

        public object ObjetObtenu { get; set; }

        /// <summary>
        /// True when any rule is Bloquant; an empty list gives false.
        /// </summary>
        public bool ContientErreurBloquante => Regles.Any(x => x.Severite == SeveriteValidation.Bloquant);
        public string IdentifiantAppelant { get; set; }

        public List<RegleBrisee> Regles { get; set; }

        public ResultatObtention AjouterErreur(string code, string erreur)
        {
            // An empty property name marks an error that is not tied to a particular property.
            Regles.Add(new RegleBrisee(code, erreur, SeveriteValidation.Bloquant, string.Empty));
            return this;
        }

        /// <summary>
        /// Ajoute une régle brisée liée à une propriété spécifiée
        /// </summary>
        public ResultatObtention AjouterErreur(string code, string erreur, string nomPropriete)
        {
            Regles.Add(new RegleBrisee(code, erreur, SeveriteValidation.Bloquant, nomPropriete));
            return this;
        }
    }
}
