// Stand-in for the Microsoft Jet OLE DB provider, compiled into PMSendLine where the OS is not
// Windows (Mono has no OleDb; a type in source wins over System.Data's, warning CS0436).
// Only the members ClassConn calls: the SQL goes to SQLite, through Mono.Data.Sqlite, on the
// file that the connection string's "Data Source" names.
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite { get; private set; }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            string source = ConnectionString.Split(';')
                .Select(part => part.Split(new[] { '=' }, 2))
                .Where(pair => pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                .Select(pair => pair[1].Trim())
                .FirstOrDefault();
            if (!File.Exists(source))
            {
                throw new FileNotFoundException("Could not find file '" + source + "'.", source);
            }
            Sqlite = new SqliteConnection("Data Source=" + source);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Close();
            }
        }
    }

    public class OleDbCommand
    {
        private readonly string commandText;

        public OleDbCommand(string commandText)
        {
            this.commandText = commandText;
        }

        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(commandText, Connection.Sqlite))
            {
                return command.ExecuteNonQuery();
            }
        }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            this.selectCommandText = selectCommandText;
            this.connection = connection;
        }

        public int Fill(DataTable dataTable)
        {
            if (connection.State != ConnectionState.Open)
            {
                connection.Open();
            }
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(selectCommandText, connection.Sqlite))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
