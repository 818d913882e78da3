// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.ApplicationServices and EditorInput),
// not AutoCAD itself: one open drawing, a command line on standard input and output, alerts
// written to standard output and dialogs shown as plain modal forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.Windows;

namespace Autodesk.AutoCAD.ApplicationServices
{
    public class Document
    {
        internal readonly Queue<string> Pending = new Queue<string>();

        public Document(string fileName)
        {
            FileName = Path.GetFullPath(fileName);
            Database = new Database(FileName);
            Editor = new Editor(Database);
        }

        internal string FileName { get; }
        /// <summary>The drawing's full path with '\' separators, as on Windows.</summary>
        public string Name => FileName.Replace('/', '\\');
        public Database Database { get; }
        public Editor Editor { get; }
        public TransactionManager TransactionManager => Database.TransactionManager;

        public DocumentLock LockDocument()
        {
            // The returned lock's Dispose does nothing, so no lock is taken in this stub, unlike
            // AutoCAD, which locks the document until the lock is disposed.
            return new DocumentLock();
        }

        /// <summary>Queues text for the command line; each line runs after the current command.</summary>
        public void SendStringToExecute(string command, bool activate, bool wrapUpInactiveDoc, bool echoCommand)
        {
            // activate, wrapUpInactiveDoc and echoCommand are ignored in this stub; AutoCAD uses
            // them to activate the document and echo the command.
            foreach (string line in command.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                Pending.Enqueue(line);
        }
    }

    public class DocumentLock : IDisposable
    {
        public void Dispose()
        {
        }
    }

    public class DocumentCollection
    {
        public Document MdiActiveDocument { get; set; }
    }

    /// <summary>The host's main window, placed at the primary screen's working area.</summary>
    public class Window
    {
        public System.Windows.Point DeviceIndependentLocation =>
            new System.Windows.Point(Screen.PrimaryScreen.WorkingArea.X, Screen.PrimaryScreen.WorkingArea.Y);
    }

    public static class Application
    {
        internal static readonly List<KeyValuePair<RXClass, ContextMenuExtension>> ContextMenus =
            new List<KeyValuePair<RXClass, ContextMenuExtension>>();

        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;
        public static Window MainWindow { get; } = new Window();

        public static void ShowAlertDialog(string message)
        {
            Core.Application.ShowAlertDialog(message);
        }

        public static DialogResult ShowModalDialog(Form form)
        {
            return form.ShowDialog();
        }

        public static void AddObjectContextMenuExtension(RXClass rxClass, ContextMenuExtension extension)
        {
            ContextMenus.Add(new KeyValuePair<RXClass, ContextMenuExtension>(rxClass, extension));
        }

        public static void RemoveObjectContextMenuExtension(RXClass rxClass, ContextMenuExtension extension)
        {
            // The rxClass argument is ignored here: the extension is removed for every class it
            // was added to, whereas AutoCAD removes it only for the given class.
            ContextMenus.RemoveAll(m => m.Value == extension);
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();

        public static void ShowAlertDialog(string message)
        {
            Console.WriteLine(message);
        }
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public enum PromptStatus
    {
        OK,
        Cancel,
        Error
    }

    public class PromptSelectionOptions
    {
        public bool SingleOnly { get; set; }
        public string MessageForAdding { get; set; }
    }

    public class SelectionSet
    {
        readonly ObjectId[] ids;

        internal SelectionSet(ObjectId[] ids)
        {
            this.ids = ids;
        }

        public ObjectId[] GetObjectIds()
        {
            return ids;
        }
    }

    public class PromptSelectionResult
    {
        internal PromptSelectionResult(ObjectId[] ids)
        {
            Status = ids.Length > 0 ? PromptStatus.OK : PromptStatus.Error;
            Value = ids.Length > 0 ? new SelectionSet(ids) : null;
        }

        public PromptStatus Status { get; internal set; }
        public SelectionSet Value { get; }
    }

    public class SelectionFilter
    {
        public SelectionFilter(TypedValue[] values)
        {
            Values = values;
        }

        internal TypedValue[] Values { get; }
    }

    /// <summary>The command line: messages go to standard output, picks are read from standard input.</summary>
    public class Editor
    {
        readonly Database database;

        internal Editor(Database database)
        {
            this.database = database;
        }

        public void WriteMessage(string message)
        {
            Console.Write(message);
        }

        public void WriteMessage(string message, params object[] parameter)
        {
            Console.Write(message, parameter);
        }

        /// <summary>
        /// Reads one line of hex handles (several make a window pick). Unknown handles are
        /// reported and skipped; an empty line cancels.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options)
        {
            Console.Write(options.MessageForAdding + ": ");
            string line = Console.In.ReadLine();
            Console.WriteLine(line);
            List<ObjectId> ids = new List<ObjectId>();
            foreach (string word in (line ?? "").Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long handle;
                ObjectId id;
                if (long.TryParse(word, System.Globalization.NumberStyles.HexNumber, null, out handle)
                    && database.TryGetObjectId(new Handle(handle), out id))
                    ids.Add(id);
                else
                    Console.WriteLine("*Invalid selection* " + word);
            }
            PromptSelectionResult result = new PromptSelectionResult(ids.ToArray());
            if (string.IsNullOrWhiteSpace(line)) result.Status = PromptStatus.Cancel;
            return result;
        }

        /// <summary>Every entity that matches the filter's layer names (compared without case).</summary>
        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            // Only layer-name codes are used, compared as plain names, so other filter codes and
            // wildcard or comma-separated layer patterns, which AutoCAD's filters honour, have no
            // effect in this stub.
            var layers = filter.Values.Where(v => v.TypeCode == (short)DxfCode.LayerName).Select(v => (string)v.Value);
            return new PromptSelectionResult(database.Entities
                .Where(e => layers.All(l => string.Equals(l, e.Layer, StringComparison.OrdinalIgnoreCase)))
                .Select(e => e.ObjectId).ToArray());
        }
    }
}
