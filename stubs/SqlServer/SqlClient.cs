// Stand-in for SQL Server and its client classes (System.Data.SqlClient), which these machines
// lack: only the members that module dataManager and module employeeData call, handing on to
// MariaDB through MySqlConnector. The runtime's import finds these types ahead of Mono's.
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection
    {
        internal readonly MySqlConnection Connection;

        public SqlConnection(string connectionString)
        {
            Connection = new MySqlConnection(Translate(connectionString));
        }

        public ConnectionState State { get { return Connection.State; } }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }

        /// <summary>
        /// Initial Catalog is the database and the pool keys are kept. Integrated Security connects
        /// as the user running the program, which MariaDB's unix_socket authentication accepts over
        /// its local socket. The setting SQLSERVER_HOST, a host or a socket's path, stands in for
        /// the Data Source's machine.
        /// </summary>
        private static string Translate(string connectionString)
        {
            DbConnectionStringBuilder sql = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string server = Environment.GetEnvironmentVariable("SQLSERVER_HOST") ?? ((string)sql["Data Source"]).Split('\\')[0];
            MySqlConnectionStringBuilder mariaDb = new MySqlConnectionStringBuilder
            {
                Server = server,
                ConnectionProtocol = server.StartsWith("/") ? MySqlConnectionProtocol.UnixSocket : MySqlConnectionProtocol.Tcp,
                Database = (string)sql["Initial Catalog"],
                Pooling = Convert.ToBoolean(sql["Pooling"]),
                MaximumPoolSize = Convert.ToUInt32(sql["Max Pool Size"]),
                MinimumPoolSize = Convert.ToUInt32(sql["Min Pool Size"]),
            };
            if (Convert.ToBoolean(sql["Integrated Security"])) mariaDb.UserID = Environment.UserName;
            return mariaDb.ConnectionString;
        }
    }

    public sealed class SqlCommand
    {
        private readonly MySqlCommand command;

        public SqlCommand(string commandText, SqlConnection connection)
        {
            command = new MySqlCommand(commandText, connection.Connection);
        }

        public CommandType CommandType { get { return command.CommandType; } set { command.CommandType = value; } }

        public MySqlParameterCollection Parameters { get { return command.Parameters; } }

        public MySqlDataReader ExecuteReader() { return command.ExecuteReader(); }

        public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }
    }
}
