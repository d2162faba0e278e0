/*
 * Wraps four data stores in one class: a PostgreSQL server reached through Npgsql, an Access file
 * opened over OLE DB, a SQL Server master database, and a SQLite file rebuilt from a template
 * copy. The PostgreSQL query methods go through Con, which opens a new connection and also stores
 * it in the static dbCon; Execute, QueryDataTable and QueryDataTable_strcon close it when their
 * command or fill ends, while QuerySqlDataReader leaves closing to the returned reader. The Access
 * methods share the static cnnAccess, so ConnAccess must run before ExecuteAccess,
 * QueryDataTableAccess or CloseAccess. The last methods return CREATE scripts as text, and
 * ChekTableSQL asks a server whether one table exists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Npgsql;
using NpgsqlTypes;

namespace PMSendLine
{
    public class ClassConn
    {
        /// <summary>
        /// These paths are built from Application.StartupPath, so they point at files beside the
        /// running executable whatever the current directory is.
        /// </summary>
        public string sqlini = Application.StartupPath + @"\schcre.ini";
        public string dbSqlite = Application.StartupPath + @"\SqliteDB.db";
        /// <summary>
        /// Template database that CoppyDbmaster copies over dbSqlite.
        /// </summary>
        public string dbMaster = Application.StartupPath + @"\DataMaster.db";
        /// <summary>
        /// Reassigned on every Execute and QuerySqlDataReader call, so it only ever holds the most
        /// recent command.
        /// </summary>
        private NpgsqlCommand objCmd;
        public string sqlServer = "203.0.113.10";
        public string sqlUser = "postgres";
        public string sqlPwd = "DB_PASSWORD_PLACEHOLDER";
        public int port = 5432;
        /// <summary>
        /// Static, so every ClassConn instance shares whichever connection Con opened last;
        /// QueryDataTable and QueryDataTable_strcon close through this field rather than through a
        /// local variable.
        /// </summary>
        public static NpgsqlConnection dbCon;
        /// <summary>
        /// Static and shared by all instances; only ConnAccess assigns it, so the other Access
        /// methods throw a NullReferenceException until ConnAccess has run.
        /// </summary>
        public static OleDbConnection cnnAccess;
        private OleDbCommand objCmdAccess;
        private string pwdAccess = "ACCESS_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Jet 4.0 provider prefix; ConnAccess appends pathAccess and the password clause to it.
        /// </summary>
        private string strconAccess = "Provider = Microsoft.Jet.OLEDB.4.0; Data Source = ";

        /// <summary>
        /// PostgreSQL connection string read by Execute, QueryDataTable and QuerySqlDataReader; it
        /// must be set before any of them is called.
        /// </summary>
        public string strcon { get; set; }
        /// <summary>
        /// SQL Server connection string used only by QueryDataTableMasTer.
        /// </summary>
        public string strconMaster { get; set; }
        public string sqlDbName { get; set; }
        /// <summary>
        /// File path of the Access database, read by ConnAccess when it builds the connection
        /// string.
        /// </summary>
        public string pathAccess { get; set; }
        /// <summary>
        /// Builds the string as prefix, then pathAccess, then the Jet password clause, so a path
        /// C:\data\x.mdb ends up as "Data Source = C:\data\x.mdb;Jet OLEDB:Database Password=...;".
        /// It then replaces cnnAccess with a new open connection.
        /// </summary>
        public void ConnAccess()
        {
            string conn = this.strconAccess + pathAccess + ";Jet OLEDB:Database Password=" + pwdAccess + ";";
            cnnAccess = new OleDbConnection();
            cnnAccess.ConnectionString = conn;
            cnnAccess.Open();
        }
        public void CloseAccess()
        {
            cnnAccess.Close();
        }
        /// <summary>
        /// Runs a non-query on the shared Access connection and returns the affected row count from
        /// ExecuteNonQuery; the -1 start value is always overwritten when the call succeeds, and
        /// failures propagate instead.
        /// </summary>
        public int ExecuteAccess(string strSQL)
        {
            int resultset = -1;

            OleDbCommand objCmd = new OleDbCommand(strSQL);
            // Reopens the connection if CloseAccess ran earlier, reusing the connection string
            // ConnAccess set.
            if (cnnAccess.State == ConnectionState.Closed)
            {
                cnnAccess.Open();
            }
            objCmd.Connection = cnnAccess;
            objCmd.CommandType = CommandType.Text;
            // 600 seconds, ten minutes, before the command times out.
            objCmd.CommandTimeout = 600;
            resultset = objCmd.ExecuteNonQuery();
            objCmd = null;

            return resultset;
        }
        /// <summary>
        /// No open check is needed here: DbDataAdapter.Fill opens a closed connection itself and
        /// closes it again afterwards, and leaves an already open one open.
        /// </summary>
        public DataTable QueryDataTableAccess(string strSQL)
        {
            OleDbDataAdapter resultset;
            DataTable dt = new DataTable();
            resultset = new OleDbDataAdapter(strSQL, cnnAccess);
            resultset.Fill(dt);
            return dt;
        }
        /// <summary>
        /// Replaces dbSqlite with a fresh copy of dbMaster and returns "OK", or the full exception
        /// text if the delete or copy fails; nothing is thrown, so callers must compare the result
        /// with "OK".
        /// </summary>
        public string CoppyDbmaster()
        {
            string result = "";
            try
            {
                // File.Copy without the overwrite flag fails when the target exists, so the old
                // file is deleted first.
                if (File.Exists(dbSqlite))
                {
                    File.Delete(dbSqlite);
                }
                File.Copy(dbMaster, dbSqlite);
                result = "OK";
            }
            catch (Exception ex)
            {
                result = ex.ToString();
            }

            return result;

        }
        /// <summary>
        /// Opens a new PostgreSQL connection from strcon via Con, runs the statement with a
        /// 600-second timeout and closes the connection in finally even when it throws. Errors
        /// reach the caller, so a returned "OK" always means the statement ran.
        /// </summary>
        public string Execute(string strSQL)
        {
            this.objCmd = new NpgsqlCommand();
            this.objCmd.Connection = Con(strcon);
            this.objCmd.CommandType = CommandType.Text;
            this.objCmd.CommandText = strSQL;
            this.objCmd.CommandTimeout = 600;
            try
            {
                this.objCmd.ExecuteNonQuery();
            }
            finally
            {
                this.objCmd.Connection.Close();
            }
            return "OK";
        }
        /// <summary>
        /// Creates a new connection on each call and stores it in the static dbCon before opening
        /// it, so later code can reach it through that field. The catch rethrows open failures with
        /// their original stack.
        /// </summary>
        public NpgsqlConnection Con(string xstrCon)
        {
            try
            {
                dbCon = new NpgsqlConnection(xstrCon);
                if (dbCon.State == ConnectionState.Open)
                {
                    dbCon.Close();
                }
                dbCon.Open();
                return dbCon;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fills a table from SQL Server using strconMaster and returns it with "OK". On any error
        /// it returns the table as filled so far, usually empty, paired with the exception message
        /// instead of throwing.
        /// </summary>
        public Tuple<DataTable, string> QueryDataTableMasTer(string strSQL)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlDataAdapter adapter;
                SqlConnection connection = new SqlConnection();
                connection.ConnectionString = strconMaster;
                connection.Open();
                adapter = new SqlDataAdapter(strSQL, connection);
                adapter.Fill(dt);
                return Tuple.Create(dt, "OK");
            }
            catch (Exception E)
            {

                return Tuple.Create(dt, E.Message);
            }




        }
        /// <summary>
        /// Opens through Con, then closes via the static dbCon in finally; that field holds the
        /// connection Con opened a line earlier. The 300-second timeout is half of Execute's.
        /// </summary>
        public DataTable QueryDataTable(string strSQL)
        {
            NpgsqlDataAdapter adapter;
            DataTable ds = new DataTable();
            adapter = new NpgsqlDataAdapter(strSQL, Con(strcon));
            adapter.SelectCommand.CommandTimeout = 300;
            try
            {
                adapter.Fill(ds);
            }
            finally
            {
                dbCon.Close();
            }
            return ds;
        }
        /// <summary>
        /// CommandBehavior.CloseConnection ties the connection's lifetime to the reader, so the
        /// caller must close or dispose the returned reader to release the connection.
        /// </summary>
        public NpgsqlDataReader QuerySqlDataReader(string strSQL)
        {
            this.objCmd = new NpgsqlCommand();
            this.objCmd.Connection = Con(strcon);
            this.objCmd.CommandType = CommandType.Text;
            this.objCmd.CommandText = strSQL;
            return this.objCmd.ExecuteReader(CommandBehavior.CloseConnection);
        }
        /// <summary>
        /// Same flow as QueryDataTable but with a caller-supplied connection string and the
        /// provider's default command timeout.
        /// </summary>
        public DataTable QueryDataTable_strcon(string strSQL, string xstrcon)
        {
            NpgsqlDataAdapter adapter;
            DataTable dt = new DataTable();
            adapter = new NpgsqlDataAdapter(strSQL, Con(xstrcon));
            try
            {
                adapter.Fill(dt);
            }
            finally
            {
                dbCon.Close();
            }
            return dt;
        }


        /// <summary>
        /// Builds its own connection object from xstrCon and closes it if it reports Open; any
        /// exception, such as from a malformed connection string, is swallowed.
        /// </summary>
        private void CloseConnection(string xstrCon)
        {
            try
            {
                NpgsqlConnection cnn = new NpgsqlConnection(xstrCon);
                if (cnn.State == ConnectionState.Open)
                {
                    cnn.Close();
                }
            }
            catch { }





        }

        /// <summary>
        /// Returns, without running it, a T-SQL script that switches to dbname and creates six
        /// tables. The name is bracket-quoted with each ] doubled, so a]b becomes [a]]b], and null
        /// becomes []. The database must already exist, since the script issues only USE.
        /// </summary>
        public string dbCreateSqlServer(string dbname)
        {
            string sql = @"USE [" + (dbname ?? "").Replace("]", "]]") + @"]
            CREATE TABLE [dbo].[Company](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Companycode] [nvarchar](50) NOT NULL,
	            [Companyname] [nvarchar](max) NULL,
	            [Linetoken] [nvarchar](max) NULL,
	            [Active] [int] NULL,
             CONSTRAINT [PK_Company] PRIMARY KEY CLUSTERED 
            (
	            [Companycode] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]


            CREATE TABLE [dbo].[Department](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Depcode] [nvarchar](50) NOT NULL,
	            [Depname] [nvarchar](max) NULL,
	            [Companycode] [nvarchar](max) NULL,
	            [Linetoken] [nvarchar](max) NULL,
	            [Active] [int] NULL,
             CONSTRAINT [PK_Department] PRIMARY KEY CLUSTERED 
            (
	            [Depcode] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]


            CREATE TABLE [dbo].[Employee](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Enrollnumber] [nvarchar](50) NOT NULL,
	            [Name] [nvarchar](max) NULL,
	            [Depcode] [nvarchar](max) NULL,
	            [Linetoken] [nvarchar](max) NULL,
	            [Active] [int] NULL,
             CONSTRAINT [PK_Employee] PRIMARY KEY CLUSTERED 
            (
	            [Enrollnumber] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]


            CREATE TABLE [dbo].[Machine](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [Code] [nvarchar](50) NOT NULL,
	            [Name] [nvarchar](50) NULL,
	            [Ip] [nvarchar](50) NULL,
	            [Series] [nvarchar](50) NOT NULL,
	            [Active] [int] NULL,
             CONSTRAINT [PK_Machine] PRIMARY KEY CLUSTERED 
            (
	            [Code] ASC
            )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
            ) ON [PRIMARY]


            CREATE TABLE [dbo].[Setting](
	            [Id] [int] IDENTITY(1,1) NOT NULL,
	            [ActiveShift] [int] NULL,
	            [ActiveOT] [int] NULL,
	            [ActiveLate] [int] NULL,
	            [Inwork] [varchar](50) NULL,
	            [Outwork] [varchar](50) NULL,
	            [ActiveLinecompany] [int] NULL,
	            [ActiveLineDep] [int] NULL
            ) ON [PRIMARY]

            CREATE TABLE [dbo].[Userinfo](
                [id] [int] IDENTITY(1,1) NOT NULL,
                [username] [nvarchar](max) NULL,
                [pass] [nvarchar](max) NULL
            ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

        ";
            return sql;
        }

        /// <summary>
        /// Unlike the SQL Server script, this one creates the database too. Each backtick in the
        /// name is doubled inside the quoting, so my`db becomes `my``db`. Its tables carry columns
        /// the SQL Server script lacks: Employee.Stamp, Machine.Port and Typename, and
        /// Setting.ActiveLineGroup and Lang.
        /// </summary>
        public string dbCreateMySql(string dbname)
        {
            string quotedName = "`" + (dbname ?? "").Replace("`", "``") + "`";
            string sql = "CREATE DATABASE " + quotedName + ";\n" +
            "USE " + quotedName + ";\n" + @"
            CREATE TABLE `Company` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `Companycode` VARCHAR(50) NOT NULL COLLATE 'utf8mb4_general_ci',
	            `Companyname` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Linetoken` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Active` INT(1) NULL DEFAULT NULL,
                UNIQUE KEY (`Id`) USING BTREE,
	            PRIMARY KEY (`Companycode`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;

            CREATE TABLE `Department` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `Depcode` VARCHAR(50) NOT NULL COLLATE 'utf8mb4_general_ci',
	            `Depname` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Companycode` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Linetoken` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Active` INT(1) NULL DEFAULT NULL,
                UNIQUE KEY (`Id`) USING BTREE,
	            PRIMARY KEY (`Depcode`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;

            CREATE TABLE `Employee` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `Enrollnumber` VARCHAR(50) NOT NULL COLLATE 'utf8mb4_general_ci',
	            `Name` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Depcode` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Linetoken` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Active` INT(1) NULL DEFAULT NULL,
                `Stamp` INT(1) NOT NULL DEFAULT(1),
                UNIQUE KEY (`Id`) USING BTREE,
	            PRIMARY KEY (`Enrollnumber`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;

            CREATE TABLE `Machine` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `Code` VARCHAR(50) NOT NULL COLLATE 'utf8mb4_general_ci',
	            `Name` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Ip` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
                `Port` INT(5) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
                `Typename` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Series` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `Active` INT(1) NULL DEFAULT NULL,
                UNIQUE KEY (`Id`) USING BTREE,
	            PRIMARY KEY (`Code`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;

            CREATE TABLE `Setting` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `ActiveShift` INT(1) NULL,
	            `ActiveOT` INT(1) NULL,
	            `ActiveLate` INT(1) NULL,
	            `Inwork` VARCHAR(50) NULL COLLATE 'utf8mb4_general_ci',
	            `Outwork` VARCHAR(50) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
	            `ActiveLinecompany` INT(1) NULL,
	            `ActiveLineDep` INT(1) NULL,
                `ActiveLineGroup` INT(1) DEFAULT(0),
                `Lang` VARCHAR(10) DEFAULT('th'),
                UNIQUE KEY (`Id`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;

            CREATE TABLE `Userinfo` (
	            `Id` INT(11) NOT NULL AUTO_INCREMENT,
	            `username` VARCHAR(255) NOT NULL COLLATE 'utf8mb4_general_ci',
	            `pass` VARCHAR(255) NULL DEFAULT NULL COLLATE 'utf8mb4_general_ci',
                UNIQUE KEY (`Id`) USING BTREE
            )
            COLLATE='utf8mb4_general_ci'
            ENGINE=InnoDB;
        ";
            return sql;
        }
        /// <summary>
        /// Builds an IF EXISTS query over INFORMATION_SCHEMA.TABLES for a base table named
        /// PriteNor, runs it through QueryDataTable_strcon against xstrcon and returns the res
        /// value as text, "1" or "0", or an empty string when no row comes back.
        /// </summary>
        public string ChekTableSQL(string xstrcon)
        {
            string result = "";
            string strSql = "IF EXISTS (SELECT 1";
            strSql = strSql + " FROM  INFORMATION_SCHEMA.TABLES ";
            strSql = strSql + " WHERE TABLE_TYPE='BASE TABLE' ";
            strSql = strSql + " AND TABLE_NAME='PriteNor') ";
            strSql = strSql + " SELECT 1 AS res ELSE SELECT 0 AS res;";
            DataTable dt = QueryDataTable_strcon(strSql, xstrcon);
            // Guards against an empty result so Rows[0] is never read on zero rows.
            if (dt.Rows.Count > 0)
            {
                result = dt.Rows[0][0].ToString();
            }
            return result;
        }

    }
}
