// Database stand-in (not product code): the ADO.NET provider that Entity Framework is given under
// the invariant name "Npgsql" on this machine. It wraps Npgsql's connection so that the code's own
// SQL and parameters, written for SQL Server (T-SQL text, SqlParameter objects handed to
// Database.SqlQuery / ExecuteSqlCommand), run on the PostgreSQL stand-in: each command is translated
// (stubs/PostgreSqlStandIn's SqlServerDialect) and its parameters copied to Npgsql's when it runs, so given SQL stays as
// written. Connection strings may be in SQL Server form (Data Source, Initial Catalog ...).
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
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Executar(c => c.ExecuteReader(behavior));

        /// <summary>Runs the translated text on the Npgsql connection, in its transaction, with the parameters copied; output values come back.</summary>
        private T Executar<T>(Func<NpgsqlCommand, T> executar)
        {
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
}
