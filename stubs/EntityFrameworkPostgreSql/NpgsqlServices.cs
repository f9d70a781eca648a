// Database stand-in (not product code): SQL Server cannot run here and no registry serves an
// Entity Framework 6 provider for PostgreSQL. This provider takes the manifest and the SQL of each
// command tree from EF's own SQL Server provider and runs them on Npgsql; the T-SQL dialect is
// translated when a command runs (ComandoPostgreSql), for EF's SQL and the SQL the code
// gives as text alike. Registered in each program's settings under the invariant name "Npgsql",
// with FabricaPostgreSql as that name's ADO.NET provider.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using Npgsql;

namespace EntityFrameworkPostgreSql
{
    public sealed class NpgsqlServices : DbProviderServices
    {
        public static readonly NpgsqlServices Instance = new NpgsqlServices();

        private static DbProviderServices SqlServer => SqlProviderServices.Instance;

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2008";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => SqlServer.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => new Definicao(SqlServer.CreateCommandDefinition(providerManifest, commandTree));

        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
            => SqlServer.CreateDatabaseScript(providerManifestToken, storeItemCollection);

        /// <summary>The SQL Server provider's command, its text and parameters moved to an Npgsql command.</summary>
        private sealed class Definicao : DbCommandDefinition
        {
            private readonly DbCommandDefinition sqlServer;

            public Definicao(DbCommandDefinition sqlServer) { this.sqlServer = sqlServer; }

            public override DbCommand CreateCommand()
            {
                var origem = sqlServer.CreateCommand();
                var comando = new ComandoPostgreSql { CommandText = origem.CommandText, CommandType = origem.CommandType };
                foreach (DbParameter p in origem.Parameters)
                {
                    var parametro = new NpgsqlParameter();
                    parametro.ParameterName = p.ParameterName;
                    parametro.DbType = p.DbType;
                    parametro.Direction = p.Direction;
                    parametro.Size = p.Size;
                    parametro.Value = p.Value;
                    comando.Parameters.Add(parametro);
                }
                return comando;
            }
        }
    }
}
