// Stand-in for the CAD host's API (Autodesk.AutoCAD.DatabaseServices): the drawing database with
// its symbol tables, block records, layouts, transactions and object ids. The drawing is kept in
// memory and read from and saved to the stand-in's own text format (see DrawingText.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.AutoCAD.Colors;
using Autodesk.AutoCAD.Runtime;
using Exception = Autodesk.AutoCAD.Runtime.Exception;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }

    public enum DwgVersion
    {
        Current
    }

    public struct Handle
    {
        public Handle(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString() => Value.ToString("X");
    }

    /// <summary>Refers to one object of a database; Null refers to none.</summary>
    public struct ObjectId : IEquatable<ObjectId>
    {
        internal readonly DBObject Target;

        internal ObjectId(DBObject target)
        {
            Target = target;
        }

        public static ObjectId Null => default(ObjectId);

        public bool IsNull => Target == null;

        public bool IsErased => Target != null && Target.IsErased;

        public Handle Handle => Target == null ? default(Handle) : Target.Handle;

        /// <summary>
        /// The class name here is the .NET type name, such as Line, unlike the host, where the
        /// RXClass name of a line is AcDbLine.
        /// </summary>
        public RXClass ObjectClass => Target == null ? null : new RXClass(Target.GetType().Name);

        public DBObject GetObject(OpenMode mode)
        {
            // This works with no transaction at all, unlike the host, which throws when
            // ObjectId.GetObject is called without an active top transaction.
            if (Target == null) throw new Exception(ErrorStatus.NullObjectId);
            if (Target.IsErased) throw new Exception(ErrorStatus.WasErased);
            // Opening for read clears the write flag even on an object a transaction has already
            // opened for write; in the host that object stays write-enabled within the same
            // transaction.
            Target.IsWriteEnabled = mode == OpenMode.ForWrite;
            return Target;
        }

        public bool Equals(ObjectId other) => ReferenceEquals(Target, other.Target);

        public override bool Equals(object obj) => obj is ObjectId id && Equals(id);

        public override int GetHashCode() => Target == null ? 0 : Target.GetHashCode();

        public static bool operator ==(ObjectId a, ObjectId b) => a.Equals(b);

        public static bool operator !=(ObjectId a, ObjectId b) => !a.Equals(b);

        public override string ToString() => Target == null ? "(null)" : "(" + Handle + ")";
    }

    public class ObjectIdCollection : IEnumerable
    {
        private readonly List<ObjectId> _ids = new List<ObjectId>();

        public ObjectIdCollection()
        {
        }

        public ObjectIdCollection(ObjectId[] ids)
        {
            _ids.AddRange(ids);
        }

        public IEnumerator GetEnumerator() => _ids.GetEnumerator();
    }

    public class DBObjectCollection : IEnumerable
    {
        private readonly List<DBObject> _objects = new List<DBObject>();

        internal void Add(DBObject value) => _objects.Add(value);

        public IEnumerator GetEnumerator() => _objects.GetEnumerator();
    }

    /// <summary>Base of everything a database holds.</summary>
    public abstract class DBObject : IDisposable
    {
        private bool _writeEnabled = true;

        internal Database Database { get; set; }

        internal DBObject Owner { get; set; }

        internal Handle Handle { get; set; }

        public ObjectId Id => Database == null ? ObjectId.Null : new ObjectId(this);

        internal bool IsErased { get; private set; }

        /// <summary>New objects are writable; database objects as they were last opened.</summary>
        public bool IsWriteEnabled
        {
            get => Database == null || _writeEnabled;
            internal set => _writeEnabled = value;
        }

        /// <summary>Fails on an object already open for write, as in the host.</summary>
        public void UpgradeOpen()
        {
            if (IsWriteEnabled) throw new Exception(ErrorStatus.WasOpenForWrite);
            _writeEnabled = true;
        }

        public void Erase()
        {
            // There is no check that the object is open for write, unlike the host, which throws
            // eNotOpenForWrite.
            IsErased = true;
        }

        /// <summary>Takes the object out of its owner, as when the transaction that added it is aborted.</summary>
        internal void Unlink()
        {
            IsErased = true;
            (Owner as IOwner)?.Remove(this);
        }

        /// <summary>Closes the wrapper; the object stays in its database.</summary>
        public void Dispose()
        {
        }
    }

    internal interface IOwner
    {
        void Remove(DBObject child);
    }

    public class Transaction : IDisposable
    {
        private readonly List<DBObject> _added = new List<DBObject>();
        private bool _committed;

        internal Transaction(Database database)
        {
            Database = database;
        }

        internal Database Database { get; }

        public bool IsDisposed { get; private set; }

        public DBObject GetObject(ObjectId id, OpenMode mode) => id.GetObject(mode);

        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
            if (add) _added.Add(obj);
            else _added.Remove(obj);
        }

        public void Commit()
        {
            _committed = true;
        }

        /// <summary>Ending without a commit takes out again the objects this transaction added.</summary>
        public void Dispose()
        {
            if (IsDisposed) return;
            IsDisposed = true;
            // Ending without a commit only takes out objects passed to AddNewlyCreatedDBObject;
            // property changes and erasures of existing objects stay, while the host's abort rolls
            // back every change the transaction made.
            if (!_committed) _added.ForEach(m => m.Unlink());
        }
    }

    public class TransactionManager
    {
        private readonly Database _database;

        internal TransactionManager(Database database)
        {
            _database = database;
        }

        public Transaction StartTransaction() => new Transaction(_database);

        public Transaction StartOpenCloseTransaction() => new Transaction(_database);
    }

    /// <summary>A named table of records (layers, blocks, styles); enumerates the ids of its records.</summary>
    public abstract class SymbolTable : DBObject, IEnumerable, IOwner
    {
        internal readonly List<SymbolTableRecord> Records = new List<SymbolTableRecord>();

        public bool Has(string name) => Find(name) != null;

        public ObjectId this[string name] => (Find(name) ?? throw new Exception(ErrorStatus.KeyNotFound, name)).Id;

        public ObjectId Add(SymbolTableRecord record)
        {
            // The table need not be open for write here, unlike the host, which throws
            // eNotOpenForWrite.
            if (Has(record.Name)) throw new Exception(ErrorStatus.DuplicateRecordName, record.Name);
            Records.Add(record);
            Database.AddObject(record, this);
            return record.Id;
        }

        internal SymbolTableRecord Find(string name) =>
            Records.FirstOrDefault(m => !m.IsErased && string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));

        public IEnumerator GetEnumerator() => Records.Where(m => !m.IsErased).Select(m => m.Id).ToList().GetEnumerator();

        void IOwner.Remove(DBObject child) => Records.Remove(child as SymbolTableRecord);
    }

    public abstract class SymbolTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public class LayerTable : SymbolTable
    {
    }

    public class LayerTableRecord : SymbolTableRecord
    {
        public Color Color { get; set; } = Color.FromColorIndex(ColorMethod.ByAci, 7);
    }

    public class LinetypeTable : SymbolTable
    {
    }

    public class LinetypeTableRecord : SymbolTableRecord
    {
    }

    public class TextStyleTable : SymbolTable
    {
    }

    public class TextStyleTableRecord : SymbolTableRecord
    {
    }

    public class DimStyleTable : SymbolTable
    {
    }

    public class DimStyleTableRecord : SymbolTableRecord
    {
    }

    public class BlockTable : SymbolTable
    {
    }

    /// <summary>A block definition, or the entities of model space or of a paper layout; enumerates their ids.</summary>
    public class BlockTableRecord : SymbolTableRecord, IEnumerable, IOwner
    {
        public const string ModelSpace = "*Model_Space";

        public const string PaperSpace = "*Paper_Space";

        internal readonly List<Entity> Entities = new List<Entity>();

        public bool HasAttributeDefinitions => Entities.Any(m => !m.IsErased && m is AttributeDefinition);

        public ObjectId AppendEntity(Entity entity)
        {
            // Neither a read-only block nor an entity already in a database is refused here,
            // unlike the host, which throws eNotOpenForWrite or eAlreadyInDb.
            Entities.Add(entity);
            Database.AddObject(entity, this);
            return entity.Id;
        }

        public IEnumerator<ObjectId> GetEnumerator() => Entities.Where(m => !m.IsErased).Select(m => m.Id).ToList().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        void IOwner.Remove(DBObject child) => Entities.Remove(child as Entity);

        /// <summary>Names of the dynamic properties its references carry, with their first values.</summary>
        internal readonly List<KeyValuePair<string, string>> DynamicProperties = new List<KeyValuePair<string, string>>();
    }

    public class Layout : DBObject
    {
        internal string LayoutName { get; set; }

        public ObjectId BlockTableRecordId => Block.Id;

        internal BlockTableRecord Block { get; set; }

        internal bool ModelType => Block.Name == BlockTableRecord.ModelSpace;
    }

    public class DBDictionary : DBObject, IOwner
    {
        internal readonly Dictionary<string, DBObject> Entries = new Dictionary<string, DBObject>();

        public ObjectId SetAt(string key, DBObject value)
        {
            Entries[key] = value;
            if (value.Database == null) Database.AddObject(value, this);
            return value.Id;
        }

        void IOwner.Remove(DBObject child)
        {
            foreach (var key in Entries.Where(m => m.Value == child).Select(m => m.Key).ToList()) Entries.Remove(key);
        }
    }

    /// <summary>Switches layouts of the database of the active document.</summary>
    public class LayoutManager
    {
        private readonly Database _database;

        private LayoutManager(Database database)
        {
            _database = database;
        }

        public static LayoutManager Current => new LayoutManager(Database.WorkingDatabase ?? throw new Exception(ErrorStatus.NoDatabase));

        public ObjectId GetLayoutId(string name)
        {
            var layout = _database.Layouts.FirstOrDefault(m => !m.IsErased && string.Equals(m.LayoutName, name, StringComparison.OrdinalIgnoreCase));
            return layout == null ? ObjectId.Null : layout.Id;
        }

        public string CurrentLayout
        {
            get => _database.CurrentLayout.LayoutName;
            set
            {
                var id = GetLayoutId(value);
                if (id.IsNull) throw new Exception(ErrorStatus.KeyNotFound, value);
                SetCurrentLayoutId(id);
            }
        }

        /// <summary>A paper layout made current takes the name *Paper_Space for its block, as in the host.</summary>
        public void SetCurrentLayoutId(ObjectId layoutId)
        {
            var layout = layoutId.Target as Layout ?? throw new Exception(ErrorStatus.InvalidInput);
            _database.CurrentLayout = layout;
            if (layout.ModelType || layout.Block.Name == BlockTableRecord.PaperSpace) return;
            var old = _database.BlockTableRecords.Find(BlockTableRecord.PaperSpace);
            if (old != null) old.Name = layout.Block.Name;
            layout.Block.Name = BlockTableRecord.PaperSpace;
        }
    }

    /// <summary>
    /// A drawing: symbol tables, block records, layouts and named dictionaries, held in memory and
    /// read and saved in the stand-in's text format.
    /// </summary>
    public class Database : IDisposable
    {
        private long _handseed;

        /// <summary>The database of the active document, which LayoutManager.Current works on.</summary>
        internal static Database WorkingDatabase { get; set; }

        internal BlockTable BlockTableRecords { get; private set; }
        internal LayerTable Layers { get; private set; }
        internal LinetypeTable Linetypes { get; private set; }
        internal TextStyleTable TextStyles { get; private set; }
        internal DimStyleTable DimStyles { get; private set; }
        internal List<Layout> Layouts { get; } = new List<Layout>();
        internal Layout CurrentLayout { get; set; }
        internal DBDictionary ImageDictionary { get; set; }
        internal TextStyleTableRecord CurrentTextStyle { get; set; }
        internal DimStyleTableRecord CurrentDimStyle { get; set; }

        /// <summary>buildDefaultDrawing gives layer 0, the Standard styles, model space and one paper layout.</summary>
        public Database(bool buildDefaultDrawing, bool noDocument)
        {
            // noDocument is ignored, and even with buildDefaultDrawing false the database gets its
            // tables, model space and Model layout, unlike the host, where that database is empty
            // until ReadDwgFile fills it.
            TransactionManager = new TransactionManager(this);
            Clear();
            if (!buildDefaultDrawing) return;
            AddLayout("Layout1", null);
            SetDefaults();
        }

        public TransactionManager TransactionManager { get; }

        public ObjectId BlockTableId => BlockTableRecords.Id;

        public ObjectId LayerTableId => Layers.Id;

        public ObjectId LinetypeTableId => Linetypes.Id;

        public ObjectId DimStyleTableId => DimStyles.Id;

        public ObjectId Textstyle => CurrentTextStyle?.Id ?? ObjectId.Null;

        public ObjectId Dimstyle => CurrentDimStyle?.Id ?? ObjectId.Null;

        public ObjectId CurrentSpaceId => CurrentLayout.Block.Id;

        public void ReadDwgFile(string fileName, FileShare fileSharing, bool allowCPConversion, string password)
        {
            if (!File.Exists(fileName)) throw new Exception(ErrorStatus.FileNotFound, fileName);
            Clear();
            using (var reader = new StreamReader(fileName))
                DrawingText.Read(this, reader, fileName);
            SetDefaults();
        }

        public void SaveAs(string fileName, DwgVersion version)
        {
            using (var writer = new StreamWriter(fileName))
                DrawingText.Write(this, writer);
        }

        /// <summary>
        /// Makes the model space of the source drawing a block definition of this one named
        /// blockName (an existing one is redefined), bringing along the layers, styles and blocks it uses.
        /// </summary>
        public ObjectId Insert(string blockName, Database dataBase, bool preserveSourceDatabase)
        {
            // preserveSourceDatabase is ignored, and only the layer colour is copied besides
            // record names; in the host, false lets the insert alter the source database.
            foreach (var pair in new[] { Tuple.Create((SymbolTable)dataBase.Layers, (SymbolTable)Layers), Tuple.Create((SymbolTable)dataBase.Linetypes, (SymbolTable)Linetypes), Tuple.Create((SymbolTable)dataBase.TextStyles, (SymbolTable)TextStyles), Tuple.Create((SymbolTable)dataBase.DimStyles, (SymbolTable)DimStyles) })
            {
                foreach (var record in pair.Item1.Records.Where(m => !m.IsErased && !pair.Item2.Has(m.Name)))
                {
                    var copy = (SymbolTableRecord)Activator.CreateInstance(record.GetType());
                    copy.Name = record.Name;
                    if (record is LayerTableRecord layer) ((LayerTableRecord)copy).Color = layer.Color;
                    pair.Item2.Add(copy);
                }
            }
            var map = new Dictionary<BlockTableRecord, BlockTableRecord>();
            BlockTableRecord CopyBlock(BlockTableRecord source, string name)
            {
                if (map.TryGetValue(source, out var done)) return done;
                var target = (BlockTableRecord)BlockTableRecords.Find(name);
                if (target == null)
                {
                    target = new BlockTableRecord { Name = name };
                    BlockTableRecords.Add(target);
                }
                else if (name != blockName)
                {
                    return map[source] = target;
                }
                map[source] = target;
                target.Entities.ToList().ForEach(m => m.Unlink());
                target.DynamicProperties.Clear();
                target.DynamicProperties.AddRange(source.DynamicProperties);
                foreach (var entity in source.Entities.Where(m => !m.IsErased))
                {
                    var copy = entity.CloneEntity();
                    if (copy is BlockReference reference && reference.Block != null)
                        reference.Block = CopyBlock(reference.Block, reference.Block.Name);
                    target.AppendEntity(copy);
                    if (copy is BlockReference withAttributes) withAttributes.AddAttributesTo(this);
                }
                return target;
            }
            return CopyBlock(dataBase.ModelSpace, blockName).Id;
        }

        public void Dispose()
        {
        }

        internal BlockTableRecord ModelSpace => (BlockTableRecord)BlockTableRecords.Find(BlockTableRecord.ModelSpace);

        internal void AddObject(DBObject obj, DBObject owner)
        {
            obj.Database = this;
            obj.Owner = owner;
            obj.Handle = new Handle(++_handseed);
        }

        /// <summary>Empties the drawing down to its tables, model space and the model layout.</summary>
        internal void Clear()
        {
            _handseed = 0;
            BlockTableRecords = NewTable<BlockTable>();
            Layers = NewTable<LayerTable>();
            Linetypes = NewTable<LinetypeTable>();
            TextStyles = NewTable<TextStyleTable>();
            DimStyles = NewTable<DimStyleTable>();
            Layouts.Clear();
            ImageDictionary = null;
            CurrentTextStyle = null;
            CurrentDimStyle = null;
            CurrentLayout = AddLayout("Model", BlockTableRecord.ModelSpace);
        }

        private T NewTable<T>() where T : SymbolTable, new()
        {
            var table = new T();
            AddObject(table, null);
            return table;
        }

        /// <summary>Adds a layout with its block; a paper layout without a block name gets the next free *Paper_Space name.</summary>
        internal Layout AddLayout(string name, string blockName)
        {
            if (blockName == null)
            {
                blockName = BlockTableRecord.PaperSpace;
                for (int i = 0; BlockTableRecords.Has(blockName); i++) blockName = BlockTableRecord.PaperSpace + i;
            }
            var block = (BlockTableRecord)BlockTableRecords.Find(blockName);
            if (block == null)
            {
                block = new BlockTableRecord { Name = blockName };
                BlockTableRecords.Add(block);
            }
            var layout = Layouts.FirstOrDefault(m => m.Block == block);
            if (layout == null)
            {
                layout = new Layout { Block = block };
                AddObject(layout, null);
                Layouts.Add(layout);
            }
            // As in the host, the model layout is named Model whatever the file calls its tab.
            layout.LayoutName = layout.ModelType ? "Model" : name;
            return layout;
        }

        /// <summary>Layer 0, the continuous line type and the Standard styles every drawing has.</summary>
        private void SetDefaults()
        {
            if (!Layers.Has("0")) Layers.Add(new LayerTableRecord { Name = "0" });
            if (!Linetypes.Has("Continuous")) Linetypes.Add(new LinetypeTableRecord { Name = "Continuous" });
            if (!TextStyles.Has("Standard")) TextStyles.Add(new TextStyleTableRecord { Name = "Standard" });
            if (!DimStyles.Has("Standard")) DimStyles.Add(new DimStyleTableRecord { Name = "Standard" });
            if (CurrentTextStyle == null) CurrentTextStyle = (TextStyleTableRecord)TextStyles.Find("Standard");
            if (CurrentDimStyle == null) CurrentDimStyle = (DimStyleTableRecord)DimStyles.Find("Standard");
        }
    }
}
