// Database stand-in (not product code): SQL Server cannot run here, so Trade.exe.config on this
// machine points NHibernate at PostgreSQL (Npgsql driver) through this connection provider. The
// program stores its connection in SQL Server form (Data Source, Initial Catalog, User Id,
// Password, Connect Timeout, as AppConfig.atualizarConexaoBanco writes it); this provider renames
// those keywords to Npgsql's before a connection opens, so the stored setting is used as written.
using System;
using System.Data.Common;
using NHibernate.Connection;
using Npgsql;

namespace PostgreSqlStandIn
{
    public class SqlServerKeywordsConnectionProvider : DriverConnectionProvider
    {
        protected override string ConnectionString => ParaNpgsql(base.ConnectionString);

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
