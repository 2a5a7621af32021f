/*
 * Lists customers for display and proposes the next customer code, each method opening its own
 * connection from Koneksi. tampilCustomer fills a shared DataTable field with contact columns,
 * newest ID first, and closes the connection in finally. noCustomer turns the highest ID plus one
 * into a four-digit code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TIMBANGAN
{
    internal class Customer
    {
        Koneksi konn = new Koneksi();
        /// <summary>
        /// Returned even when the query fails, so callers then get the previous result or null.
        /// </summary>
        DataTable tabel;
        public DataTable tampilCustomer()
        {
            SqlConnection sqlConnection = konn.GetConn();

            try
            {
                sqlConnection.Open();
                string sql = "select kd_customer AS KodeCustomer, nama_customer AS Nama, alamat AS Alamat, kota AS Kota, telepon AS Telp, fac AS FAC, pic AS PIC, id_customer AS ID from tbl_customer order by id_customer DESC";
                tabel = new DataTable();
                SqlCommand sqlCommand = new SqlCommand(sql, sqlConnection);
                SqlDataAdapter adpt = new SqlDataAdapter(sqlCommand);
                sqlCommand.ExecuteNonQuery();
                adpt.Fill(tabel);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                sqlConnection.Close();
            }
            return tabel;
        }
        public string noCustomer()
        {
            string noFinal;
            long val;
            SqlConnection cn = konn.GetConn();
            cn.Open();
            SqlCommand command = new SqlCommand("select id_customer from tbl_customer where id_customer in (select max(id_customer) from tbl_customer) order by id_customer desc", cn);
            SqlDataReader sqlDataReader = command.ExecuteReader();
            // One Read is enough because the query returns at most the row holding the maximum ID,
            // and an empty table yields no row and "0001".
            sqlDataReader.Read();
            if (sqlDataReader.HasRows)
            {
                val = Convert.ToInt64(sqlDataReader["id_customer"]) + 1;
                string getVal = "0000" + val.ToString();
                // Keeps the last four characters: max ID 9 gives 10, "000010", then "0010".
                noFinal = getVal.Substring(getVal.Length - 4, 4);
            }
            else
            {
                noFinal = "0001";
            }
            sqlDataReader.Close();
            cn.Close();

            return noFinal;
        }
    }
}
