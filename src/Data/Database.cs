using System.Configuration;
using MySql.Data.MySqlClient;

namespace Dalritor.Data
{
    public static class Database
    {
        /// <summary>
        /// A new, opened connection from the "Dalritor" connection string of the app's config. The
        /// caller disposes it.
        /// </summary>
        public static MySqlConnection Connection
        {
            get
            {
                var connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["Dalritor"].ConnectionString);
                connection.Open();
                return connection;
            }
        }
    }
}
