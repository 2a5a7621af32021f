/*
 * Each test checks a rule of the weighbridge program against the live plant database. Two tests
 * call its classes directly through Panggil. The other two drive the Main form through Layar and
 * then query the tables for what was or was not saved. Rows a test adds use a plate from
 * Layar.Unik, or are deleted in a finally block, so the fixed expectations in the first test still
 * hold.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace TIMBANGAN.Tests
{
    public class AturanTests
    {
        /// <summary>
        /// Finds the class by name in the program's assembly and builds it, allowing a non-public
        /// parameterless constructor. It then invokes a public method of that name with no
        /// arguments.
        /// </summary>
        static object Panggil(string kelas, string metode)
        {
            Type t = typeof(Main).Assembly.GetType("TIMBANGAN." + kelas);
            return t.GetMethod(metode).Invoke(Activator.CreateInstance(t, true), null);
        }

        [Fact]
        public void Customer_ListsTheCustomersAndTheNextCode()
        {
            var tabel = (DataTable)Panggil("Customer", "tampilCustomer");
            Assert.Equal(new[] { "KodeCustomer", "Nama", "Alamat", "Kota", "Telp", "FAC", "PIC", "ID" }, tabel.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new object[] { "0002", "MAJU MAKMUR" }, new[] { tabel.Rows[0]["KodeCustomer"], tabel.Rows[0]["Nama"] });
            Assert.Equal("0003", Panggil("Customer", "noCustomer"));
        }

        [Fact]
        public void NextCodes_ArePaddedAndKeepOnlyTheirLastDigits()
        {
            try
            {
                // Ids 41 and 7 are inserted so the next codes are known. The expected values imply
                // the max id plus one, zero-padded: six digits for tbl_barang and four for
                // tbl_customer.
                Layar.Sql("INSERT INTO tbl_barang (id_barang, kd_material, nama_barang, id_satuan) VALUES (41, 'X', 'X', 1)");
                Layar.Sql("INSERT INTO tbl_customer (id_customer, kd_customer, nama_customer) VALUES (7, 'X', 'X')");
                Assert.Equal("000042", Panggil("Barang", "noBarang"));
                Assert.Equal("0008", Panggil("Customer", "noCustomer"));
                // With larger ids only the last digits are kept. 1234567+1=1234568 becomes
                // "234568", and 12345+1=12346 becomes "2346".
                Layar.Sql("INSERT INTO tbl_barang (id_barang, kd_material, nama_barang, id_satuan) VALUES (1234567, 'Y', 'Y', 1)");
                Layar.Sql("INSERT INTO tbl_customer (id_customer, kd_customer, nama_customer) VALUES (12345, 'Y', 'Y')");
                Assert.Equal("234568", Panggil("Barang", "noBarang"));
                Assert.Equal("2346", Panggil("Customer", "noCustomer"));
            }
            finally
            {
                // Removing both ids keeps "0003" correct for
                // Customer_ListsTheCustomersAndTheNextCode, whichever order the tests run in.
                Layar.Sql("DELETE FROM tbl_barang WHERE id_barang IN (41, 1234567)");
                Layar.Sql("DELETE FROM tbl_customer WHERE id_customer IN (7, 12345)");
            }
        }

        [Fact]
        public void Save_RefusesAnEmptyPlate_AZeroWeight_AndAnUndecidedInboundSecondWeighing()
        {
            string plat = Layar.Unik("BU");
            Layar.Sql("INSERT INTO tbl_timbang (jenis_transaksi, no_tiket, no_plat, kode_vencust, nama_vencust, kode_transporter, nama_transporter, sopir, kode_asal, kode_jenis_singkong, type_rafaksi, harga_dasar, kp_sopir, tambahan_kp, harga_tambahan, gross_price, net_price, rendemen, rafaksi, bonggol, busuk, kotor, muda, timbang1, status_timbang, id_login) " +
                "VALUES (1, @p0, @p0, 'T000101', 'TANI MAKMUR', 'TRK', 'TRUK', 'TANI MAKMUR', 'K01', '1', 'G', 1200, 0, 0, 0, 1200, 0, 0, 0, 0, 0, 0, 0, 9000, 1, 1)", plat);
            using (var l = new Layar("ani", "1", "0"))
            {
                // The first click on an empty form gives the plate message. The second click has a
                // plate but a zero Timbang I, so Pesan holds both texts in that order.
                l.Klik("tblSimpan");
                l.Isi("txt_plat", plat, "txt_timbang1", "0");
                l.Klik("tblSimpan");
                Assert.Equal(new[] { "No Kendaraan Tidak Boleh Kosong", "Berat Timbang I Tidak Boleh 0" }, l.Pesan);

                l.Pesan.Clear();
                // Enter on the plate loads the row inserted above, whose status_timbang is 1.
                l.Plat(plat);
                Assert.Equal("1", l.Text("txt_status").Text);
                l.Isi("txt_timbang2", "4000", "txt_rendemen", "20", "txt_netprice", "900");
                l.Klik("tblSimpan");
                Assert.Equal(new[] { "Timbang II tidak bisa diproses karena belum ada status penerimaan singkong" }, l.Pesan);
            }
            // The refused save must leave the stored status unchanged.
            Assert.Equal(1, Layar.Sql("SELECT status_timbang FROM tbl_timbang WHERE no_plat=@p0", plat).Rows[0][0]);
        }

        [Fact]
        public void FirstWeighing_WithAnEmptyLandArea_IsRolledBackWhole_AndKeepsTheForm()
        {
            string plat = Layar.Unik("BG");
            using (var l = new Layar())
            {
                l.Plat(plat);
                l.Isi("cb_supplier", "T000103", "cb_kendsupplier", "PKP", "txt_sopirsupplier", "ANTO", "cb_kebunsupplier", "K02", "cb_jenis_singkongsupplier", "2", "txt_baseprice", "1200", "txt_kpsopir", "0", "txt_tambahankp", "0");
                l.Timbang(11000, "txt_timbang1");
                l.Klik("tblSimpan");
                // Pesan[1] is checked because another dialog comes first, answered by Jawab.
                Assert.StartsWith("Timbang I Gagal Disimpan : ", l.Pesan[1]);
                Assert.Equal(plat, l.Text("txt_plat").Text);
                Assert.Equal("1", l.Text("txt_mobilbaru").Text);
            }
            // Nothing may remain in either database: not in tbl_timbang, and not in the ODBC
            // zmbl-vend table.
            Assert.Equal(0, Layar.Sql("SELECT * FROM tbl_timbang WHERE no_plat=@p0", plat).Rows.Count);
            Assert.Equal(0, Layar.Symix("SELECT * FROM pub.\"zmbl-vend\" WHERE \"no-mobil\" = ?", plat).Rows.Count);
        }
    }
}
