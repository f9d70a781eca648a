// Database stand-in (not product code): the ADO.NET provider that Entity Framework is given under
// the invariant name "Npgsql" on this machine. It wraps Npgsql's connection so that the code's own
// SQL and parameters, written for SQL Server (T-SQL text, SqlParameter objects handed to
// Database.SqlQuery / ExecuteSqlCommand), run on the PostgreSQL stand-in: each command is translated
// (stubs/PostgreSqlStandIn's SqlServerDialect) and its parameters copied to Npgsql's when it runs, so given SQL stays as
// written. Connection strings may be in SQL Server form (Data Source, Initial Catalog ...). As SQL Server with
// MARS, a command may run while another's rows are still being read: those rows are read on into memory first.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Npgsql;

namespace EntityFrameworkPostgreSql
{
    public sealed class FabricaPostgreSql : DbProviderFactory
    {
        public static readonly FabricaPostgreSql Instance = new FabricaPostgreSql();

        public override DbConnection CreateConnection() => new ConexaoPostgreSql();
        public override DbCommand CreateCommand() => new ComandoPostgreSql();
        public override DbParameter CreateParameter() => new NpgsqlParameter();
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() => new DbConnectionStringBuilder();
    }

    public sealed class ConexaoPostgreSql : DbConnection
    {
        private string connectionString;
        internal readonly NpgsqlConnection Npgsql = new NpgsqlConnection();
        internal LeitorPostgreSql Aberto;

        public ConexaoPostgreSql() { Npgsql.StateChange += (s, e) => OnStateChange(e); }

        public ConexaoPostgreSql(string connectionString) : this() { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => connectionString;
            set { connectionString = value; Npgsql.ConnectionString = PostgreSqlStandIn.SqlServerKeywordsConnectionProvider.ParaNpgsql(value); }
        }

        public override string Database => Npgsql.Database;
        public override string DataSource => Npgsql.DataSource;
        public override string ServerVersion => Npgsql.ServerVersion;
        public override ConnectionState State => Npgsql.State;
        public override int ConnectionTimeout => Npgsql.ConnectionTimeout;
        protected override DbProviderFactory DbProviderFactory => FabricaPostgreSql.Instance;

        public override void ChangeDatabase(string databaseName) => Npgsql.ChangeDatabase(databaseName);
        public override void Open() => Npgsql.Open();
        public override void Close() => Npgsql.Close();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            => new TransacaoPostgreSql(this, Npgsql.BeginTransaction(isolationLevel == IsolationLevel.Unspecified ? IsolationLevel.ReadCommitted : isolationLevel));
        protected override DbCommand CreateDbCommand() => new ComandoPostgreSql { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing) Npgsql.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class TransacaoPostgreSql : DbTransaction
    {
        private readonly ConexaoPostgreSql conexao;
        internal readonly NpgsqlTransaction Npgsql;

        public TransacaoPostgreSql(ConexaoPostgreSql conexao, NpgsqlTransaction npgsql) { this.conexao = conexao; Npgsql = npgsql; }

        protected override DbConnection DbConnection => Npgsql.IsCompleted ? null : conexao;
        public override IsolationLevel IsolationLevel => Npgsql.IsolationLevel;
        public override void Commit() => Npgsql.Commit();
        public override void Rollback() => Npgsql.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Npgsql.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class ComandoPostgreSql : DbCommand
    {
        private readonly Parametros parametros = new Parametros();

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => parametros;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new NpgsqlParameter();

        public override int ExecuteNonQuery() => Executar(c => c.ExecuteNonQuery());
        public override object ExecuteScalar() => Executar(c => c.ExecuteScalar());
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var conexao = (ConexaoPostgreSql)DbConnection;
            return conexao.Aberto = new LeitorPostgreSql(conexao, Executar(c => c.ExecuteReader(behavior)));
        }

        /// <summary>Runs the translated text on the Npgsql connection, in its transaction, with the parameters copied; output values come back.</summary>
        private T Executar<T>(Func<NpgsqlCommand, T> executar)
        {
            ((ConexaoPostgreSql)DbConnection).Aberto?.Guardar();
            var comando = new NpgsqlCommand(PostgreSqlStandIn.SqlServerDialect.Traduzir(CommandText), ((ConexaoPostgreSql)DbConnection).Npgsql, (DbTransaction as TransacaoPostgreSql)?.Npgsql)
            {
                CommandType = CommandType,
                CommandTimeout = CommandTimeout,
            };
            var copias = new List<(DbParameter, NpgsqlParameter)>();
            foreach (DbParameter origem in parametros)
            {
                string nome = origem.ParameterName.TrimStart('@', ':');
                var copia = new NpgsqlParameter
                {
                    ParameterName = nome.Length > 0 && char.IsDigit(nome[0]) ? "p" + nome : nome,
                    Direction = origem.Direction,
                    Value = origem.Value ?? DBNull.Value,
                };
                if (CommandType == CommandType.Text && origem is System.Data.SqlClient.SqlParameter && origem.Direction == ParameterDirection.Input && (origem.Value is string || origem.Value == null || origem.Value == DBNull.Value))
                {
                    // SQL Server converts the code's text (or null) parameter wherever another type is wanted (a function's int
                    // argument): each place of the text gets its own copy, its type left open for PostgreSQL to read as that place needs.
                    int n = 0;
                    comando.CommandText = System.Text.RegularExpressions.Regex.Replace(comando.CommandText, "@" + nome + @"(?!\w)", m => m.Value + "_" + ++n, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    for (int i = 1; i <= n; i++)
                        comando.Parameters.Add(new NpgsqlParameter(nome + "_" + i, NpgsqlTypes.NpgsqlDbType.Unknown) { Value = origem.Value ?? DBNull.Value });
                    continue;
                }
                if (origem.Value == null || origem.Value == DBNull.Value || origem.DbType == DbType.Binary) copia.DbType = origem.DbType;
                comando.Parameters.Add(copia);
                copias.Add((origem, copia));
            }
            T resultado = executar(comando);
            foreach (var (origem, copia) in copias)
                if (origem.Direction != ParameterDirection.Input) origem.Value = copia.Value;
            return resultado;
        }

        private sealed class Parametros : DbParameterCollection
        {
            private readonly List<DbParameter> lista = new List<DbParameter>();

            public override int Count => lista.Count;
            public override object SyncRoot => lista;
            public override int Add(object value) { lista.Add((DbParameter)value); return lista.Count - 1; }
            public override void AddRange(Array values) { foreach (var v in values) Add(v); }
            public override void Clear() => lista.Clear();
            public override bool Contains(object value) => lista.Contains(value);
            public override bool Contains(string value) => IndexOf(value) >= 0;
            public override void CopyTo(Array array, int index) => ((ICollection)lista).CopyTo(array, index);
            public override IEnumerator GetEnumerator() => lista.GetEnumerator();
            protected override DbParameter GetParameter(int index) => lista[index];
            protected override DbParameter GetParameter(string parameterName) => lista[IndexOf(parameterName)];
            public override int IndexOf(object value) => lista.IndexOf((DbParameter)value);
            public override int IndexOf(string parameterName) => lista.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@'));
            public override void Insert(int index, object value) => lista.Insert(index, (DbParameter)value);
            public override void Remove(object value) => lista.Remove((DbParameter)value);
            public override void RemoveAt(int index) => lista.RemoveAt(index);
            public override void RemoveAt(string parameterName) => lista.RemoveAt(IndexOf(parameterName));
            protected override void SetParameter(int index, DbParameter value) => lista[index] = value;
            protected override void SetParameter(string parameterName, DbParameter value) => lista[IndexOf(parameterName)] = value;
        }
    }

    /// <summary>
    /// Npgsql's reader, until another command runs on its connection: then the rows not yet read (and the further
    /// result sets) are read into memory, and the reader goes on with them.
    /// </summary>
    public sealed class LeitorPostgreSql : DbDataReader
    {
        private readonly ConexaoPostgreSql conexao;
        private NpgsqlDataReader npgsql;
        private readonly Queue<Conjunto> guardados = new Queue<Conjunto>();
        private Conjunto atual;
        private object[] linha;
        private int registros = -1;

        private sealed class Conjunto
        {
            public string[] Nomes;
            public Type[] Tipos;
            public string[] TiposBanco;
            public readonly Queue<object[]> Linhas = new Queue<object[]>();
        }

        public LeitorPostgreSql(ConexaoPostgreSql conexao, NpgsqlDataReader npgsql) { this.conexao = conexao; this.npgsql = npgsql; }

        internal void Guardar()
        {
            if (npgsql == null) return;
            do
            {
                var conjunto = new Conjunto { Nomes = new string[npgsql.FieldCount], Tipos = new Type[npgsql.FieldCount], TiposBanco = new string[npgsql.FieldCount] };
                for (int i = 0; i < npgsql.FieldCount; i++)
                {
                    conjunto.Nomes[i] = npgsql.GetName(i);
                    conjunto.Tipos[i] = npgsql.GetFieldType(i);
                    conjunto.TiposBanco[i] = npgsql.GetDataTypeName(i);
                }
                while (npgsql.Read())
                {
                    var valores = new object[npgsql.FieldCount];
                    npgsql.GetValues(valores);
                    conjunto.Linhas.Enqueue(valores);
                }
                guardados.Enqueue(conjunto);
            } while (npgsql.NextResult());
            registros = npgsql.RecordsAffected;
            npgsql.Dispose();
            npgsql = null;
            atual = guardados.Dequeue();
        }

        private object Valor(int i) => linha[i];
        private T Valor<T>(int i) => npgsql != null ? npgsql.GetFieldValue<T>(i) : linha[i] is T valor ? valor : (T)System.Convert.ChangeType(linha[i], Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));

        public override bool Read()
        {
            if (npgsql != null) return npgsql.Read();
            linha = atual != null && atual.Linhas.Count > 0 ? atual.Linhas.Dequeue() : null;
            return linha != null;
        }

        public override bool NextResult()
        {
            if (npgsql != null) return npgsql.NextResult();
            atual = guardados.Count > 0 ? guardados.Dequeue() : null;
            linha = null;
            return atual != null;
        }

        public override void Close()
        {
            npgsql?.Close();
            npgsql = null;
            atual = null;
            if (conexao.Aberto == this) conexao.Aberto = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override int Depth => 0;
        public override int FieldCount => npgsql?.FieldCount ?? atual?.Nomes.Length ?? 0;
        public override bool HasRows => npgsql?.HasRows ?? (linha != null || atual?.Linhas.Count > 0);
        public override bool IsClosed => npgsql == null && atual == null;
        public override int RecordsAffected => npgsql?.RecordsAffected ?? registros;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override string GetName(int ordinal) => npgsql?.GetName(ordinal) ?? atual.Nomes[ordinal];
        public override int GetOrdinal(string name) => npgsql?.GetOrdinal(name) ?? Array.FindIndex(atual.Nomes, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        public override Type GetFieldType(int ordinal) => npgsql?.GetFieldType(ordinal) ?? atual.Tipos[ordinal];
        public override string GetDataTypeName(int ordinal) => npgsql?.GetDataTypeName(ordinal) ?? atual.TiposBanco[ordinal];
        public override object GetValue(int ordinal) => npgsql != null ? npgsql.GetValue(ordinal) : Valor(ordinal);
        public override int GetValues(object[] values)
        {
            if (npgsql != null) return npgsql.GetValues(values);
            int n = Math.Min(values.Length, linha.Length);
            Array.Copy(linha, values, n);
            return n;
        }
        public override bool IsDBNull(int ordinal) => npgsql != null ? npgsql.IsDBNull(ordinal) : Valor(ordinal) is DBNull;
        public override T GetFieldValue<T>(int ordinal) => Valor<T>(ordinal);
        public override bool GetBoolean(int ordinal) => Valor<bool>(ordinal);
        public override byte GetByte(int ordinal) => Valor<byte>(ordinal);
        public override char GetChar(int ordinal) => Valor<char>(ordinal);
        public override DateTime GetDateTime(int ordinal) => Valor<DateTime>(ordinal);
        public override decimal GetDecimal(int ordinal) => Valor<decimal>(ordinal);
        public override double GetDouble(int ordinal) => Valor<double>(ordinal);
        public override float GetFloat(int ordinal) => Valor<float>(ordinal);
        public override Guid GetGuid(int ordinal) => Valor<Guid>(ordinal);
        public override short GetInt16(int ordinal) => Valor<short>(ordinal);
        public override int GetInt32(int ordinal) => Valor<int>(ordinal);
        public override long GetInt64(int ordinal) => Valor<long>(ordinal);
        public override string GetString(int ordinal) => Valor<string>(ordinal);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override DataTable GetSchemaTable() => npgsql?.GetSchemaTable();

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            if (npgsql != null) return npgsql.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
            var bytes = (byte[])Valor(ordinal);
            if (buffer == null) return bytes.Length;
            int n = (int)Math.Max(0, Math.Min(length, bytes.Length - dataOffset));
            Array.Copy(bytes, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            if (npgsql != null) return npgsql.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
            var texto = GetString(ordinal);
            if (buffer == null) return texto.Length;
            int n = (int)Math.Max(0, Math.Min(length, texto.Length - dataOffset));
            texto.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
