/*
 * Reads item records for display and proposes the next item code. tampilBarang joins items to
 * their units, newest ID first, into a DataTable kept in a shared field, while noBarang derives a
 * six-digit code from the highest existing ID. Each method opens its own connection from Koneksi
 * and releases it on leaving.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace TIMBANGAN
{
    internal class Barang
    {
        Koneksi konn = new Koneksi();
        /// <summary>
        /// Holds the last filled table, so a failed query returns whatever an earlier call left
        /// here, or null if none succeeded.
        /// </summary>
        DataTable tabel;
        public DataTable tampilBarang()
        {
            try
            {
                using (SqlConnection conn = konn.GetConn())
                {
                    conn.Open();

                    using (SqlCommand cmd = new SqlCommand("select kd_material AS KodeMaterial, nama_barang AS Nama, keterangan_satuan AS Satuan, id_barang AS ID from tbl_barang inner join tbl_satuan on(tbl_satuan.id_satuan = tbl_barang.id_satuan) order by tbl_barang.id_barang desc", conn))
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        tabel = new DataTable();
                        adapter.Fill(tabel);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return tabel;
        }
        public string noBarang()
        {
            // Kept on an empty table: MAX yields NULL, the IN filter matches no row and the loop
            // never runs.
            string noFinal = "000001";
            long val;
            using (SqlConnection conn = konn.GetConn())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("select id_barang from tbl_barang where id_barang in (select max(id_barang) from tbl_barang) order by id_barang desc", conn))
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        if (rd.HasRows)
                        {
                            val = Convert.ToInt64(rd["id_barang"]) + 1;
                            string getVal = "000000" + val.ToString();
                            // Prefixing zeros and keeping the last six characters pads the value:
                            // max ID 42 gives 43, "00000043", then "000043".
                            noFinal = getVal.Substring(getVal.Length - 6, 6);
                        }
                        else
                        {
                            noFinal = "000001";
                        }
                    }
                }
            }
            return noFinal;
        }
    }
}
