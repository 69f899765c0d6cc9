// Stand-in for the CristalNet upload and audits SOAP services, which can't be had here: a small
// working replacement that serves files from a folder and appends audits to a journal file.
// Usage: mono Services.exe PORT FOLDER JOURNAL; it listens on http://127.0.0.1:PORT/.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Services
{
    internal static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Tempuri = "http://tempuri.org/";
        private const int TailleMorceau = 64 * 1024;

        private static readonly Dictionary<string, FileStream> Transferts = new Dictionary<string, FileStream>();

        public static void Main(string[] args)
        {
            string dossier = args[1];
            string journal = args[2];
            HttpListener ecoute = new HttpListener();
            ecoute.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
            ecoute.Start();
            Console.WriteLine($"Services à l'écoute sur http://127.0.0.1:{args[0]}/");

            while (true)
            {
                HttpListenerContext contexte = ecoute.GetContext();
                XElement reponse;
                int statut = 200;
                try
                {
                    XElement requete;
                    using (StreamReader lecteur = new StreamReader(contexte.Request.InputStream, Encoding.UTF8))
                    {
                        requete = XDocument.Load(lecteur).Root.Element(Soap + "Body").Elements().First();
                    }
                    string action = (contexte.Request.Headers["SOAPAction"] ?? string.Empty).Trim('"');
                    reponse = Traiter(action.Substring(action.LastIndexOf('/') + 1), requete, dossier, journal);
                }
                catch (Exception erreur)
                {
                    Console.WriteLine("  erreur : " + erreur.Message);
                    statut = 500;
                    reponse = new XElement(Soap + "Fault",
                        new XElement("faultcode", "soap:Server"),
                        new XElement("faultstring", erreur.Message));
                }

                byte[] octets = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                    new XElement(Soap + "Body", reponse))).ToString(SaveOptions.DisableFormatting));
                contexte.Response.StatusCode = statut;
                contexte.Response.ContentType = "text/xml; charset=utf-8";
                contexte.Response.ContentLength64 = octets.Length;
                contexte.Response.OutputStream.Write(octets, 0, octets.Length);
                contexte.Response.Close();
            }
        }

        private static XElement Traiter(string operation, XElement requete, string dossier, string journal)
        {
            string Valeur(string nom) => (string)requete.Element(Tempuri + nom);

            switch (operation)
            {
                case "ObtenirTaille":
                {
                    string nom = Valeur("nom");
                    Console.WriteLine($"ObtenirTaille({nom})");
                    FileStream fichier = new FileStream(Path.Combine(dossier, nom), FileMode.Open, FileAccess.Read);
                    if (Transferts.TryGetValue(nom, out FileStream precedent))
                    {
                        precedent.Dispose();
                    }
                    Transferts[nom] = fichier;
                    return new XElement(Tempuri + "ObtenirTailleResponse", new XElement(Tempuri + "ObtenirTailleResult", fichier.Length));
                }
                case "Telecharger":
                {
                    string nom = Valeur("Nom");
                    byte[] morceau = new byte[TailleMorceau];
                    int lus = Transfert(nom).Read(morceau, 0, morceau.Length);
                    Array.Resize(ref morceau, lus);
                    Console.WriteLine($"Telecharger({nom}) : {lus} octets");
                    return new XElement(Tempuri + "TelechargerResponse", new XElement(Tempuri + "TelechargerResult", Convert.ToBase64String(morceau)));
                }
                case "Fermer":
                {
                    string nom = Valeur("Nom");
                    Console.WriteLine($"Fermer({nom})");
                    Transfert(nom).Dispose();
                    Transferts.Remove(nom);
                    return new XElement(Tempuri + "FermerResponse");
                }
                case "Ajouter":
                {
                    string ligne = string.Join("\t", DateTime.Now.ToString("s"), Valeur("Utilisateur"), Valeur("Action"), Valeur("Document"), Valeur("Fichier"));
                    Console.WriteLine($"Ajouter({ligne})");
                    File.AppendAllText(journal, ligne + Environment.NewLine);
                    return new XElement(Tempuri + "AjouterResponse");
                }
                default:
                    throw new NotSupportedException("Opération inconnue : " + operation);
            }
        }

        private static FileStream Transfert(string nom)
        {
            if (!Transferts.TryGetValue(nom, out FileStream fichier))
            {
                throw new InvalidOperationException("Aucun transfert ouvert pour " + nom);
            }
            return fichier;
        }
    }
}
