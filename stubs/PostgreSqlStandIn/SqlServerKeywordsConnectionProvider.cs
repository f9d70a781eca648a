// Database stand-in (not product code): SQL Server cannot run here, so Trade.exe.config on this
// machine points NHibernate at PostgreSQL (Npgsql driver) through this connection provider. The
// program stores its connection in SQL Server form (Data Source, Initial Catalog, User Id,
// Password, Connect Timeout, as AppConfig.atualizarConexaoBanco writes it); this provider renames
// those keywords to Npgsql's before a connection opens, so the stored setting is used as written.
// SQL Server's one-byte tinyint (a byte in the views' row classes, e.g. v_NFe_Parcela.Parcela) is
// PostgreSQL's one-byte "char" in the stand-in's functions: the provider's connections read it as a byte.
using System;
using System.Data.Common;
using NHibernate.Connection;
using Npgsql;
using Npgsql.BackendMessages;
using Npgsql.PostgresTypes;
using Npgsql.TypeHandling;
using Npgsql.TypeMapping;

namespace PostgreSqlStandIn
{
    public class SqlServerKeywordsConnectionProvider : DriverConnectionProvider
    {
        protected override string ConnectionString => ParaNpgsql(base.ConnectionString);

        public override DbConnection GetConnection()
        {
            var conexao = base.GetConnection();
            ((NpgsqlConnection)conexao).TypeMapper.AddMapping(new NpgsqlTypeMappingBuilder
            {
                PgTypeName = "char",
                ClrTypes = Type.EmptyTypes,
                TypeHandlerFactory = new TinyintFactory()
            }.Build());
            return conexao;
        }

        class TinyintFactory : NpgsqlTypeHandlerFactory<byte>
        {
            public override NpgsqlTypeHandler<byte> Create(PostgresType pgType, NpgsqlConnection conn) => new Tinyint(pgType);
        }

        class Tinyint : NpgsqlSimpleTypeHandler<byte>
        {
            public Tinyint(PostgresType pgType) : base(pgType) { }
            public override byte Read(NpgsqlReadBuffer buf, int len, FieldDescription fieldDescription = null) => buf.ReadByte();
            public override int ValidateAndGetLength(byte value, NpgsqlParameter parameter) => 1;
            public override void Write(byte value, NpgsqlWriteBuffer buf, NpgsqlParameter parameter) => buf.WriteByte(value);
        }

        public static string ParaNpgsql(string connectionString)
        {
            var origem = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            var destino = new NpgsqlConnectionStringBuilder();
            foreach (string chave in origem.Keys)
            {
                string valor = Convert.ToString(origem[chave]);
                switch (chave.ToLowerInvariant())
                {
                    case "data source": case "server": case "host": destino.Host = valor; break;
                    case "initial catalog": case "database": destino.Database = valor; break;
                    case "user id": case "username": destino.Username = valor; break;
                    case "password": destino.Password = valor; break;
                    case "connect timeout": case "timeout": destino.Timeout = int.Parse(valor); break;
                    case "port": destino.Port = int.Parse(valor); break;
                    default: break; // SQL Server only (Integrated Security, AttachDbFilename ...)
                }
            }
            return destino.ConnectionString;
        }
    }
}
