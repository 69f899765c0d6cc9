// Stand-in for Microsoft Word reached through NetOffice.WordApi, which can't be had here: only
// what TraitementCopie and TraitementImpression call. It writes what Word would do to standard
// error, never to standard output, which is the browser's reply channel.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace NetOffice.WordApi
{
    /// <summary>Stand-in for Word's application.</summary>
    public class Application : IDisposable
    {
        public Application()
        {
            Documents = new Documents();
            Selection = new Selection(Documents);
        }

        public Documents Documents { get; }
        public bool Visible { get; set; }
        public Selection Selection { get; }

        public void PrintOut()
        {
            Console.Error.WriteLine("Word : imprime " + Documents.Actif?.Nom);
        }

        public void Quit(bool saveChanges)
        {
            Console.Error.WriteLine("Word : fermé");
        }

        public void Dispose()
        {
        }
    }

    /// <summary>Stand-in for Word's open documents.</summary>
    public class Documents
    {
        private readonly List<Document> _documents = new List<Document>();

        internal Document Actif => _documents.LastOrDefault();

        public Document Open(string fileName, object confirmConversions, object readOnly)
        {
            if (!File.Exists(fileName))
            {
                // Word's own error 5174: the file could not be found.
                throw new COMException("Le fichier est introuvable : " + fileName, unchecked((int)0x800A1436));
            }
            Document document = new Document(fileName, File.ReadAllBytes(fileName), _documents);
            _documents.Add(document);
            return document;
        }
    }

    /// <summary>Stand-in for a Word document.</summary>
    public class Document
    {
        private readonly List<Document> _ouverts;

        internal Document(string nom, byte[] contenu, List<Document> ouverts)
        {
            Nom = nom;
            Contenu = contenu;
            _ouverts = ouverts;
        }

        internal string Nom { get; }
        internal byte[] Contenu { get; }

        public void Close(bool saveChanges)
        {
            _ouverts.Remove(this);
        }
    }

    /// <summary>Stand-in for the selection in the active document.</summary>
    public class Selection
    {
        private readonly Documents _documents;
        private Document _selection;

        internal Selection(Documents documents)
        {
            _documents = documents;
        }

        public void WholeStory()
        {
            _selection = _documents.Actif;
        }

        public void Copy()
        {
            Console.Error.WriteLine($"Word : copie en mémoire de {_selection?.Nom}, {_selection?.Contenu.Length ?? 0} octets");
        }
    }
}
