/*
 * xUnit tests that drive the weighing form through the Layar helper. Each test logs in, types a
 * plate, fills fields by control name, feeds a scale weight and clicks buttons. It then checks the
 * form, the dialog texts gathered in Pesan, rows in the local database read through Layar.Sql with
 * @p0 parameters, rows in the Symix database read through Layar.Symix with ? markers, and the
 * printed note text from Layar.Nota. The weighing tests save a first weighing, type the same plate
 * again to reload the open record, then save the second weighing. The tests depend on fixed
 * reference data such as vendor T000101, customer C0012 and kebun K01/K02.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TIMBANGAN.Tests
{
    public class TimbangTests
    {
        [Fact]
        public void Start_ReachesBothDatabases_AndLoginTypeDecidesReadOnlyWeights()
        {
            // With "2" as the third argument both weight boxes are read-only, so weights can only
            // come from the scale; the login name is shown in upper case.
            using (var l = new Layar("budi", "1", "2"))
            {
                Assert.Equal("BUDI", l.Text("txt_petugas").Text);
                Assert.True(l.Text("txt_timbang1").ReadOnly);
                Assert.True(l.Text("txt_timbang2").ReadOnly);
                Assert.Empty(l.Pesan);
                // Exit has to close or hide the form; either result passes, because the assertion
                // accepts both.
                l.Klik("tblExit");
                Assert.True(l.Form.IsDisposed || !l.Form.Visible);
            }
            // With "0" as the third argument the weight boxes stay editable for manual entry.
            using (var l = new Layar("ani", "1", "0"))
            {
                Assert.False(l.Text("txt_timbang1").ReadOnly);
                Assert.False(l.Text("txt_timbang2").ReadOnly);
            }
            // An empty second argument leaves both Save and Exit disabled.
            using (var l = new Layar("ani", "", "0"))
            {
                Assert.False(l.Ctl<Button>("tblSimpan").Enabled);
                Assert.False(l.Ctl<Button>("tblExit").Enabled);
            }
        }

        [Fact]
        public void Scale_FillsTheWeightBoxOnlyWhereItIsReadOnly()
        {
            using (var l = new Layar())
            {
                // The default login makes the weight box read-only, so the scale value reaches the
                // lb_berat label.
                l.Timbang(12345, "txt_timbang1");
                Assert.Equal("12345", l.Ctl<Label>("lb_berat").Text);
            }
            using (var l = new Layar("ani", "1", "0"))
            {
                // The reading is written to a file named "weight" and the test polls with Tunggu
                // until the label shows it. Because this login's box is editable, txt_timbang1
                // must stay empty.
                System.IO.File.WriteAllText("weight", "23456");
                Layar.Tunggu(() => l.Ctl<Label>("lb_berat").Text == "23456");
                Assert.Equal("", l.Text("txt_timbang1").Text);
            }
        }

        [Fact]
        public void PickLists_AreFilledFromBothDatabases()
        {
            using (var l = new Layar())
            {
                // Nilai returns the value column of a combo; with 1 it returns the display
                // strings, which combine name and code in parentheses.
                Assert.Contains("T000101", l.Nilai("cb_supplier"));
                Assert.Contains("Tani Makmur (T000101)", l.Nilai("cb_supplier", 1));
                // Assert.Equal compares whole sequences, so both the leading "0" entry and the
                // order of the codes are fixed.
                Assert.Equal(new[] { "0", "C0013", "C0012" }, l.Nilai("cb_customer"));
                Assert.Contains("SUMBER JAYA (C0012)", l.Nilai("cb_customer", 1));
                Assert.Equal(new[] { "0", "MAT-AMPS-001", "MAT-TPK-001" }, l.Nilai("cb_material"));
                Assert.Equal(3, l.Nilai("cb_asal").Count);
                Assert.Equal(new[] { "0", "K02", "K01" }, l.Nilai("cb_kebun"));
                // The supplier-panel kebun list holds the same values as cb_kebun, and the three
                // transport combos below share one list.
                Assert.Equal(l.Nilai("cb_kebun"), l.Nilai("cb_kebunsupplier"));
                Assert.Equal(new[] { "0", "1", "2" }, l.Nilai("cb_jenis_singkong"));
                Assert.Equal(4, l.Nilai("cb_transport").Count);
                Assert.Equal(l.Nilai("cb_transport"), l.Nilai("cb_angkutan"));
                Assert.Equal(l.Nilai("cb_transport"), l.Nilai("cb_kendsupplier"));
                Assert.Equal(new[] { "0", "MAT-AMPS-001", "MAT-FRUT-001", "MAT-TPK-001" }, l.Nilai("cb_produk"));
                Assert.Equal(new[] { "0", "S", "U" }, l.Nilai("cb_tipeangkut"));

                // For plate BE5678CD, cb_lahan stays disabled until rb_kemitraan is checked; after
                // that it lists SKS-01 and SKS-02.
                l.Plat("BE5678CD");
                Assert.False(l.Combo("cb_lahan").Enabled);
                l.Cek("rb_kemitraan");
                Assert.True(l.Combo("cb_lahan").Enabled);
                Assert.Equal(new[] { "0", "SKS-01", "SKS-02" }, l.Nilai("cb_lahan"));
            }
        }

        [Fact]
        public void PlateLookup_KnownInternalAndNewVehicle()
        {
            using (var l = new Layar())
            {
                // A known plate fills the vendor fields and checks rb_umum. An empty txt_mobilbaru
                // means the vehicle already exists.
                l.Plat("BE1234AB");
                Assert.Equal("T000101", l.Text("txt_kodevendor").Text);
                Assert.Equal("TANI MAKMUR", l.Text("txt_vendor").Text);
                Assert.Equal("TRUK", l.Text("txt_transport").Text);
                Assert.Equal("", l.Text("txt_mobilbaru").Text);
                Assert.True(l.Ctl<RadioButton>("rb_umum").Checked);

                // Plate BE9999ZZ switches the radio choice to rb_internal.
                l.Plat("BE9999ZZ");
                Assert.True(l.Ctl<RadioButton>("rb_internal").Checked);
                Assert.False(l.Ctl<RadioButton>("rb_umum").Checked);

                // An unknown plate sets txt_mobilbaru to "1" and swaps the vendor panel for the
                // supplier panel.
                l.Plat("BE0000XX");
                Assert.Equal("1", l.Text("txt_mobilbaru").Text);
                Assert.True(l.Ctl<GroupBox>("gb_supplier").Visible);
                Assert.False(l.Ctl<GroupBox>("gb_vendor").Visible);

                // Typing a known plate again clears the new-vehicle flag and brings the vendor
                // panel back.
                l.Plat("BE1234AB");
                Assert.Equal("", l.Text("txt_mobilbaru").Text);
                Assert.True(l.Ctl<GroupBox>("gb_vendor").Visible);
                Assert.False(l.Ctl<GroupBox>("gb_supplier").Visible);
            }
        }

        /// <summary>
        /// Isi takes control-name/value pairs. The gross price 1260 equals 1200 + 50 + 10 + 0, and
        /// the tests below rely on these values.
        /// </summary>
        static void IsiHarga(Layar l)
        {
            l.Isi("txt_baseprice", "1200", "txt_kpsopir", "50", "txt_tambahankp", "10", "txt_grossprice", "1260", "txt_addprice", "0", "textLuasLahan", "2.5", "textSiapPanen", "1.5");
        }

        [Fact]
        public void Inbound_FirstAndSecondWeighing_PrintsBothNotes_AndSendsToSymix()
        {
            // Records are looked up by ticket number, so each test takes its own value from
            // Layar.Unik under a different prefix.
            string tiket = Layar.Unik("TI");
            int id;
            using (var l = new Layar())
            {
                l.Plat("BE1234AB");
                l.Isi("txt_nonota", tiket, "cb_kebun", "K01", "cb_jenis_singkong", "1");
                IsiHarga(l);
                l.Timbang(12505, "txt_timbang1");
                l.Klik("tblSimpan");
                // The first save asks for confirmation and then reports "Timbang I Berhasil"; both
                // texts are compared exactly.
                Assert.Equal(new[] { "Simpan Data Timbang ?", "Timbang I Berhasil" }, l.Pesan);
                var row = Layar.Sql("SELECT * FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0];
                id = (int)row["id_timbang"];
                // Status 1 marks an open first weighing. The driver name comes from the plate
                // lookup and kode_asal from cb_kebun.
                Assert.Equal(1, row["status_timbang"]);
                Assert.Equal(12505, row["timbang1"]);
                Assert.Equal(1260, row["gross_price"]);
                Assert.Equal("TANI MAKMUR", row["sopir"]);
                Assert.Equal("K01", row["kode_asal"]);
                // The land area is also stored per vendor code in tbl_cfg_luaslahan.
                Assert.Equal(2.5m, Layar.Sql("SELECT luas_lahan FROM tbl_cfg_luaslahan WHERE kode_vencust=@p0", "T000101").Rows[0][0]);
                // After a save the form is cleared, so the plate has to be typed again to load the
                // open record.
                Assert.Equal("", l.Text("txt_plat").Text);
                Assert.Equal("", l.Text("txt_kodevendor").Text);

                l.Plat("BE1234AB");
                Assert.Equal(id.ToString(), l.Text("txt_id_timbang").Text);
                Assert.Equal("1", l.Text("txt_status").Text);
                Assert.Equal("12505", l.Text("txt_timbang1").Text);
                // The reloaded land area is shown with two decimals: 2.5 becomes "2.50".
                Assert.Equal("2.50", l.Text("textLuasLahan").Text);
                l.Timbang(4500, "txt_timbang2");
                // Net weight is the first weight minus the second: 12505 − 4500 = 8005.
                Assert.Equal("8005", l.Text("txt_netto").Text);
                l.Isi("txt_rendemen", "25", "txt_rafaksi", "5", "txt_bonggol", "1", "txt_busuk", "2", "txt_kotor", "1.5", "txt_muda", "0.5", "txt_netprice", "1100");
                l.Cek("rb_statusterima");
                // Pesan is cleared so that only the dialogs of the second save are compared.
                l.Pesan.Clear();
                l.Klik("tblSimpan");
                // Message texts are matched character for character. With the default answers both
                // the weighing note and the KP note are printed.
                Assert.Equal(new[] { "Simpan Data Timbang ?", "Timbang II Berhasi, Cetak Nota Timbang ?", "Cetak Nota KP Singkong?" }, l.Pesan);
                Assert.Equal("", l.Text("txt_id_timbang").Text);
                Assert.Equal("", l.Text("txt_status").Text);
            }
            var akhir = Layar.Sql("SELECT * FROM tbl_timbang WHERE id_timbang=@p0", id).Rows[0];
            Assert.Equal(2, akhir["status_timbang"]);
            Assert.Equal(8005, akhir["netto"]);
            // Total rafaksi is the sum of the five deductions typed above: 5 + 1 + 2 + 1.5 + 0.5 =
            // 10.0, compared to three decimal places.
            Assert.Equal(10.0, (double)akhir["total_rafaksi"], 3);
            Assert.Equal(1, akhir["status_terima"]);
            // status_interface 1 goes with a record that was sent to Symix, as the ztbg-rcv row
            // below confirms.
            Assert.Equal(1, akhir["status_interface"]);
            // Hyphenated Symix columns need double quotes, and the query uses positional ?
            // markers.
            var kirim = Layar.Symix("SELECT \"tipe-tbg\", \"vend-cust\", item, \"qty-net\" FROM pub.\"ztbg-rcv\" WHERE \"no-tiket\" = ?", tiket).Rows[0];
            // Type 1 is the inbound transaction, and the net quantity matches the 8005 kg above.
            Assert.Equal(new object[] { 1, "T000101", "MAT-FRUT-001", 8005 }, kirim.ItemArray);

            // 10 % of 8,005 kg is 800.5, rounded away from zero to 801; 7,204 kg is left.
            // Mono draws the notes 100/72 times too large, so the right-hand column falls off the page.
            string nota = Layar.Nota(tiket, "Berat Rafaksi");
            // The note prints weights with a dot as the thousands separator, so 12505 appears as
            // "12.505".
            Assert.Contains("12.505", nota);
            Assert.Contains("8.005", nota);
            Assert.Contains("801", nota);
            Assert.Contains("7.204", nota);
            Assert.Contains("1.200", nota);
            string kp = Layar.Nota(tiket, "KP SINGKONG");
            Assert.Contains("7.204", kp);
            // 60 is the sum of txt_kpsopir 50 and txt_tambahankp 10.
            Assert.Contains("60", kp);
        }

        [Fact]
        public void Inbound_PartnershipRejected_DeclinedPrintMarksInterface2()
        {
            string tiket = Layar.Unik("TM");
            using (var l = new Layar())
            {
                l.Plat("BE5678CD");
                l.Cek("rb_kemitraan");
                l.Isi("txt_nonota", tiket, "cb_lahan", "SKS-02", "cb_kebun", "K02", "cb_jenis_singkong", "2");
                IsiHarga(l);
                l.Timbang(9000, "txt_timbang1");
                l.Klik("tblSimpan");
                // A partnership weighing stores type_rafaksi "M" together with the chosen land
                // code.
                var row = Layar.Sql("SELECT type_rafaksi, kode_lahan FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0];
                Assert.Equal(new object[] { "M", "SKS-02" }, row.ItemArray);

                // Reloading the plate restores both the partnership choice and the land selection.
                l.Plat("BE5678CD");
                Assert.True(l.Ctl<RadioButton>("rb_kemitraan").Checked);
                Assert.Equal("SKS-02", l.Combo("cb_lahan").SelectedValue);
                l.Timbang(3000, "txt_timbang2");
                l.Isi("txt_rendemen", "20", "txt_netprice", "900", "textLuasLahan", "");
                l.Cek("rb_statustolak");
                // Jawab picks the answer for each dialog by its text. It declines the print
                // question that starts with "Timbang II", accepts every other question ending in
                // "?", and answers OK to plain messages.
                l.Jawab = t => t.StartsWith("Timbang II") ? DialogResult.No : t.EndsWith("?") ? DialogResult.Yes : DialogResult.OK;
                l.Klik("tblSimpan");
            }
            var akhir = Layar.Sql("SELECT status_timbang, status_terima, status_interface FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0];
            // When the weight is rejected and printing is declined, the record ends with
            // status_timbang 2, status_terima 2 and status_interface 2, and no ztbg-rcv row is
            // written.
            Assert.Equal(new object[] { 2, 2, 2 }, akhir.ItemArray);
            Assert.Equal(0, Layar.Symix("SELECT * FROM pub.\"ztbg-rcv\" WHERE \"no-tiket\" = ?", tiket).Rows.Count);
        }

        [Fact]
        public void Inbound_NewVehicle_IsSavedFromTheSupplierPanel_AndRegisteredInSymix()
        {
            // A fresh plate is always unknown, so the supplier panel is used.
            string plat = Layar.Unik("BN");
            using (var l = new Layar())
            {
                l.Plat(plat);
                l.Isi("cb_supplier", "T000103", "cb_kendsupplier", "PKP", "txt_sopirsupplier", "ANTO", "cb_kebunsupplier", "K02", "cb_jenis_singkongsupplier", "2", "txt_ketsupplier", "BARU");
                IsiHarga(l);
                l.Timbang(7000, "txt_timbang1");
                l.Klik("tblSimpan");
                // The new-vehicle flag is cleared after the save.
                Assert.Equal("", l.Text("txt_mobilbaru").Text);
            }
            var row = Layar.Sql("SELECT kode_vencust, nama_vencust, kode_transporter, kode_asal, ket_tb FROM tbl_timbang WHERE no_plat=@p0", plat).Rows[0];
            // The supplier name "Sari Bumi" is looked up from code T000103. The transporter, kebun
            // and remark come from the supplier-panel fields.
            Assert.Equal(new object[] { "T000103", "Sari Bumi", "PKP", "K02", "BARU" }, row.ItemArray);
            var mobil = Layar.Symix("SELECT \"vend-num\", \"ket-mobil\", \"kode-trs\" FROM pub.\"zmbl-vend\" WHERE \"no-mobil\" = ?", plat).Rows[0];
            // The new vehicle is also registered in Symix zmbl-vend, under the supplier code and
            // with a description built from the supplier name.
            Assert.Equal(new object[] { "T000103", "Mobil Sari Bumi", "PKP" }, mobil.ItemArray);
        }

        [Fact]
        public void Outbound_FirstAndSecondWeighing_PrintsAndSendsToSymix()
        {
            string tiket = Layar.Unik("TO"), plat = Layar.Unik("BO");
            using (var l = new Layar())
            {
                // Choosing outbound shows the customer panel in place of the vendor panel.
                l.Cek("rb_outbound");
                Assert.True(l.Ctl<GroupBox>("gb_customer").Visible);
                Assert.False(l.Ctl<GroupBox>("gb_vendor").Visible);
                l.Plat(plat);
                // In outbound mode an unknown plate does not set the new-vehicle flag.
                Assert.Equal("", l.Text("txt_mobilbaru").Text);
                l.Isi("txt_nonota", tiket, "cb_material", "MAT-TPK-001", "cb_customer", "C0012", "cb_tipeangkut", "U", "cb_transport", "CDD", "txt_sopirout", "JONI", "cb_asal", "GDG1");
                l.Timbang(4000, "txt_timbang1");
                l.Klik("tblSimpan");
                Assert.Equal("SUMBER JAYA", Layar.Sql("SELECT nama_vencust FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0][0]);
                Assert.Equal("", l.Text("txt_sopirout").Text);

                l.Plat(plat);
                // Reloading the open outbound record restores the customer and driver fields.
                Assert.Equal("C0012", l.Combo("cb_customer").SelectedValue);
                Assert.Equal("JONI", l.Text("txt_sopirout").Text);
                // The truck leaves heavier than it came, so net weight is 15000 − 4000 = 11000.
                l.Timbang(15000, "txt_timbang2");
                l.Klik("tblSimpan");
            }
            var row = Layar.Sql("SELECT status_timbang, netto, status_interface FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0];
            Assert.Equal(new object[] { 2, 11000, 1 }, row.ItemArray);
            var kirim = Layar.Symix("SELECT \"tipe-tbg\", \"vend-cust\", item, \"qty-net\" FROM pub.\"ztbg-rcv\" WHERE \"no-tiket\" = ?", tiket).Rows[0];
            // Type 2 is sent for outbound, with the customer code in vend-cust.
            Assert.Equal(new object[] { 2, "C0012", "MAT-TPK-001", 11000 }, kirim.ItemArray);
            string nota = Layar.Nota(tiket);
            // Only the first nine letters of the customer name are checked.
            Assert.Contains("SUMBER JA", nota);
            Assert.Contains("Mobil SYRAREX", nota);
            Assert.Contains("11.000", nota);
        }

        [Fact]
        public void Other_FirstAndSecondWeighing_PrintsTheOtherNote_WithoutSymix()
        {
            string tiket = Layar.Unik("TL"), plat = Layar.Unik("BL");
            using (var l = new Layar())
            {
                // "Other" transactions use the gb_vencust panel, where the partner name is typed
                // freely.
                l.Cek("rb_lainnya");
                Assert.True(l.Ctl<GroupBox>("gb_vencust").Visible);
                l.Plat(plat);
                l.Isi("txt_nonota", tiket, "cb_produk", "MAT-AMPS-001", "txt_vencust", "PT LAIN", "cb_angkutan", "TRK", "txt_sopirlain", "DODI", "txt_ketlain", "TITIP");
                l.Timbang(3000, "txt_timbang1");
                l.Klik("tblSimpan");
                l.Plat(plat);
                Assert.True(l.Ctl<RadioButton>("rb_lainnya").Checked);
                l.Timbang(9000, "txt_timbang2");
                l.Klik("tblSimpan");
                Assert.Equal("", l.Text("txt_vencust").Text);
            }
            // Net weight is 9000 − 3000 = 6000, and no Symix row is written for this type.
            Assert.Equal(6000, Layar.Sql("SELECT netto FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0][0]);
            Assert.Equal(0, Layar.Symix("SELECT * FROM pub.\"ztbg-rcv\" WHERE \"no-tiket\" = ?", tiket).Rows.Count);
            string nota = Layar.Nota(tiket);
            Assert.Contains("PT LAIN", nota);
            // The note shows the product name, not the code MAT-AMPS-001.
            Assert.Contains("AMPAS", nota);
            Assert.Contains("TITIP", nota);
            Assert.Contains("6.000", nota);
        }

        [Fact]
        public void Reprint_FromCheckKendaraan()
        {
            string tiket = Layar.Unik("TR");
            // A finished type-3 record (status 2, net 2500 = 3500 − 1000) is inserted directly, so
            // only the reprint path is exercised.
            Layar.Sql("INSERT INTO tbl_timbang (jenis_transaksi, no_tiket, no_plat, nama_vencust, nama_barang, timbang1, timbang2, netto, tanggal1, tanggal2, status_timbang, id_login) VALUES (3, @p0, 'BE1RPT', 'CETAK ULANG', 'AMPAS', 1000, 3500, 2500, '2026-01-02 08:00', '2026-01-02 09:00', 2, 1)", tiket);
            int id = (int)Layar.Sql("SELECT id_timbang FROM tbl_timbang WHERE no_tiket=@p0", tiket).Rows[0][0];
            using (var l = new Layar())
            {
                // The reprint button stays disabled until a row has been chosen.
                Assert.False(l.Ctl<Button>("tbl_notatbg").Enabled);
                var tab = l.Ctl<TabControl>("tabControl1");
                tab.SelectedTab = tab.TabPages.Cast<TabPage>().Single(p => p.Text == "Check Kendaraan");
                // Pompa runs for 200 before the grid is read, so that the work after the tab
                // change has time to finish.
                Layar.Pompa(200);
                var grid = l.Ctl<DataGridView>("tabel_timbang_keluar");
                // Single throws unless exactly one grid row carries the inserted id.
                int baris = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["id_timbang"].Value.Equals(id)).Index;
                grid.CurrentCell = grid.Rows[baris].Cells[0];
                // Setting CurrentCell does not raise CellClick, so the protected OnCellClick is
                // called through reflection. This fills txt_id_timbang2 and shows the exit panel.
                typeof(DataGridView).GetMethod("OnCellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, baris) });
                Assert.Equal(id.ToString(), l.Text("txt_id_timbang2").Text);
                Assert.True(l.Ctl<Panel>("panel_timbang_keluar").Visible);
                l.Klik("tbl_notatbg");
            }
            string nota = Layar.Nota(tiket);
            Assert.Contains("BE1RPT", nota);
            Assert.Contains("2.500", nota);
        }

        [Fact]
        public void MasterBarang_ShowsTheGoodsAndTheNextCode()
        {
            using (var l = new Layar())
            {
                var tab = l.Ctl<TabControl>("tabControl1");
                tab.SelectedTab = tab.TabPages.Cast<TabPage>().Single(p => p.Text == "Master Barang");
                Layar.Pompa(200);
                var barang = (System.Data.DataTable)l.Ctl<DataGridView>("tabel_barang").DataSource;
                // Both the column names and their order in the bound DataTable are checked.
                Assert.Equal(new[] { "KodeMaterial", "Nama", "Satuan", "ID" }, barang.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                Assert.Equal("MAT-TPK-001", barang.Rows[0]["KodeMaterial"]);
                Assert.Equal("SAK", barang.Rows[0]["Satuan"]);
                // The next goods code is shown zero-padded to six digits.
                Assert.Equal("000004", l.Text("txt_id_barang").Text);
            }
        }
    }
}
