// Stand-in for DevExpress.DataAccess.ConnectionParameters, written from the project's calls (not the vendor's code).
namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public partial class DataConnectionParametersBase { }

    public partial class MsSqlConnectionParameters : DataConnectionParametersBase
    {
        public MsSqlConnectionParameters(string serverName, string databaseName, string userName, string password, MsSqlAuthorizationType authorizationType)
        { ServerName = serverName; DatabaseName = databaseName; UserName = userName; Password = password; AuthorizationType = authorizationType; }
        public string ServerName { get; private set; }
        public string DatabaseName { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        public MsSqlAuthorizationType AuthorizationType { get; private set; }
    }
}
