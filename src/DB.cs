#region

using System;
using System.Collections.Generic;
using MySqlConnector;

#endregion

namespace Duck
{
    /// <summary>
    /// Runs queries on the database, a connection per call.
    /// </summary>
    public static class DB
    {
        internal static string connectionString;
        /// <summary>
        /// Returns the first field of the first row as a string, and "" when there is no row.
        /// </summary>
        public static string runRead(string Query)
        {
            using (MySqlConnection Connection = new MySqlConnection(connectionString))
            {
                Connection.Open();
                return Convert.ToString(new MySqlCommand(Query, Connection).ExecuteScalar());
            }
        }
        /// <summary>
        /// Returns the integer at index Column of every row; the callers pass null for Unused.
        /// </summary>
        public static int[] runReadColumn(string Query, int Column, object Unused)
        {
            List<int> Values = new List<int>();
            using (MySqlConnection Connection = new MySqlConnection(connectionString))
            {
                Connection.Open();
                MySqlDataReader Reader = new MySqlCommand(Query, Connection).ExecuteReader();
                while (Reader.Read())
                {
                    Values.Add(Reader.GetInt32(Column));
                }
            }
            return Values.ToArray();
        }
    }
}
