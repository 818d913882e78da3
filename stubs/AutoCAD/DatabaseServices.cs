// Stand-in for the AutoCAD .NET API (Autodesk.AutoCAD.DatabaseServices), not AutoCAD itself:
// a drawing is a list of entities with a layer and XData, kept in a plain text file, with
// nested transactions that undo what they changed unless committed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Autodesk.AutoCAD.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite
    }

    public enum DxfCode
    {
        LayerName = 8,
        ExtendedDataAsciiString = 1000,
        ExtendedDataRegAppName = 1001
    }

    public struct TypedValue
    {
        public TypedValue(int typeCode, object value)
        {
            TypeCode = (short)typeCode;
            Value = value;
        }

        public short TypeCode { get; }
        public object Value { get; }
    }

    public class ResultBuffer : IDisposable
    {
        readonly List<TypedValue> values = new List<TypedValue>();

        public ResultBuffer()
        {
        }

        public ResultBuffer(params TypedValue[] values)
        {
            this.values.AddRange(values);
        }

        public void Add(TypedValue value)
        {
            values.Add(value);
        }

        public TypedValue[] AsArray()
        {
            return values.ToArray();
        }

        public ResultBufferEnumerator GetEnumerator()
        {
            return new ResultBufferEnumerator(values);
        }

        /// <summary>
        /// Empty in this stub; AutoCAD's ResultBuffer frees its unmanaged memory here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ResultBufferEnumerator
    {
        readonly List<TypedValue> values;
        int index = -1;

        internal ResultBufferEnumerator(List<TypedValue> values)
        {
            this.values = values;
        }

        public TypedValue Current => values[index];

        public bool MoveNext()
        {
            return ++index < values.Count;
        }
    }

    /// <summary>An object's handle, unique in its drawing; ToString gives upper-case hex.</summary>
    public struct Handle
    {
        public Handle(long value)
        {
            Value = value;
        }

        public long Value { get; }

        public override string ToString()
        {
            return Value.ToString("X");
        }
    }

    public struct ObjectId
    {
        internal ObjectId(DBObject obj)
        {
            Object = obj;
        }

        internal DBObject Object { get; }

        public Handle Handle => Object.Handle;
    }

    public class ObjectIdCollection : List<ObjectId>
    {
        public ObjectIdCollection()
        {
        }

        public ObjectIdCollection(ObjectId[] ids) : base(ids)
        {
        }
    }

    public class DBObject
    {
        // Each application's group: its name, then its items (the 1001 entry not included).
        readonly List<KeyValuePair<string, List<TypedValue>>> xdata = new List<KeyValuePair<string, List<TypedValue>>>();

        internal Database Database { get; set; }
        public Handle Handle { get; internal set; }
        public ObjectId ObjectId => new ObjectId(this);

        /// <summary>
        /// Null when no application has data here, else every application's group. Setting it
        /// replaces the group of each application named in the buffer; a name alone removes it.
        /// </summary>
        public ResultBuffer XData
        {
            get
            {
                if (xdata.Count == 0) return null;
                ResultBuffer rb = new ResultBuffer();
                foreach (var group in xdata)
                {
                    rb.Add(new TypedValue((int)DxfCode.ExtendedDataRegAppName, group.Key));
                    group.Value.ForEach(rb.Add);
                }
                return rb;
            }
            set
            {
                var before = xdata.ToList();
                List<TypedValue> items = null;
                foreach (TypedValue tv in value.AsArray())
                {
                    if (tv.TypeCode == (short)DxfCode.ExtendedDataRegAppName)
                    {
                        string app = (string)tv.Value;
                        if (Database != null && !Database.RegAppTable.Has(app))
                            throw new Runtime.Exception(Runtime.ErrorStatus.RegappIdNotFound);
                        items = new List<TypedValue>();
                        int at = xdata.FindIndex(g => string.Equals(g.Key, app, StringComparison.OrdinalIgnoreCase));
                        if (at < 0) xdata.Add(new KeyValuePair<string, List<TypedValue>>(app, items));
                        else xdata[at] = new KeyValuePair<string, List<TypedValue>>(app, items);
                    }
                    else if (items != null)
                    {
                        items.Add(tv);
                    }
                }
                xdata.RemoveAll(g => g.Value.Count == 0);
                Database?.TransactionManager.Record(() => { xdata.Clear(); xdata.AddRange(before); });
            }
        }

        /// <summary>
        /// Does nothing in this stub, unlike AutoCAD, which reopens a ForRead object for writing.
        /// </summary>
        public void UpgradeOpen()
        {
        }
    }

    public class Entity : DBObject
    {
        public string Layer { get; set; }
    }

    public class RegAppTableRecord : DBObject
    {
        public string Name { get; set; }
    }

    public class RegAppTable : DBObject
    {
        readonly List<string> names = new List<string>();

        public bool Has(string name)
        {
            return names.Contains(name, StringComparer.OrdinalIgnoreCase);
        }

        public ObjectId Add(RegAppTableRecord record)
        {
            names.Add(record.Name);
            Database?.TransactionManager.Record(() => names.Remove(record.Name));
            return record.ObjectId;
        }
    }

    /// <summary>
    /// A drawing: entities read from a text file, one a line, fields split by TAB: hex handle,
    /// layer, then each XData item as code:value.
    /// </summary>
    public class Database
    {
        readonly List<Entity> entities = new List<Entity>();

        public Database(string fileName)
        {
            TransactionManager = new TransactionManager();
            RegAppTable = new RegAppTable { Database = this };
            foreach (string line in File.ReadAllLines(fileName).Where(l => l.Trim() != ""))
            {
                string[] fields = line.Split('\t');
                Entity entity = new Entity { Handle = new Handle(Convert.ToInt64(fields[0], 16)), Layer = fields[1] };
                ResultBuffer rb = new ResultBuffer();
                foreach (string field in fields.Skip(2))
                {
                    int colon = field.IndexOf(':');
                    int code = int.Parse(field.Substring(0, colon), CultureInfo.InvariantCulture);
                    rb.Add(new TypedValue(code, field.Substring(colon + 1)));
                    if (code == (int)DxfCode.ExtendedDataRegAppName && !RegAppTable.Has(field.Substring(colon + 1)))
                        RegAppTable.Add(new RegAppTableRecord { Name = field.Substring(colon + 1) });
                }
                if (fields.Length > 2) entity.XData = rb;
                entity.Database = this;
                entities.Add(entity);
            }
        }

        public TransactionManager TransactionManager { get; }
        internal RegAppTable RegAppTable { get; }
        internal IEnumerable<Entity> Entities => entities;
        public ObjectId RegAppTableId => RegAppTable.ObjectId;

        public bool TryGetObjectId(Handle handle, out ObjectId id)
        {
            Entity entity = entities.FirstOrDefault(e => e.Handle.Value == handle.Value);
            id = entity == null ? default(ObjectId) : entity.ObjectId;
            return entity != null;
        }

        /// <summary>Writes the drawing back in the format it was read from.</summary>
        public void SaveAs(string fileName)
        {
            File.WriteAllLines(fileName, entities.Select(e => string.Join("\t",
                new[] { e.Handle.ToString(), e.Layer }.Concat(
                    (e.XData?.AsArray() ?? new TypedValue[0]).Select(tv => tv.TypeCode + ":" + tv.Value)))));
        }
    }

    /// <summary>Keeps the open transactions, innermost last.</summary>
    public class TransactionManager
    {
        internal readonly List<Transaction> Open = new List<Transaction>();

        public Transaction StartTransaction()
        {
            Transaction tr = new Transaction(this);
            Open.Add(tr);
            return tr;
        }

        // A change made while a transaction is open is undone if that transaction ends uncommitted.
        internal void Record(Action undo)
        {
            if (Open.Count > 0) Open[Open.Count - 1].Undo.Add(undo);
        }
    }

    public class Transaction : IDisposable
    {
        readonly TransactionManager manager;
        internal readonly List<Action> Undo = new List<Action>();
        bool ended;

        internal Transaction(TransactionManager manager)
        {
            this.manager = manager;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode)
        {
            // The mode is ignored in this stub, so writing to an object opened ForRead succeeds,
            // where AutoCAD throws because the object is not open for write.
            return id.Object;
        }

        public DBObject GetObject(ObjectId id, OpenMode mode, bool openErased)
        {
            return id.Object;
        }

        /// <summary>
        /// Empty in this stub; AutoCAD adds the new object to the transaction so aborting it erases
        /// the object, while here nothing is recorded.
        /// </summary>
        public void AddNewlyCreatedDBObject(DBObject obj, bool add)
        {
        }

        /// <summary>Keeps the changes; a nested transaction hands them to the one it is in.</summary>
        public void Commit()
        {
            int at = manager.Open.IndexOf(this);
            if (at > 0) manager.Open[at - 1].Undo.AddRange(Undo);
            Undo.Clear();
            End();
        }

        public void Dispose()
        {
            if (ended) return;
            for (int i = Undo.Count - 1; i >= 0; i--) Undo[i]();
            End();
        }

        void End()
        {
            ended = true;
            manager.Open.Remove(this);
        }
    }
}
