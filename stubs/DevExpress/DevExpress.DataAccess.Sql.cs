// Stand-in for DevExpress.DataAccess.Sql, written from the project's calls (not the vendor's code).
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.Sql
{
    public partial class SqlDataConnection
    {
        public SqlDataConnection(string name, DataConnectionParametersBase parameters) { Name = name; ConnectionParameters = parameters; }
        public string Name { get; private set; }
        public DataConnectionParametersBase ConnectionParameters { get; private set; }
    }
}
