// Stand-in for the CAD host's API (Autodesk.AutoCAD.ApplicationServices, EditorInput, Runtime,
// Colors): the open documents, the editor, command attributes, errors and colours. A host program
// plays the CAD program's part: it adds or opens documents, answers Editor.GetEntity through
// Editor.EntityAnswer and runs the [CommandMethod] methods of a plug-in it loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

namespace Autodesk.AutoCAD.Runtime
{
    public enum ErrorStatus
    {
        InvalidInput = 5,
        NotApplicable = 3,
        KeyNotFound = 55,
        WasOpenForWrite = 83,
        NullObjectId = 102,
        WasErased = 105,
        DuplicateRecordName = 136,
        NoDatabase = 145,
        InvalidExtents = 178,
        FileNotFound = 315
    }

    /// <summary>An error of the CAD host, with its status.</summary>
    public class Exception : System.Exception
    {
        public Exception(ErrorStatus errorStatus) : this(errorStatus, null)
        {
        }

        public Exception(ErrorStatus errorStatus, string message) : base("e" + errorStatus + (message == null ? "" : ": " + message))
        {
        }
    }

    /// <summary>Names a method as a command the host can run.</summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public sealed class CommandMethodAttribute : Attribute
    {
        public CommandMethodAttribute(string globalName)
        {
            GlobalName = globalName;
        }

        public string GlobalName { get; }
    }

    /// <summary>The class of a database object, by name.</summary>
    public class RXClass
    {
        internal RXClass(string name)
        {
            Name = name;
        }

        internal string Name { get; }
    }
}

namespace Autodesk.AutoCAD.Colors
{
    public enum ColorMethod
    {
        ByAci = 195
    }

    public class Color
    {
        private Color(ColorMethod colorMethod, short colorIndex)
        {
            ColorIndex = colorIndex;
        }

        internal short ColorIndex { get; }

        public static Color FromColorIndex(ColorMethod colorMethod, short colorIndex) => new Color(colorMethod, colorIndex);
    }
}

namespace Autodesk.AutoCAD.EditorInput
{
    public class PromptEntityResult
    {
        internal PromptEntityResult(ObjectId objectId)
        {
            ObjectId = objectId;
        }

        /// <summary>The picked entity; Null when the pick was cancelled.</summary>
        public ObjectId ObjectId { get; }
    }

    /// <summary>The command line of a document. The host answers entity picks.</summary>
    public class Editor
    {
        internal Editor()
        {
        }

        /// <summary>
        /// Set by the host: given the prompt, returns the id of the entity the user picks, or
        /// ObjectId.Null to cancel. Without it every pick is cancelled.
        /// </summary>
        public static Func<string, ObjectId> EntityAnswer { get; set; }

        public PromptEntityResult GetEntity(string message)
        {
            return new PromptEntityResult(EntityAnswer == null ? ObjectId.Null : EntityAnswer(message));
        }
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    /// <summary>An open drawing: its database, editor and file name.</summary>
    public class Document
    {
        internal Document(string name, Database database)
        {
            Name = name;
            Database = database;
            Editor = new Editor();
        }

        public string Name { get; }

        public Database Database { get; }

        public Editor Editor { get; }

        public DocumentLock LockDocument() => new DocumentLock();
    }

    public sealed class DocumentLock : IDisposable
    {
        internal DocumentLock()
        {
        }

        public void Dispose()
        {
        }
    }

    public class DocumentCollectionEventArgs : EventArgs
    {
        internal DocumentCollectionEventArgs(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
    }

    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    /// <summary>The open documents, and the active one.</summary>
    public class DocumentCollection : IEnumerable
    {
        private readonly List<Document> _documents = new List<Document>();
        private Document _active;

        internal DocumentCollection()
        {
        }

        public event DocumentCollectionEventHandler DocumentCreated;

        public Document MdiActiveDocument
        {
            get => _active;
            set
            {
                _active = value;
                Database.WorkingDatabase = value?.Database;
            }
        }

        /// <summary>A new drawing from the template file (a blank one when templateFileName is empty), made active.</summary>
        public Document Add(string templateFileName)
        {
            var database = new Database(string.IsNullOrEmpty(templateFileName), false);
            if (!string.IsNullOrEmpty(templateFileName)) database.ReadDwgFile(templateFileName, FileShare.Read, false, "");
            var name = "Drawing" + (_documents.Count + 1) + ".dwg";
            return Created(new Document(name, database));
        }

        /// <summary>Opens a drawing file, raises DocumentCreated for it and makes it active.</summary>
        public Document Open(string fileName)
        {
            var database = new Database(false, false);
            database.ReadDwgFile(fileName, FileShare.Read, false, "");
            return Created(new Document(Path.GetFullPath(fileName), database));
        }

        private Document Created(Document document)
        {
            _documents.Add(document);
            // As in the host, DocumentCreated comes before the new document becomes active.
            DocumentCreated?.Invoke(this, new DocumentCollectionEventArgs(document));
            MdiActiveDocument = document;
            return document;
        }

        internal void Close(Document document)
        {
            _documents.Remove(document);
            if (_active == document) MdiActiveDocument = _documents.LastOrDefault();
        }

        public IEnumerator GetEnumerator() => _documents.ToList().GetEnumerator();
    }

    public static class DocumentExtension
    {
        /// <summary>Closes the document without saving it.</summary>
        public static void CloseAndDiscard(this Document doc) => Core.Application.DocumentManager.Close(doc);
    }

    public static class Application
    {
        public static DocumentCollection DocumentManager => Core.Application.DocumentManager;
    }
}

namespace Autodesk.AutoCAD.ApplicationServices.Core
{
    public static class Application
    {
        public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
    }
}

namespace Autodesk.AutoCAD.Windows
{
    /// <summary>The host's own dialogs live here; the plug-in names the namespace and uses none of them.</summary>
    internal static class Dialogs
    {
    }
}

namespace Autodesk.AutoCAD.DatabaseServices.Filters
{
    /// <summary>The host's spatial and layer filters live here; the plug-in names the namespace and uses none of them.</summary>
    internal static class Filters
    {
    }
}
