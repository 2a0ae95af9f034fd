// Part of the application-server stand-in: connections to MariaDB in Oracle mode, address from the program's settings.
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace AppServerStandIn
{
    public static class Db
    {
        /// <summary>The connection string built from the settings file (DbHost, DbPort, DbName, DbUser, DbPassword).</summary>
        public static string ConnectionString
        {
            get
            {
                var s = ConfigurationManager.AppSettings;
                return new MySqlConnectionStringBuilder
                {
                    Server = s["DbHost"],
                    Port = uint.Parse(s["DbPort"] ?? "3306"),
                    Database = s["DbName"],
                    UserID = s["DbUser"],
                    Password = s["DbPassword"],
                    CharacterSet = "utf8mb4",
                    AllowZeroDateTime = true,
                    ConvertZeroDateTime = true,
                }.ConnectionString;
            }
        }

        /// <summary>An open connection with sql_mode='ORACLE,EMPTY_STRING_IS_NULL'.</summary>
        public static MySqlConnection Open()
        {
            var conn = new MySqlConnection(ConnectionString);
            conn.Open();
            using (var cmd = new MySqlCommand("SET SESSION sql_mode='ORACLE,EMPTY_STRING_IS_NULL'", conn))
                cmd.ExecuteNonQuery();
            return conn;
        }

        /// <summary>A command on <paramref name="conn"/> whose values are parameters: "@p0", "@p1", ... in order.</summary>
        public static MySqlCommand Command(MySqlConnection conn, string sql, params object[] values)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Rows of a SELECT with parameters "@p0", "@p1", ...</summary>
        public static DataTable Select(string sql, params object[] values)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, values))
            using (var reader = cmd.ExecuteReader())
            {
                var table = new DataTable();
                table.Load(reader);
                return table;
            }
        }

        /// <summary>Runs a statement with parameters "@p0", "@p1", ... and returns the rows it touched.</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, values))
                return cmd.ExecuteNonQuery();
        }
    }
}
