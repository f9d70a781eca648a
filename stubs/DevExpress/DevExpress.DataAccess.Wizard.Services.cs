// Stand-in for DevExpress.DataAccess.Wizard.Services, written from the project's calls (not the vendor's code).
using DevExpress.DataAccess.Sql;

namespace DevExpress.DataAccess.Wizard.Services
{
    /// <summary>Gives a report's data source the connection for a connection name.</summary>
    public interface IConnectionProviderService
    {
        SqlDataConnection LoadConnection(string connectionName);
    }
}
