/*
 * Exposes rows that derived readers build from pocos as a forward-only IDataReader over object
 * arrays. Derived readers supply AddPoco and GetName, while FieldCount and column types are
 * inferred from the stored rows. The first Read snapshots the bag into readRows, and every later
 * accessor works on that snapshot through position. Name lookups and the schema table go through
 * the IDataRecord view so that re-implemented members are used.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using WELMEVEX.Core.Poco;

namespace WELMEVEX.Galvitix.PocoContext.DataReader
{
    /// <summary>
    /// Base of the entity data readers: each reader turns its pocos into object arrays (AddPoco)
    /// and names their columns (FieldCount, GetName); this class serves those rows forward-only
    /// through IDataReader, as the bulk copy reads them. Rows are kept in a ConcurrentBag because
    /// readers are filled from parallel loops (some readers cast rows to it).
    /// </summary>
    public class BaseDataReader : IBAFDataReader
    {
        protected ConcurrentBag<object[]> rows = new ConcurrentBag<object[]>();

        // Column names shared by several readers.
        protected const string TABID = "Id";
        protected const string TABTimeStamp = "TimeStamp";
        protected const string TABXRMSetupID = "XRMSetupID";

        private object[][] readRows;
        private int position = -1;
        private bool closed;

        // Readers that hide these members (rather than override them) re-declare IBAFDataReader,
        // so the members below reach them through the interface.
        private IDataRecord Record => this;

        /// <summary>
        /// Takes the length of whichever row TryPeek returns, so all rows are expected to have
        /// equal length; with no rows this is 0.
        /// </summary>
        public virtual int FieldCount => rows.TryPeek(out var row) ? row.Length : 0;

        public virtual string GetName(int i) => string.Empty;

        public virtual void AddPoco(IPoco poco)
        {
            throw new NotSupportedException(GetType().Name + " has no row layout for " + (poco == null ? "null" : poco.GetType().Name));
        }

        /// <summary>
        /// Throws before the first Read, after Read has returned false, or when no snapshot exists
        /// yet.
        /// </summary>
        private object[] Current
        {
            get
            {
                if (readRows == null || position < 0 || position >= readRows.Length)
                {
                    throw new InvalidOperationException("No current row.");
                }
                return readRows[position];
            }
        }

        /// <summary>
        /// Pocos added after the first Read are not seen, because the snapshot is taken only once.
        /// </summary>
        public bool Read()
        {
            if (closed)
            {
                throw new InvalidOperationException("The reader is closed.");
            }
            if (readRows == null)
            {
                readRows = rows.ToArray();
            }
            // Position stops at the row count, so extra calls keep returning false without
            // growing: with 2 rows it goes -1 to 0 (true), 1 (true), 2 (false), then stays 2.
            if (position < readRows.Length)
            {
                position++;
            }
            return position < readRows.Length;
        }

        public object GetValue(int i) => Current[i];

        public object this[int i] => GetValue(i);

        public object this[string name] => GetValue(GetOrdinal(name));

        /// <summary>
        /// Copies no more than the caller's array holds: for 10 slots and 4 fields it copies and
        /// returns 4.
        /// </summary>
        public int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, Record.FieldCount);
            Array.Copy(Current, values, count);
            return count;
        }

        /// <summary>
        /// An exact match wins over a case-insensitive one, so "id" finds a column named "id"
        /// before "Id". With no match at all it throws rather than returning -1.
        /// </summary>
        public int GetOrdinal(string name)
        {
            int count = Record.FieldCount;
            for (int i = 0; i < count; i++)
            {
                if (string.Equals(Record.GetName(i), name, StringComparison.Ordinal))
                {
                    return i;
                }
            }
            for (int i = 0; i < count; i++)
            {
                if (string.Equals(Record.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new IndexOutOfRangeException(name);
        }

        /// <summary>
        /// A null cell counts as a database null, just like DBNull.
        /// </summary>
        public bool IsDBNull(int i) => GetValue(i) == null || GetValue(i) is DBNull;

        /// <summary>
        /// Uses the first non-null value in this column from the snapshot, or from the bag before
        /// any Read, and falls back to object when every value is null or missing.
        /// </summary>
        public Type GetFieldType(int i)
        {
            foreach (object[] row in readRows ?? rows.ToArray())
            {
                if (i < row.Length && row[i] != null && !(row[i] is DBNull))
                {
                    return row[i].GetType();
                }
            }
            return typeof(object);
        }

        public string GetDataTypeName(int i) => GetFieldType(i).Name;

        public bool GetBoolean(int i) => (bool)GetValue(i);
        public byte GetByte(int i) => (byte)GetValue(i);
        public char GetChar(int i) => (char)GetValue(i);
        public DateTime GetDateTime(int i) => (DateTime)GetValue(i);
        public decimal GetDecimal(int i) => (decimal)GetValue(i);
        public double GetDouble(int i) => (double)GetValue(i);
        public float GetFloat(int i) => (float)GetValue(i);
        public Guid GetGuid(int i) => (Guid)GetValue(i);
        public short GetInt16(int i) => (short)GetValue(i);
        public int GetInt32(int i) => (int)GetValue(i);
        public long GetInt64(int i) => (long)GetValue(i);
        public string GetString(int i) => (string)GetValue(i);

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return CopyArray((byte[])GetValue(i), fieldOffset, buffer, bufferoffset, length);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            object value = GetValue(i);
            // Accepts either a stored char array or a string.
            char[] chars = value as char[] ?? ((string)value).ToCharArray();
            return CopyArray(chars, fieldoffset, buffer, bufferoffset, length);
        }

        /// <summary>
        /// A null buffer asks for the field's full length. Otherwise the count is clamped to what
        /// remains after the offset: for length 5, a source of 10 and offset 8 it copies 2, and for
        /// offset 12 it copies 0.
        /// </summary>
        private static long CopyArray<T>(T[] source, long sourceOffset, T[] buffer, int bufferOffset, int length)
        {
            if (buffer == null)
            {
                return source.Length;
            }
            int count = (int)Math.Max(0, Math.Min(length, source.Length - sourceOffset));
            Array.Copy(source, sourceOffset, buffer, bufferOffset, count);
            return count;
        }

        public IDataReader GetData(int i)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Lists only name, ordinal and inferred type for each column.
        /// </summary>
        public DataTable GetSchemaTable()
        {
            var table = new DataTable("SchemaTable");
            table.Columns.Add("ColumnName", typeof(string));
            table.Columns.Add("ColumnOrdinal", typeof(int));
            table.Columns.Add("DataType", typeof(Type));
            for (int i = 0; i < Record.FieldCount; i++)
            {
                table.Rows.Add(Record.GetName(i), i, GetFieldType(i));
            }
            return table;
        }

        public int Depth => 0;

        public bool IsClosed => closed;

        public int RecordsAffected => -1;

        public bool NextResult() => false;

        /// <summary>
        /// Only sets the flag; after this, Read throws while the other accessors still work on the
        /// snapshot.
        /// </summary>
        public void Close()
        {
            closed = true;
        }

        public void Dispose()
        {
            Close();
        }
    }
}
