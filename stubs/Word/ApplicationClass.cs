// Stand-in for Microsoft Word, reached through the interop types in src/Microsoft. There is no COM
// here, so this class is the coclass of Microsoft.Office.Interop.Word.Application and is compiled
// into the program. It keeps what it is given and writes what Word would do to standard error,
// never to standard output, which is the browser's reply channel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Stand-in for Word's application.</summary>
    public class ApplicationClass : Application
    {
        private readonly DocumentsStandIn _documents;
        private bool _visible;

        public ApplicationClass()
        {
            _documents = new DocumentsStandIn(this);
            // The bars are fixed here: one menu bar and one toolbar with a few French captions,
            // not the full set of built-in bars that Word provides.
            CommandBars = new CommandBarsStandIn(
                new CommandBarStandIn("Menu Bar",
                    new CommandBarPopupStandIn("&Fichier", "&Ouvrir...", "&Imprimer...", "&Quitter"),
                    new CommandBarPopupStandIn("&Edition", "&Copier")),
                new CommandBarStandIn("Standard",
                    new CommandBarControlStandIn("&Nouveau"),
                    new CommandBarControlStandIn("&Enregistrer")));
        }

        public string Name => "Microsoft Word";
        public Documents Documents => _documents;
        public bool DisplayStatusBar { get; set; } = true;
        public bool DisplayRecentFiles { get; set; } = true;
        public CommandBars CommandBars { get; }
        public object CustomizationContext { get; set; }
        public WdWindowState WindowState { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (value)
                {
                    DocumentStandIn document = _documents.Dernier;
                    string menus = string.Join(", ", CommandBars["Menu Bar"].Controls.Cast<CommandBarPopup>()
                        .Select(menu => menu.Caption + " [" + string.Join(", ", menu.Controls.Cast<CommandBarControl>().Select(item => item.Caption)) + "]"));
                    Console.Error.WriteLine($"Word : affiche {document?.Name}, protection {document?.Protection}, menus {menus}");
                }
            }
        }

        /// <summary>
        /// All three arguments are ignored here and only a line is logged, whereas Word closes the
        /// application.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            Console.Error.WriteLine("Word : fermé");
        }
    }

    /// <summary>Stand-in for Word's open documents.</summary>
    internal class DocumentsStandIn : Documents
    {
        private readonly List<DocumentStandIn> _documents = new List<DocumentStandIn>();
        private readonly Application _application;

        public DocumentsStandIn(Application application)
        {
            _application = application;
        }

        public DocumentStandIn Dernier => _documents.LastOrDefault();

        public IEnumerator GetEnumerator() => _documents.ToArray().GetEnumerator();

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            string chemin = (string)FileName;
            if (!File.Exists(chemin))
            {
                // Word's own error 5174: the file could not be found.
                throw new COMException("Le fichier est introuvable : " + chemin, unchecked((int)0x800A1436));
            }
            // The stub checks only that the file exists and records its path, ignoring ReadOnly,
            // the passwords and the other options that Word applies when it opens a document.
            DocumentStandIn document = new DocumentStandIn(chemin, _application);
            _documents.Add(document);
            return document;
        }
    }

    /// <summary>Stand-in for a Word document.</summary>
    internal class DocumentStandIn : Document
    {
        public DocumentStandIn(string name, Application application)
        {
            Name = name;
            Application = application;
        }

        public string Name { get; }
        public Application Application { get; }
        public bool Saved { get; set; }
        public WdProtectionType Protection { get; private set; } = WdProtectionType.wdNoProtection;

        /// <summary>
        /// Only the protection type is recorded here; Word also enforces the protection on the
        /// document.
        /// </summary>
        public void Protect(WdProtectionType Type, ref object NoReset, ref object Password, ref object UseIRM, ref object EnforceStyleLock)
        {
            Protection = Type;
            Console.Error.WriteLine($"Word : protège {Name} ({Type}) par le mot de passe {Password}");
        }
    }
}

namespace Microsoft.Office.Core
{
    /// <summary>Stand-in for Word's command bars; enumerates a copy, so a bar may change meanwhile.</summary>
    internal class CommandBarsStandIn : CommandBars
    {
        private readonly List<CommandBarStandIn> _barres;

        public CommandBarsStandIn(params CommandBarStandIn[] barres)
        {
            _barres = barres.ToList();
        }

        /// <summary>
        /// Index is always cast to string here, so a numeric index throws, whereas Word accepts a
        /// name or a number.
        /// </summary>
        public CommandBar this[object Index] => _barres.First(barre => barre.Name == (string)Index);

        public IEnumerator GetEnumerator() => _barres.ToArray().GetEnumerator();
    }

    /// <summary>Stand-in for a menu bar or a toolbar.</summary>
    internal class CommandBarStandIn : CommandBar
    {
        public CommandBarStandIn(string name, params CommandBarControlStandIn[] controles)
        {
            Name = name;
            Controls = new CommandBarControlsStandIn(controles);
        }

        public string Name { get; }
        public bool Enabled { get; set; } = true;
        public CommandBarControls Controls { get; }
    }

    /// <summary>Stand-in for the controls of a bar or a menu; enumerates a copy.</summary>
    internal class CommandBarControlsStandIn : CommandBarControls
    {
        private readonly List<CommandBarControlStandIn> _controles;

        public CommandBarControlsStandIn(IEnumerable<CommandBarControlStandIn> controles)
        {
            _controles = controles.ToList();
            _controles.ForEach(controle => controle.Parent = this);
        }

        public void Retirer(CommandBarControlStandIn controle) => _controles.Remove(controle);

        public IEnumerator GetEnumerator() => _controles.ToArray().GetEnumerator();
    }

    /// <summary>Stand-in for a control; Delete removes it from its bar.</summary>
    internal class CommandBarControlStandIn : CommandBarControl
    {
        public CommandBarControlStandIn(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; }
        public CommandBarControlsStandIn Parent { get; set; }

        public void Delete() => Parent.Retirer(this);
    }

    /// <summary>Stand-in for a menu and its items.</summary>
    internal class CommandBarPopupStandIn : CommandBarControlStandIn, CommandBarPopup
    {
        public CommandBarPopupStandIn(string caption, params string[] items) : base(caption)
        {
            Controls = new CommandBarControlsStandIn(items.Select(item => new CommandBarControlStandIn(item)));
        }

        public CommandBarControls Controls { get; }
    }
}
