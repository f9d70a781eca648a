using System.Data.SqlClient;

namespace Zalneren.Bi.Util
{
    using System.Configuration;

    public static class Servidor
    {
        /// <summary>
        /// Recupera o valor da propriedade 'DataSource' da 'ConectionString' do banco de dados
        /// </summary>
        /// <returns>string</returns>
        public static string GetBd()
        {
            var conn = ConfigurationManager.ConnectionStrings["ConectionString"].ConnectionString;
            if (!string.IsNullOrEmpty(conn))
            {
                // The builder throws ArgumentException when the string is not valid
                // connection-string syntax.
                var sqlConnectionString = new SqlConnectionStringBuilder(conn);
                return sqlConnectionString.DataSource;
            }

            // Reached only for a null or empty connection string, which is returned unchanged
            // rather than a server name.
            return conn;
        }
    }
}
