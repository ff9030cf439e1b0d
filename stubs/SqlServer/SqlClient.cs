// Stands in for System.Data.SqlClient (SQL Server's ADO.NET provider): the classes the program calls,
// compiled into the program so that they take the place of System.Data's. Each connection works on one
// SQLite database file in the folder that the connection string's server names (through Mono.Data.Sqlite);
// the T-SQL the program sends is translated by TSqlParser (TSql.cs) and run by SqlSession (SqlSession.cs).
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Globalization;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : DbConnection, ICloneable
    {
        string connStr = "";
        internal SqlSession Session;
        internal SqlDataReader OpenReader;

        public SqlConnection() { }
        public SqlConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connStr; }
            set
            {
                if (Session != null) throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                connStr = value ?? "";
            }
        }
        string Key(params string[] names)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connStr };
            foreach (var n in names) if (b.ContainsKey(n)) return Convert.ToString(b[n]);
            return null;
        }
        public override string DataSource => Key("server", "data source", "address", "addr", "network address") ?? "";
        /// <summary>
        /// While closed this falls back to "master" when the connection string names no database,
        /// whereas SqlClient returns an empty string.
        /// </summary>
        public override string Database => Session != null ? Session.Db : (Key("database", "initial catalog") ?? "master");
        /// <summary>
        /// This is a fixed string, whatever the database file. It can also be read while the
        /// connection is closed, where SqlClient reports the server's version and throws if closed.
        /// </summary>
        public override string ServerVersion => "10.50.1600";
        public override ConnectionState State => Session != null ? ConnectionState.Open : ConnectionState.Closed;
        /// <summary>
        /// This is always 15: a Connect Timeout key in the connection string is ignored here, while
        /// SqlClient reads it from there.
        /// </summary>
        public override int ConnectionTimeout => 15;
        /// <summary>
        /// A Workstation ID key in the connection string is ignored, so this is always the machine
        /// name, where SqlClient prefers the key's value.
        /// </summary>
        public string WorkstationId => Environment.MachineName;

        public override void Open()
        {
            if (Session != null) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            if (string.IsNullOrEmpty(connStr)) throw new InvalidOperationException("The ConnectionString property has not been initialized.");
            string db = Key("database", "initial catalog");
            Session = new SqlSession(SqlSession.ResolveFolder(DataSource), string.IsNullOrEmpty(db) ? "master" : db);
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }
        public override void Close()
        {
            var session = Session;
            if (session == null) return;
            if (OpenReader != null) OpenReader.CloseQuiet();
            Session = null; session.Dispose();
            OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
        }
        public override void ChangeDatabase(string database)
        {
            if (Session == null) throw new InvalidOperationException("Invalid operation. The connection is closed.");
            Session.Use(database);
        }
        public new SqlCommand CreateCommand() => new SqlCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();
        /// <summary>
        /// The requested isolation level is dropped: every transaction starts with a plain BEGIN,
        /// unlike SqlClient, which applies the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => BeginTransaction();
        public new SqlTransaction BeginTransaction()
        {
            if (Session == null) throw new InvalidOperationException("Invalid operation. The connection is closed.");
            Session.Exec("BEGIN");
            return new SqlTransaction(this);
        }
        public object Clone() => new SqlConnection(connStr);
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
        /// <summary>
        /// Both pool methods do nothing, since every Open here starts a fresh session rather than
        /// taking one from a pool.
        /// </summary>
        public static void ClearAllPools() { }
        public static void ClearPool(SqlConnection connection) { }
    }

    public sealed class SqlTransaction : DbTransaction
    {
        SqlConnection conn;
        internal SqlTransaction(SqlConnection c) { conn = c; }
        public new SqlConnection Connection => conn;
        protected override DbConnection DbConnection => conn;
        /// <summary>
        /// This is fixed whatever was asked for in BeginTransaction, where SqlClient reports the
        /// level the transaction was started with.
        /// </summary>
        public override IsolationLevel IsolationLevel => IsolationLevel.ReadCommitted;
        public override void Commit() { End("COMMIT"); }
        public override void Rollback() { End("ROLLBACK"); }
        void End(string sql)
        {
            if (conn == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            if (conn.Session != null) conn.Session.Exec(sql);
            conn = null;
        }
        protected override void Dispose(bool disposing) { if (disposing && conn != null && conn.Session != null) Rollback(); base.Dispose(disposing); }
    }

    public sealed class SqlCommand : DbCommand, ICloneable
    {
        SqlConnection conn;
        readonly SqlParameterCollection pars = new SqlParameterCollection();
        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; conn = connection; }
        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction) : this(cmdText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; } = "";
        /// <summary>
        /// The timeout is stored and copied by Clone but never applied, so a slow statement runs to
        /// its end rather than failing with a timeout error as in SqlClient.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public new SqlConnection Connection { get { return conn; } set { conn = value; } }
        protected override DbConnection DbConnection { get { return conn; } set { conn = (SqlConnection)value; } }
        public new SqlParameterCollection Parameters => pars;
        protected override DbParameterCollection DbParameterCollection => pars;
        /// <summary>
        /// Run never checks this: a command runs on a connection with a pending transaction even
        /// when Transaction is unset, where SqlClient throws InvalidOperationException.
        /// </summary>
        public new SqlTransaction Transaction { get; set; }
        protected override DbTransaction DbTransaction { get { return Transaction; } set { Transaction = (SqlTransaction)value; } }
        public override bool DesignTimeVisible { get; set; } = true;
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        /// <summary>
        /// Cancel does nothing here, unlike SqlClient, which asks the server to stop the running
        /// command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        public new SqlParameter CreateParameter() => new SqlParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();
        public object Clone()
        {
            var c = new SqlCommand(CommandText, conn) { CommandType = CommandType, CommandTimeout = CommandTimeout, Transaction = Transaction };
            foreach (SqlParameter p in pars) c.Parameters.Add((SqlParameter)p.Clone());
            return c;
        }

        static InvalidOperationException Closed(string method) => new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
        SqlBatchResult Run(string method)
        {
            if (conn == null) throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            var session = conn.Session ?? throw Closed(method);
            if (conn.OpenReader != null) throw new InvalidOperationException("There is already an open DataReader associated with this Command which must be closed first.");
            if (string.IsNullOrWhiteSpace(CommandText)) throw new InvalidOperationException(method + ": CommandText property has not been initialized");
            string text = CommandText;
            if (CommandType == CommandType.StoredProcedure)
            {
                var sb = new Text.StringBuilder("EXEC " + text);
                bool first = true;
                foreach (SqlParameter p in pars) { sb.Append(first ? " " : ", ").Append(p.ParameterName); first = false; }
                text = sb.ToString();
            }
            lock (session) return session.Lite != null ? session.Execute(text, pars) : throw Closed(method);
        }
        public override int ExecuteNonQuery() => Run("ExecuteNonQuery").RecordsAffected;
        public override object ExecuteScalar()
        {
            var r = Run("ExecuteScalar");
            foreach (var s in r.Sets) return s.Rows.Count > 0 && s.Names.Length > 0 ? s.Rows[0][0] : null;
            return null;
        }
        public new SqlDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);
        public new SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            var r = new SqlDataReader(Run("ExecuteReader"), conn, behavior);
            conn.OpenReader = r;
            return r;
        }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);
    }

    public sealed class SqlParameter : DbParameter, ICloneable
    {
        string name = "";
        SqlDbType? sqlType;
        object value;
        public SqlParameter() { }
        public SqlParameter(string parameterName, object value) { ParameterName = parameterName; this.value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) { ParameterName = parameterName; sqlType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, bool isNullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
            : this(parameterName, dbType, size, sourceColumn)
        { Direction = direction; IsNullable = isNullable; Precision = precision; Scale = scale; SourceVersion = sourceVersion; this.value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, ParameterDirection direction, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, bool sourceColumnNullMapping, object value, string xmlSchemaCollectionDatabase, string xmlSchemaCollectionOwningSchema, string xmlSchemaCollectionName)
            : this(parameterName, dbType, size, sourceColumn)
        { Direction = direction; Precision = precision; Scale = scale; SourceVersion = sourceVersion; SourceColumnNullMapping = sourceColumnNullMapping; this.value = value; }

        public override string ParameterName { get { return name; } set { name = value ?? ""; } }
        public override object Value { get { return value; } set { this.value = value; } }
        public SqlDbType SqlDbType
        {
            get { return sqlType ?? SqlSession.InferSqlDbType(value); }
            set { sqlType = value; }
        }
        internal bool HasSqlDbType => sqlType.HasValue;
        public override DbType DbType
        {
            get
            {
                switch (SqlDbType)
                {
                    case SqlDbType.Int: return DbType.Int32;
                    case SqlDbType.BigInt: return DbType.Int64;
                    case SqlDbType.SmallInt: return DbType.Int16;
                    case SqlDbType.TinyInt: return DbType.Byte;
                    case SqlDbType.Bit: return DbType.Boolean;
                    case SqlDbType.Float: return DbType.Double;
                    case SqlDbType.Real: return DbType.Single;
                    case SqlDbType.Decimal: case SqlDbType.Money: case SqlDbType.SmallMoney: return DbType.Decimal;
                    case SqlDbType.DateTime: case SqlDbType.SmallDateTime: case SqlDbType.DateTime2: return DbType.DateTime;
                    case SqlDbType.Date: return DbType.Date;
                    case SqlDbType.Image: case SqlDbType.VarBinary: case SqlDbType.Binary: return DbType.Binary;
                    case SqlDbType.UniqueIdentifier: return DbType.Guid;
                    // Every type not listed, VarChar and Char included, reads as DbType.String
                    // here, while SqlClient reports AnsiString for VarChar and
                    // AnsiStringFixedLength for Char.
                    default: return DbType.String;
                }
            }
            set
            {
                switch (value)
                {
                    case DbType.Int32: sqlType = SqlDbType.Int; break;
                    case DbType.Int64: sqlType = SqlDbType.BigInt; break;
                    case DbType.Int16: sqlType = SqlDbType.SmallInt; break;
                    case DbType.Byte: sqlType = SqlDbType.TinyInt; break;
                    case DbType.Boolean: sqlType = SqlDbType.Bit; break;
                    case DbType.Double: sqlType = SqlDbType.Float; break;
                    case DbType.Single: sqlType = SqlDbType.Real; break;
                    case DbType.Decimal: case DbType.Currency: sqlType = SqlDbType.Decimal; break;
                    case DbType.DateTime: sqlType = SqlDbType.DateTime; break;
                    case DbType.Date: sqlType = SqlDbType.Date; break;
                    case DbType.Binary: sqlType = SqlDbType.VarBinary; break;
                    case DbType.Guid: sqlType = SqlDbType.UniqueIdentifier; break;
                    // AnsiString and DateTime2 both fall through to NVarChar here, where SqlClient
                    // gives VarChar and DateTime2. Currency becomes Decimal above, not Money as in
                    // SqlClient.
                    default: sqlType = SqlDbType.NVarChar; break;
                }
            }
        }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override int Size { get; set; }
        public new byte Precision { get; set; }
        public new byte Scale { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override void ResetDbType() { sqlType = null; }
        public object Clone() => MemberwiseClone();
        public override string ToString() => name;
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> list = new List<SqlParameter>();
        public override int Count => list.Count;
        public override object SyncRoot => list;
        public new SqlParameter this[int index] { get { return list[index]; } set { list[index] = value; } }
        public new SqlParameter this[string parameterName]
        {
            get
            {
                int i = IndexOf(parameterName);
                if (i < 0) throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
                return list[i];
            }
            // An unknown name gives an index of -1, so List throws ArgumentOutOfRangeException
            // here, unlike SqlClient's IndexOutOfRangeException.
            set { list[IndexOf(parameterName)] = value; }
        }
        public SqlParameter Add(SqlParameter value)
        {
            // A parameter already held by another collection is accepted here, while SqlClient
            // throws ArgumentException.
            if (value == null) throw new ArgumentNullException(nameof(value));
            list.Add(value); return value;
        }
        public override int Add(object value) { Add((SqlParameter)value); return list.Count - 1; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) => Add(new SqlParameter(parameterName, sqlDbType));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) => Add(new SqlParameter(parameterName, sqlDbType, size));
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) => Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn));
        [Obsolete] public SqlParameter Add(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
        public SqlParameter AddWithValue(string parameterName, object value) => Add(new SqlParameter(parameterName, value));
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public void AddRange(SqlParameter[] values) { foreach (var v in values) Add(v); }
        public override void Clear() => list.Clear();
        public override bool Contains(object value) => list.Contains(value as SqlParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)list).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => list.GetEnumerator();
        protected override DbParameter GetParameter(int index) => list[index];
        protected override DbParameter GetParameter(string parameterName) => this[parameterName];
        public override int IndexOf(object value) => list.IndexOf(value as SqlParameter);
        public override int IndexOf(string parameterName)
        {
            string n = SqlSession.ParamKey(parameterName);
            return list.FindIndex(p => SqlSession.ParamKey(p.ParameterName) == n);
        }
        public override void Insert(int index, object value) => list.Insert(index, (SqlParameter)value);
        public override void Remove(object value) => list.Remove(value as SqlParameter);
        public override void RemoveAt(int index) => list.RemoveAt(index);
        public override void RemoveAt(string parameterName) => list.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => list[index] = (SqlParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => list[IndexOf(parameterName)] = (SqlParameter)value;
    }

    public sealed class SqlDataReader : DbDataReader
    {
        readonly SqlBatchResult batch;
        readonly SqlConnection conn;
        readonly CommandBehavior behavior;
        int set, row = -1;
        bool closed;
        SqlResultSet Cur => set < batch.Sets.Count ? batch.Sets[set] : SqlResultSet.Empty;

        internal SqlDataReader(SqlBatchResult b, SqlConnection c, CommandBehavior behavior) { batch = b; conn = c; this.behavior = behavior; }
        void Check() { if (closed) throw new InvalidOperationException("Invalid attempt to call Read when reader is closed."); }
        object Val(int i)
        {
            Check();
            if (row < 0 || row >= Cur.Rows.Count) throw new InvalidOperationException("Invalid attempt to read when no data is present.");
            return Cur.Rows[row][i];
        }
        public override bool Read() { Check(); if (row < Cur.Rows.Count) row++; return row < Cur.Rows.Count; }
        public override bool NextResult() { Check(); if (set >= batch.Sets.Count) return false; set++; row = -1; return set < batch.Sets.Count; }
        public override bool HasRows => Cur.Rows.Count > 0;
        public override int FieldCount => Cur.Names.Length;
        public override int VisibleFieldCount => FieldCount;
        public override int RecordsAffected => batch.RecordsAffected;
        public override int Depth => 0;
        public override bool IsClosed => closed;
        internal void CloseQuiet() { closed = true; if (conn.OpenReader == this) conn.OpenReader = null; }
        public override void Close()
        {
            if (closed) return;
            CloseQuiet();
            if ((behavior & CommandBehavior.CloseConnection) != 0) conn.Close();
        }
        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
        public override object this[int ordinal] => Val(ordinal);
        public override object this[string name] => Val(GetOrdinal(name));
        public override string GetName(int ordinal) => Cur.Names[ordinal];
        public override int GetOrdinal(string name)
        {
            int i = Array.IndexOf(Cur.Names, name);
            if (i < 0) i = Array.FindIndex(Cur.Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (i < 0) throw new IndexOutOfRangeException(name);
            return i;
        }
        public override Type GetFieldType(int ordinal) => Cur.Types[ordinal];
        public override string GetDataTypeName(int ordinal) => SqlSession.SqlTypeName(Cur.Types[ordinal]);
        public override object GetValue(int ordinal) => Val(ordinal);
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = Val(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) => Val(ordinal) is DBNull;
        T As<T>(int i) { var v = Val(i); if (v is DBNull) throw new System.Data.SqlTypes.SqlNullValueException("Data is Null. This method or property cannot be called on Null values."); return (T)v; }
        public override bool GetBoolean(int ordinal) => As<bool>(ordinal);
        public override byte GetByte(int ordinal) => As<byte>(ordinal);
        /// <summary>
        /// This returns the first character of a string column, whereas SqlClient's GetChar always
        /// throws NotSupportedException.
        /// </summary>
        public override char GetChar(int ordinal) => As<string>(ordinal)[0];
        public override DateTime GetDateTime(int ordinal) => As<DateTime>(ordinal);
        public override decimal GetDecimal(int ordinal) => As<decimal>(ordinal);
        public override double GetDouble(int ordinal) => As<double>(ordinal);
        public override float GetFloat(int ordinal) => As<float>(ordinal);
        public override Guid GetGuid(int ordinal) => As<Guid>(ordinal);
        public override short GetInt16(int ordinal) => As<short>(ordinal);
        public override int GetInt32(int ordinal) => As<int>(ordinal);
        public override long GetInt64(int ordinal) => As<long>(ordinal);
        public override string GetString(int ordinal) => As<string>(ordinal);
        public TimeSpan GetTimeSpan(int ordinal) => As<TimeSpan>(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            var b = As<byte[]>(ordinal);
            if (buffer == null) return b.Length;
            int n = (int)Math.Max(0, Math.Min(length, b.Length - dataOffset));
            Array.Copy(b, dataOffset, buffer, bufferOffset, n);
            return n;
        }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            var s = As<string>(ordinal);
            if (buffer == null) return s.Length;
            int n = (int)Math.Max(0, Math.Min(length, s.Length - dataOffset));
            s.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
        public override IEnumerator GetEnumerator() => new DbEnumerator(this, (behavior & CommandBehavior.CloseConnection) != 0);
        /// <summary>
        /// The schema rows carry fixed values: size -1, precision and scale 255, always nullable,
        /// never a key, no base table and provider type 0. The table also has fewer columns than
        /// SqlClient's, which fills them from server metadata.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            var t = new DataTable("SchemaTable");
            t.Columns.Add("ColumnName", typeof(string)); t.Columns.Add("ColumnOrdinal", typeof(int));
            t.Columns.Add("ColumnSize", typeof(int)); t.Columns.Add("NumericPrecision", typeof(short));
            t.Columns.Add("NumericScale", typeof(short)); t.Columns.Add("DataType", typeof(Type));
            t.Columns.Add("AllowDBNull", typeof(bool)); t.Columns.Add("IsKey", typeof(bool));
            t.Columns.Add("IsUnique", typeof(bool)); t.Columns.Add("IsAutoIncrement", typeof(bool));
            t.Columns.Add("IsReadOnly", typeof(bool)); t.Columns.Add("IsLong", typeof(bool));
            t.Columns.Add("BaseColumnName", typeof(string)); t.Columns.Add("BaseTableName", typeof(string));
            t.Columns.Add("DataTypeName", typeof(string)); t.Columns.Add("ProviderType", typeof(int));
            for (int i = 0; i < FieldCount; i++)
                t.Rows.Add(GetName(i), i, -1, (short)255, (short)255, GetFieldType(i), true, false, false, false, false, false, GetName(i), null, GetDataTypeName(i), 0);
            return t;
        }
    }

    public sealed class SqlDataAdapter : DbDataAdapter, IDbDataAdapter, ICloneable
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(SqlCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }
        public SqlDataAdapter(string selectCommandText, string selectConnectionString) { SelectCommand = new SqlCommand(selectCommandText, new SqlConnection(selectConnectionString)); }
        SqlCommand sel, ins, upd, del;
        public new SqlCommand SelectCommand { get { return sel; } set { sel = value; } }
        public new SqlCommand InsertCommand { get { return ins; } set { ins = value; } }
        public new SqlCommand UpdateCommand { get { return upd; } set { upd = value; } }
        public new SqlCommand DeleteCommand { get { return del; } set { del = value; } }
        IDbCommand IDbDataAdapter.SelectCommand { get { return sel; } set { sel = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.InsertCommand { get { return ins; } set { ins = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.UpdateCommand { get { return upd; } set { upd = (SqlCommand)value; } }
        IDbCommand IDbDataAdapter.DeleteCommand { get { return del; } set { del = (SqlCommand)value; } }
        object ICloneable.Clone() => MemberwiseClone();
    }

    public sealed class SqlCommandBuilder : DbCommandBuilder
    {
        public SqlCommandBuilder() { QuotePrefix = "["; QuoteSuffix = "]"; }
        public SqlCommandBuilder(SqlDataAdapter adapter) : this() { DataAdapter = adapter; }
        public new SqlDataAdapter DataAdapter { get { return (SqlDataAdapter)base.DataAdapter; } set { base.DataAdapter = value; } }
        public override string QuoteIdentifier(string unquotedIdentifier) => "[" + unquotedIdentifier.Replace("]", "]]") + "]";
        public override string UnquoteIdentifier(string quotedIdentifier)
        {
            var s = quotedIdentifier;
            if (s.StartsWith("[") && s.EndsWith("]")) s = s.Substring(1, s.Length - 2).Replace("]]", "]");
            return s;
        }
        public new SqlCommand GetInsertCommand() => (SqlCommand)base.GetInsertCommand();
        public new SqlCommand GetUpdateCommand() => (SqlCommand)base.GetUpdateCommand();
        public new SqlCommand GetDeleteCommand() => (SqlCommand)base.GetDeleteCommand();
        /// <summary>
        /// Generated parameters get no type, size, precision or scale from the schema row, unlike
        /// SqlClient, so SqlDbType is later inferred from each parameter's value.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow row, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) => "@p" + parameterOrdinal.ToString(CultureInfo.InvariantCulture);
        protected override string GetParameterName(string parameterName) => "@" + parameterName;
        protected override string GetParameterPlaceholder(int parameterOrdinal) => GetParameterName(parameterOrdinal);
        /// <summary>
        /// No RowUpdating handler is attached to the adapter here, unlike SqlClient's builder,
        /// which hooks the adapter to supply its generated commands.
        /// </summary>
        protected override void SetRowUpdatingHandler(DbDataAdapter adapter) { }
    }

    [Serializable]
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, int number, Exception inner = null) : base(message, inner) { Number = number; }
        public int Number { get; }
        /// <summary>
        /// Class, State, Server, LineNumber and Procedure are fixed values for every error, where
        /// SqlClient copies them from the server's error. This class also has no Errors collection.
        /// </summary>
        public byte Class => 16;
        public byte State => 1;
        public string Server => "";
        public int LineNumber => 1;
        public string Procedure => "";
    }
}
