// Database stand-in (not product code): the named queries that run a procedure of the product
// database are given as SQL Server's `exec name @PARAM = :PARAM, ...` (NamedQueries.hbm.xml); the
// stand-in's plainest forms of those procedures are PostgreSQL functions with the same parameter
// names, so when such a command runs it is called as `select * from name("PARAM" => ...)`.
// `dbo.` is dropped: other `dbo.` names are PostgreSQL's default schema, and SQL Server's server
// catalog, `master.dbo.` names, the `master` schema of stubs/EntityFrameworkPostgreSql/shims.sql;
// a bracketed name is a quoted lower-case one, as the schema has it, and T-SQL's TOP n is LIMIT n.
// Every other statement goes to PostgreSQL as NHibernate wrote it.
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
            if (!exec.Success)
            {
                string s = Regex.Replace(sql ?? "", @"\bdbo\.", "", RegexOptions.IgnoreCase);
                return Top(Regex.Replace(s, @"\[([A-Za-z_]\w*)\]", m => "\"" + m.Groups[1].Value.ToLowerInvariant() + "\""));
            }
            var argumentos = Argumento.Matches(exec.Groups[2].Value).Cast<Match>().Select(a => "\"" + a.Groups[1].Value + "\" => " + a.Groups[2].Value.Trim());
            return "select * from " + exec.Groups[1].Value + "(" + string.Join(", ", argumentos) + ")";
        }

        /// <summary>SELECT TOP (n) (or TOP n) ... becomes SELECT ... LIMIT n at the end of that select (its closing parenthesis or the statement's end).</summary>
        public static string Top(string s)
        {
            var top = new Regex(@"\bTOP\s*(?:\(\s*([^)]+?)\s*\)|(\d+)(?!\w))\s*", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            Match m;
            while ((m = top.Match(s)).Success)
            {
                int fim = m.Index + m.Length, nivel = 0;
                for (; fim < s.Length; fim++)
                {
                    char c = s[fim];
                    if (c == '(') nivel++;
                    else if (c == ')') { if (nivel == 0) break; nivel--; }
                    else if (c == ';' && nivel == 0) break;
                }
                s = s.Substring(0, m.Index) + s.Substring(m.Index + m.Length, fim - m.Index - m.Length).TrimEnd() + " LIMIT " + m.Groups[1].Value + m.Groups[2].Value + s.Substring(fim);
            }
            return s;
        }
    }
}
