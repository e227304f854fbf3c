/*
 * Static helpers that run a raw SQL string over a fresh connection per call, which is disposed
 * when the call ends; no state is shared between calls. The SQL Server methods catch every
 * exception and turn it into a sentinel: -1 for updates, null for selects and false for creates.
 * The MySQL select has no handler, so its errors reach the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace TLWindowsEditorWinFormsDemo
{
    public class MaConnexion
    {
        internal static int ExecuteUpdate(string connectionString, string requête)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    SqlCommand command = new SqlCommand(requête, con);
                    // The row count comes straight from ExecuteNonQuery; the catch below supplies
                    // -1 for any failure, including a bad connection string or open.
                    int rowaffected = command.ExecuteNonQuery();
                    return rowaffected;
                }
            }
            catch (Exception)
            {
                return -1;
            }
        }

        internal static DataSet ExecuteSelect(string connectionString, string requête)
        {
            try
            {
                SqlDataAdapter da;
                DataSet ds = new DataSet();

                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    SqlCommand command = con.CreateCommand();
                    command.CommandText = requête;
                    da = new SqlDataAdapter(command);
                    da.Fill(ds);
                    // Returning inside the using block still disposes the connection, and the
                    // DataSet keeps the rows Fill copied into it.
                    return ds;
                }
            }
            catch (Exception ex)
            {
                // Only a SqlException with Number 10060 shows a message; every other failure
                // returns null silently.
                if (ex is SqlException sqlEx && sqlEx.Number == 10060)
                {
                    MessageBox.Show("Server access issue.");
                }
                return null;
            }
        }

        internal static DataSet ExecuteSelectMySql(string connectionString, string requête)
        {
            // The charset setting is appended to whatever string the caller passes, and without a
            // try block, open or fill errors propagate.
            using (MySqlConnection con = new MySqlConnection(connectionString + ";CharSet=utf8;"))
            {
                con.Open();
                DataSet ds = new DataSet();
                MySqlDataAdapter da = new MySqlDataAdapter(requête, con);
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// Returns false on any failure.
        /// </summary>
        internal static bool ExecuteCreate(string connectionString, string requête)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(connectionString))
                {
                    con.Open();
                    SqlCommand command = con.CreateCommand();
                    command.CommandText = requête;
                    // The affected-row count is discarded; success means only that no exception
                    // was thrown.
                    command.ExecuteNonQuery();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
       
    }
}
