// Database stand-in (not product code): the named queries that run a procedure of the product
// database are given as SQL Server's `exec name @PARAM = :PARAM, ...` (NamedQueries.hbm.xml); the
// stand-in's plainest forms of those procedures are PostgreSQL functions with the same parameter
// names, so when such a command runs it is called as `select * from name("PARAM" => ...)`.
// Every other statement gets the Entity Framework stand-in's plain T-SQL translation (SqlServerDialect,
// one copy for both): given SQL runs with T-SQL's meaning, and what NHibernate writes itself passes.
// `dbo.` is dropped: other `dbo.` names are PostgreSQL's default schema, and SQL Server's server
// catalog, `master.dbo.` names, the `master` schema of stubs/EntityFrameworkPostgreSql/shims.sql.
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using NHibernate.Driver;
using NHibernate.SqlCommand;
using NHibernate.SqlTypes;

namespace PostgreSqlStandIn
{
    public class SqlServerExecDriver : NpgsqlDriver
    {
        static readonly Regex Exec = new Regex(@"^\s*exec(?:ute)?\s+(?:dbo\.)?(\w+)\s*(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex Argumento = new Regex(@"@(\w+)\s*=\s*([^,]+)");

        public override DbCommand GenerateCommand(CommandType type, SqlString sqlString, SqlType[] parameterTypes)
        {
            var comando = base.GenerateCommand(type, sqlString, parameterTypes);
            comando.CommandText = ParaPostgreSql(comando.CommandText);
            return comando;
        }

        public static string ParaPostgreSql(string sql)
        {
            var exec = Exec.Match(sql ?? "");
            if (!exec.Success) return SqlServerDialect.Traduzir(sql);
            var argumentos = Argumento.Matches(exec.Groups[2].Value).Cast<Match>().Select(a => "\"" + a.Groups[1].Value + "\" => " + a.Groups[2].Value.Trim());
            return "select * from " + exec.Groups[1].Value + "(" + string.Join(", ", argumentos) + ")";
        }
    }
}
