// Database stand-in (not product code): the connection factory of the programs that give their
// context a connection string in SQL Server form (EvdeNix, BI, the WhatsApp admin portal). It opens
// the same database on the PostgreSQL stand-in (ConexaoPostgreSql).
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace EntityFrameworkPostgreSql
{
    public sealed class NpgsqlConnectionFactory : IDbConnectionFactory
    {
        public DbConnection CreateConnection(string nameOrConnectionString)
            => new ConexaoPostgreSql(nameOrConnectionString);
    }
}
