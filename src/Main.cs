/*
 * Drives a weighbridge form that reads a serial scale, loads a vehicle's open first weighing for
 * its second weighing, and sends finished weighings to a second database reached over ODBC. The
 * plant database is SQL Server, reached through connections from konn, and holds the weighing
 * records, goods and cassava-type masters. The ODBC source supplies vendors, customers, plots,
 * transporters and items. Most pick lists load with the form, each starting with a blank row.
 * Pressing Enter in the plate box settles which weighing is in progress and which entry panel
 * shows, and the scale timer writes readings into the weight box chosen by txt_status.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace TIMBANGAN
{
    public partial class Main : Form
    {
        /// <summary>
        /// Hands out SQL Server connections to the plant database; each use here opens one and
        /// disposes it at the end of a using block.
        /// </summary>
        private Koneksi konn = new Koneksi();
        /// <summary>
        /// The scale port. Only the timer handler reads it, and that timer starts only when Open
        /// succeeded.
        /// </summary>
        SerialPort _serialPort;
        private DataTable tabel = new DataTable();
        /// <summary>
        /// ODBC data source for the second database. Every query here opens a fresh OdbcConnection
        /// with it and uses positional ? markers, so parameters bind by order, not by their names.
        /// </summary>
        private string connectionString = "DSN=symixprd;UID=root;PWD=<password>";
        List<string> listOriginal = new List<string>();
        List<string> listNew = new List<string>();
        /// <summary>
        /// Serial text received but not yet ended by a newline; bacaTimbangan keeps the unfinished
        /// tail here between timer ticks.
        /// </summary>
        private string dataTimbangan = "";

        /// <summary>
        /// Besides the designer's components, it holds the serial port and the scale timer that
        /// openPort adds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Weighing stage: empty for a first weighing, "1" once enterPlat loads an open record for
        /// its second weighing. The scale timer reads it to choose which weight box to fill.
        /// </summary>
        private TextBox txt_status;
        private TextBox txt_id_timbang;
        private TextBox txt_opr;
        private PictureBox pictureBox2;
        private TextBox txt_tipe_login;
        private TabPage tabPage6;
        private Button tbl_notatbg;
        private Panel panel_timbang_keluar;
        private Label label35;
        private TextBox txt_CariKeluar;
        private TextBox txt_id_timbang2;
        private GroupBox groupBox16;
        private DataGridView tabel_timbang_keluar;
        private Label label30;
        private Button tbl_tbgkeluar;
        private Label label29;
        private GroupBox groupBox15;
        private DataGridView tabel_timbang_masuk;
        private Panel panel_timbang_masuk;
        private TabPage tabPage3;
        private GroupBox groupBox6;
        private Button tbl_hapusuom;
        private Button tbl_ubahuom;
        private Button tbl_tambahuom;
        private Button tbl_refreshuom;
        private GroupBox groupBox5;
        private Label label8;
        private Label label7;
        private TextBox txt_satuan;
        private TextBox txt_id_satuan;
        private GroupBox groupBox4;
        private DataGridView tabel_satuan;
        private TabPage tabPage2;
        private GroupBox groupBox3;
        private Button tbl_hapusbrg;
        private Button tbl_ubahbrg;
        private Button tbl_tambahbrg;
        private Button tbl_refreshbrg;
        private GroupBox groupBox2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private ComboBox cb_satuan;
        private TextBox txt_nama_barang;
        private TextBox txt_id_material;
        private TextBox txt_id_barang;
        private GroupBox groupBox1;
        private DataGridView tabel_barang;
        private TabPage tabPage1;
        private GroupBox groupBox19;
        private TextBox txt_plat;
        private Panel panel2;
        private Label label26;
        private Panel panel3;
        private Label label27;
        private TextBox txt_netto;
        private Panel panel4;
        private Label label28;
        private Label label33;
        private Label lb_tgl1;
        private TextBox txt_timbang2;
        private Label lb_tgl2;
        /// <summary>
        /// Its ReadOnly flag doubles as a mode switch: read-only weight boxes are filled by the
        /// scale timer, editable ones (login type "0") are typed by hand.
        /// </summary>
        private TextBox txt_timbang1;
        private Label label31;
        private Label label20;
        private Label label32;
        private Button tblExit;
        private Button tblSimpan;
        private PictureBox pictureBox1;
        private GroupBox gb_vendor;
        private TextBox txt_transport;
        private TextBox txt_keterangan;
        private Label label54;
        private TextBox txt_muda;
        private TextBox txt_kotor;
        private TextBox txt_busuk;
        private TextBox txt_bonggol;
        private TextBox txt_rafaksi;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Label label48;
        private Label label25;
        private TextBox txt_rendemen;
        private TextBox txt_supir;
        private TextBox txt_baseprice;
        private Label label49;
        private Label label37;
        private TextBox txt_grossprice;
        private Label label46;
        private ComboBox cb_kebun;
        private TextBox txt_kpsopir;
        private Label label19;
        private TextBox txt_tambahankp;
        private Label label44;
        private Label label24;
        private Label label23;
        private Label label22;
        private Label label21;
        private TabControl tabControl1;
        private TextBox txt_nonota;
        private GroupBox gb_harga;
        private GroupBox gb_potongan;
        private TextBox txt_vendor;
        private TextBox txt_statusterima;
        /// <summary>
        /// Shows every parsed scale reading, whatever the weighing stage.
        /// </summary>
        private Label lb_berat;
        /// <summary>
        /// Current vendor code. getLahan reads it, so getVendor, enterPlat or the partnership
        /// handler must set it before plots are listed.
        /// </summary>
        private TextBox txt_kodevendor;
        private TextBox txt_idstatusterima;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label17;
        private Label label18;
        private TextBox txt_totrafaksi;
        private GroupBox groupBox11;
        private RadioButton rb_lainnya;
        private RadioButton rb_outbound;
        private RadioButton rb_inbound;
        private GroupBox gb_status_terima;
        private GroupBox groupBox20;
        private TextBox txt_petugas;
        private Label label55;
        private GroupBox groupBox22;
        private GroupBox groupBox21;
        private PictureBox pictureBox3;
        private TextBox txt_idtransport;
        private ComboBox cb_asal;
        private GroupBox gb_customer;
        private Label label56;
        private ComboBox cb_customer;
        private TextBox txt_ketout;
        private Label label10;
        private TextBox txt_sopirout;
        private Label label34;
        private Label label57;
        private Label label58;
        private Label label59;
        private ComboBox cb_transport;
        private ComboBox cb_tipeangkut;
        private ComboBox cb_material;
        private Label label60;
        private GroupBox gb_vencust;
        private TextBox txt_vencust;
        private ComboBox cb_produk;
        private Label label61;
        private ComboBox cb_angkutan;
        private TextBox txt_ketlain;
        private Label label63;
        private TextBox txt_sopirlain;
        private Label label64;
        private Label label66;
        private Label label67;
        private Label label69;
        private Label label68;
        private Label label65;
        private Label label62;
        private TextBox txt_codecust;
        private TextBox txt_jenistransaksi;
        private RadioButton rb_statustolak;
        private RadioButton rb_statusterima;
        private Label label9;
        private TextBox txt_flagterima;
        private GroupBox gb_rendemen;
        private Label label47;
        private TextBox txt_barang;
        private TextBox txt_id_timbang3;
        private TextBox txt_nopol3;
        private Button tbl_tbgmasuk;
        private Label lb_TotalTimbang;
        private Label label36;
        private TextBox textBox1;
        private TextBox txt_CariMasuk;
        private Label label38;
        private Button tbl_gagalsymix;
        private TextBox txt_statussymix;
        private GroupBox gb_supplier;
        private TextBox txt_ketsupplier;
        private Label label39;
        private TextBox txt_sopirsupplier;
        private Label label40;
        private ComboBox cb_kebunsupplier;
        private Label label41;
        private Label label42;
        private Label label43;
        private ComboBox cb_kendsupplier;
        private ComboBox cb_supplier;
        /// <summary>
        /// "1" marks an inbound plate the ODBC vehicle table does not know; it swaps the vendor
        /// panel for the supplier panel.
        /// </summary>
        private TextBox txt_mobilbaru;
        private Button tbl_tbgbatal;
        private Label lb_TotalKG;
        private TextBox txt_nopol2;
        private Label label71;
        private Label label70;
        private TextBox txt_netweight;
        private TextBox txt_beratrafaksi;
        private Label label45;
        private Label label72;
        private ComboBox cb_jenis_singkong;
        private TabPage tabPage4;
        private GroupBox groupBox8;
        private Button tbl_hapusjns;
        private Button tbl_ubahjns;
        private Button tbl_tambahjns;
        private Button tbl_refreshjns;
        private GroupBox groupBox9;
        private Label label73;
        private Label label74;
        private TextBox txt_nama_jenis_singkong;
        private TextBox txt_id_jenis_singkong;
        private GroupBox groupBox7;
        private DataGridView tabel_jns_singkong;
        private ComboBox cb_jenis_singkongsupplier;
        private Label label75;
        private Label label76;
        private RadioButton rb_internal;
        private RadioButton rb_kemitraan;
        private RadioButton rb_umum;
        private ComboBox cb_lahan;
        private Label label77;
        private ComboBox cb_lahan_supplier;
        private Label label79;
        private RadioButton rb_internal_supplier;
        private RadioButton rb_kemitraan_supplier;
        private RadioButton rb_umum_supplier;
        private Label label78;
        private Label label81;
        private TextBox txt_netprice;
        private Label label80;
        private GroupBox gb_netprice;
        private Label label83;
        private Label label82;
        private TextBox txt_addprice;
        private TextBox textSiapPanen;
        private Label label85;
        private TextBox textLuasLahan;
        private Label label84;
        private Label txt_day_active;

        public Main(string namaOpr, string idOpr, string tipe_login)
        {
            // Must run first: openPort adds to components, and the rest of the constructor sets
            // controls that this call creates.
            InitializeComponent();
            // Opened outside the try below; openPort handles its own failure, so a missing scale
            // does not end the program while a failed database does.
            openPort();
            try
            {

                // Both connections are opened only as a startup check and disposed at once; later
                // queries open their own.
                using (var msConn = konn.GetConn())
                {
                    msConn.Open();
                }

                using (var odConn = new OdbcConnection(connectionString))
                {
                    odConn.Open();
                }

                tabPage1.Text = "Penimbangan";
                tabPage2.Text = "Master Barang";
                tabPage3.Text = "Master Satuan";
                tabPage4.Text = "Master Jenis Singkong";
                tabPage6.Text = "Check Kendaraan";

                this.txt_petugas.Text = namaOpr.ToUpper();
                this.txt_opr.Text = idOpr;
                this.txt_tipe_login.Text = tipe_login;
                txt_idstatusterima.Text = "0";
                // Login type "0" may type weights by hand. Any other type gets read-only boxes,
                // which is also what lets the scale timer write into them.
                if (tipe_login == "0")
                {
                    this.txt_timbang1.ReadOnly = false;
                    this.txt_timbang2.ReadOnly = false;
                }
                else
                {
                    this.txt_timbang1.ReadOnly = true;
                    this.txt_timbang2.ReadOnly = true;
                }

                // Enter in the plate box starts the lookup that decides between a first and a
                // second weighing.
                txt_plat.KeyPress += new KeyPressEventHandler(enterPlat);

                // Without an operator id, the save and exit buttons stay disabled.
                if (string.IsNullOrEmpty(txt_opr.Text))
                {
                    tblSimpan.Enabled = false;
                    tblExit.Enabled = false;
                }

                // The reprint controls stay hidden or disabled until a finished weighing is
                // clicked in the Check Kendaraan grid.
                panel_timbang_keluar.Hide();
                tbl_tbgmasuk.Enabled = false;
                tbl_notatbg.Enabled = false;

            }
            catch (SqlException sql)
            {
                // Either database failing at startup shows the reason and ends the process with
                // exit code 1; other exception types are not caught here.
                MessageBox.Show("Koneksi Gagal Ke SQL Server : " + sql.Message);
                Environment.Exit(1);
            }
            catch (OdbcException odbc)
            {
                MessageBox.Show("Koneksi Gagal Ke Server Symix: " + odbc.Message);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Lists goods from the plant database for the box that enterPlat fills on other-type
        /// records. The value is the material code and the display is the goods name.
        /// </summary>
        public void getBarang()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodebarang", typeof(string));
            dt.Columns.Add("namabarang", typeof(string));
            // Row "0" with an empty name comes first, so Fill appends below it and an unchosen box
            // shows blank. Every pick list here starts the same way.
            dt.Rows.Add("0", "");

            using (var conn = konn.GetConn())
            {
                conn.Open();
                // The aliases match the two columns above, so Fill appends into them. A different
                // alias would make Fill add a new column and leave these two empty.
                string sql = "SELECT kd_material AS kodebarang, nama_barang AS namabarang FROM tbl_barang ORDER BY nama_barang";
                using (var cmd = new SqlCommand(sql, conn))
                using (var da = new SqlDataAdapter(cmd))
                {
                    da.Fill(dt);
                }
            }

            cb_produk.DataSource = dt;
            cb_produk.ValueMember = "kodebarang";
            cb_produk.DisplayMember = "namabarang";
        }

        /// <summary>
        /// Lists the vendor's plots for both inbound panels, from the code held in txt_kodevendor
        /// at the moment of the call.
        /// </summary>
        public void getLahan()
        {
            string codevendor = this.txt_kodevendor.Text.Trim();
            DataTable dt = new DataTable();
            dt.Columns.Add("kodelahan", typeof(string));
            dt.Columns.Add("namalahan", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                // Only plots with stat-lahan 'A' are listed, in code order.
                string sql = "SELECT \"kode-seksi\" AS kodelahan FROM PUB.\"zmitra-seksi\" WHERE \"vend-num\" = ? AND \"stat-lahan\" = 'A' ORDER BY \"kode-seksi\"";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    // The name is only a label; the value binds to the single ? by position.
                    cmd.Parameters.AddWithValue("@vendnum", codevendor);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeLahan = rdr["kodelahan"].ToString();
                            // A plot has no separate name here, so its code is both the value and
                            // the display text.
                            dt.Rows.Add(kodeLahan, kodeLahan);
                        }
                    }
                }
            }

            cb_lahan.DataSource = dt;
            cb_lahan.ValueMember = "kodelahan";
            cb_lahan.DisplayMember = "namalahan";

            // Each box gets its own copy so the two keep separate current rows. Boxes bound to one
            // table would move their selection together.
            cb_lahan_supplier.DataSource = dt.Copy();
            cb_lahan_supplier.ValueMember = "kodelahan";
            cb_lahan_supplier.DisplayMember = "namalahan";
        }

        /// <summary>
        /// Lists garden locations from the ODBC source, ordered by name, for the kebun boxes of
        /// both inbound panels.
        /// </summary>
        public void getKebun()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("kodelokasi", typeof(string));
            dt.Columns.Add("namalokasi", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT lok AS kodelokasi, \"lok-name\" AS namalokasi FROM PUB.\"zloc-kebun\" ORDER BY \"lok-name\"";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeLokasi = rdr["kodelokasi"].ToString();
                            string namaLokasi = rdr["namalokasi"].ToString();
                            dt.Rows.Add(kodeLokasi, namaLokasi);
                        }
                    }
                }
            }

            cb_kebun.DataSource = dt;
            cb_kebun.ValueMember = "kodelokasi";
            cb_kebun.DisplayMember = "namalokasi";

            cb_kebunsupplier.DataSource = dt.Copy();
            cb_kebunsupplier.ValueMember = "kodelokasi";
            cb_kebunsupplier.DisplayMember = "namalokasi";
        }

        /// <summary>
        /// Lists tbl_jenis_singkong from the plant database for both inbound panels. It reads row
        /// by row into the prepared table instead of using Fill.
        /// </summary>
        public void getJenisSingkong()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodejenissingkong", typeof(string));
            dt.Columns.Add("namajenissingkong", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = konn.GetConn())
            {
                conn.Open();
                string sql = "SELECT id_jenis_singkong, nama_jenis_singkong FROM tbl_jenis_singkong ORDER BY nama_jenis_singkong";
                using (var cmd = new SqlCommand(sql, conn))
                using (var rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        string kodeJenisSingkong = rdr["id_jenis_singkong"].ToString();
                        string namaJenisSingkong = rdr["nama_jenis_singkong"].ToString();
                        dt.Rows.Add(kodeJenisSingkong, namaJenisSingkong);
                    }
                }
            }

            cb_jenis_singkong.DataSource = dt;
            cb_jenis_singkong.ValueMember = "kodejenissingkong";
            cb_jenis_singkong.DisplayMember = "namajenissingkong";

            cb_jenis_singkongsupplier.DataSource = dt.Copy();
            cb_jenis_singkongsupplier.ValueMember = "kodejenissingkong";
            cb_jenis_singkongsupplier.DisplayMember = "namajenissingkong";
        }

        /// <summary>
        /// Lists items found in zctr-prc-wft rows with prefix 'T', joined to their item
        /// descriptions.
        /// </summary>
        public void getItemSymix()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodematerial", typeof(string));
            dt.Columns.Add("namamaterial", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                // DISTINCT keeps one row per item and description, however many matching rows
                // zctr-prc-wft holds.
                string sql = "SELECT DISTINCT PUB.\"zctr-prc-wft\".item AS kodeitem, description AS namaitem "+
                             "FROM PUB.\"zctr-prc-wft\" INNER JOIN PUB.item ON PUB.\"zctr-prc-wft\".item=PUB.item.item "+
                    "WHERE prefix = 'T' ORDER BY description";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeItem = rdr["kodeitem"].ToString();
                            string namaItem = rdr["namaitem"].ToString();
                            dt.Rows.Add(kodeItem, namaItem);
                        }
                    }
                }
            }

            cb_material.DataSource = dt;
            cb_material.ValueMember = "kodematerial";
            cb_material.DisplayMember = "namamaterial";
        }

        /// <summary>
        /// Lists customers of prefix-'T' rows for the outbound panel, leaving out customers with an
        /// empty name.
        /// </summary>
        public void getCustomer()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodecust", typeof(string));
            dt.Columns.Add("namacust", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT DISTINCT PUB.\"zctr-prc-wft\".\"cust-num\" AS kodecust, name AS namacust " +
                             "FROM PUB.\"zctr-prc-wft\" INNER JOIN PUB.custaddr ON PUB.\"zctr-prc-wft\".\"cust-num\"=PUB.custaddr.\"cust-num\" " +
                    "WHERE prefix = 'T' AND name != '' ORDER BY name";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeCust = rdr["kodecust"].ToString();
                            // The code is added in brackets, so a name ABC with code C01 shows as
                            // "ABC (C01)" and equal names stay apart.
                            string namaCust = rdr["namacust"].ToString() + " ("+ kodeCust + ")";
                            dt.Rows.Add(kodeCust, namaCust);
                        }
                    }
                }
            }

            cb_customer.DataSource = dt;
            cb_customer.ValueMember = "kodecust";
            cb_customer.DisplayMember = "namacust";
        }

        /// <summary>
        /// Fixed list with no database behind it: besides the blank row, S and U are the only
        /// codes.
        /// </summary>
        public void getTypeAngkut()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodetype", typeof(string));
            dt.Columns.Add("namatype", typeof(string));
            dt.Rows.Add("0","");
            dt.Rows.Add("S", "Mobil Sendiri");
            dt.Rows.Add("U", "Mobil SYRAREX");

            cb_tipeangkut.DataSource = dt;
            cb_tipeangkut.ValueMember = "kodetype";
            cb_tipeangkut.DisplayMember = "namatype";
        }

        /// <summary>
        /// Lists transporters from ztranporter by name for the outbound panel.
        /// </summary>
        public void getTransporter()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodetrs", typeof(string));
            dt.Columns.Add("namatrs", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT \"kode-trs\" AS kodetrs, \"nama-trs\" AS namatrs FROM PUB.ztranporter ORDER BY \"nama-trs\"";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeTrs = rdr["kodetrs"].ToString();
                            string namaTrs = rdr["namatrs"].ToString();
                            dt.Rows.Add(kodeTrs, namaTrs);
                        }
                    }
                }
            }

            cb_transport.DataSource = dt;
            cb_transport.ValueMember = "kodetrs";
            cb_transport.DisplayMember = "namatrs";
        }

        /// <summary>
        /// Runs the same transporter query as getTransporter for the other-type panel and the
        /// supplier panel's vehicle box.
        /// </summary>
        public void getAngkutan()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodeangkut", typeof(string));
            dt.Columns.Add("namaangkut", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT \"kode-trs\" AS kodetrs, \"nama-trs\" AS namatrs FROM PUB.ztranporter ORDER BY \"nama-trs\"";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeTrs = rdr["kodetrs"].ToString();
                            string namaTrs = rdr["namatrs"].ToString();
                            // The reader still uses the kodetrs and namatrs aliases; Rows.Add
                            // fills kodeangkut and namaangkut by position, so the names never have
                            // to match.
                            dt.Rows.Add(kodeTrs, namaTrs);
                        }
                    }
                }
            }

            cb_angkutan.DataSource = dt;
            cb_angkutan.ValueMember = "kodeangkut";
            cb_angkutan.DisplayMember = "namaangkut";

            cb_kendsupplier.DataSource = dt.Copy();
            cb_kendsupplier.ValueMember = "kodeangkut";
            cb_kendsupplier.DisplayMember = "namaangkut";
        }

        /// <summary>
        /// Lists origins used in prefix-'T' rows, with their descriptions. Unlike the other lists
        /// it has no ORDER BY, so rows keep whatever order the source returns.
        /// </summary>
        public void getAsalMaterial()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodeasal", typeof(string));
            dt.Columns.Add("namaasal", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT DISTINCT PUB.\"zctr-prc-wft\".\"kode-asal\" AS kodeasal, PUB.\"zasal-mtl\".\"asal-desc\" AS asaldesc " +
                             "FROM PUB.\"zctr-prc-wft\" " +
                             "INNER JOIN PUB.\"zasal-mtl\" ON (PUB.\"zctr-prc-wft\".\"kode-asal\" = PUB.\"zasal-mtl\".\"kode-asal\") " +
                             "WHERE prefix = 'T'";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeAsal = rdr["kodeasal"].ToString();
                            string namaAsal = rdr["asaldesc"].ToString();
                            dt.Rows.Add(kodeAsal, namaAsal);
                        }
                    }
                }
            }

            cb_asal.DataSource = dt;
            cb_asal.ValueMember = "kodeasal";
            cb_asal.DisplayMember = "namaasal";
        }

        /// <summary>
        /// Lists vendors whose number starts with T for the supplier panel, shown as name plus code
        /// in brackets, as in getCustomer.
        /// </summary>
        public void getSupplier()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("kodesupplier", typeof(string));
            dt.Columns.Add("namasupplier", typeof(string));
            dt.Rows.Add("0", "");

            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                string sql = "SELECT DISTINCT PUB.vendor.\"vend-num\" AS kodeVendor, PUB.vendaddr.name AS namaVendor "+
                             "FROM PUB.vendor INNER JOIN PUB.vendaddr ON PUB.vendor.\"vend-num\" = PUB.vendaddr.\"vend-num\" "+
                    "WHERE PUB.vendor.\"vend-num\" LIKE 'T%' ORDER BY PUB.vendaddr.name";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeSupplier = rdr["kodeVendor"].ToString();
                            string namaSupplier = rdr["namaVendor"].ToString();
                            dt.Rows.Add(kodeSupplier, namaSupplier + " (" + kodeSupplier+ ")");
                        }
                    }
                }
            }

            cb_supplier.DataSource = dt;
            cb_supplier.ValueMember = "kodesupplier";
            cb_supplier.DisplayMember = "namasupplier";
        }

        /// <summary>
        /// Looks up the typed plate in the vehicle-vendor table and fills the vendor panel with
        /// vendor, driver text and transporter. If no row is found, every field stays as it was;
        /// enterPlat detects this through the txt_kodevendor it cleared. With several rows, each
        /// overwrites the fields in turn, so the last row wins.
        /// </summary>
        public void getVendor()
        {
            string platmobil = this.txt_plat.Text.Trim();
            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                // Inner joins drop a plate whose vendor has no vendaddr row or whose transporter
                // has no ztranporter row, so such a plate counts as unknown.
                string sql = "SELECT PUB.\"zmbl-vend\".\"vend-num\" AS kodeVendor, PUB.vendaddr.name AS namaVendor, "+
                    "PUB.\"zmbl-vend\".\"kode-trs\" AS kodetransport, " +
                    "PUB.ztranporter.\"nama-trs\" AS namatransport " +
                            "FROM PUB.\"zmbl-vend\" INNER JOIN PUB.vendaddr ON PUB.\"zmbl-vend\".\"vend-num\" = PUB.vendaddr.\"vend-num\" "+
                            "INNER JOIN PUB.ztranporter ON PUB.\"zmbl-vend\".\"kode-trs\" = PUB.ztranporter.\"kode-trs\" " +
                            "WHERE PUB.\"zmbl-vend\".\"no-mobil\"=?";
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@nomobil", platmobil);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            string kodeSupplier = rdr["kodeVendor"].ToString();
                            string namaSupplier = rdr["namaVendor"].ToString();
                            string kodetransport = rdr["kodetransport"].ToString();
                            string namatransport = rdr["namatransport"].ToString();
                            // Each found vehicle starts as the general type with the plot box off;
                            // one fixed vendor code switches it to internal instead.
                            this.rb_umum.Checked = true;
                            this.rb_kemitraan.Checked = false;
                            this.rb_internal.Checked = false;
                            this.cb_lahan.Enabled = false;

                            this.txt_kodevendor.Text = kodeSupplier;
                            // Cleared first and refilled only for a non-empty code, so a row with
                            // an empty vendor code leaves the vendor box blank.
                            this.txt_vendor.Text = "";
                            // The vendor name fills the driver box as well as the vendor box.
                            this.txt_supir.Text = namaSupplier.ToUpper();
                            this.txt_idtransport.Text = kodetransport.ToUpper();
                            this.txt_transport.Text = namatransport.ToUpper();
                            if (kodeSupplier == "TGG0001")
                            {
                                this.rb_internal.Checked = true;
                                this.rb_umum.Checked = false;
                            }

                            if (kodeSupplier != "")
                            {
                                this.txt_vendor.Text = namaSupplier.ToUpper();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the scale on COM1 (9600, 8N1) and reads it from a timer, since the port's
        /// DataReceived event is not raised on every platform. A port that cannot be opened is
        /// reported and the form goes on without the scale.
        /// </summary>
        private void openPort()
        {
            _serialPort = new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One);
            // Added to the container even when Open fails below.
            components.Add(_serialPort);
            try
            {
                _serialPort.Open();
                // Also owned by components. It starts only after Open succeeded, so the tick
                // handler never reads a closed port. With 200 ms it reads five times a second. It
                // is the Windows Forms timer, so ticks run on the UI thread and can set control
                // text directly.
                Timer timerTimbangan = new Timer(components);
                timerTimbangan.Interval = 200;
                timerTimbangan.Tick += new EventHandler(bacaTimbangan);
                timerTimbangan.Start();
            }
            catch (Exception ex)
            {
                // After a failure the timer never starts, so read-only weight boxes get no
                // readings.
                MessageBox.Show("Port Timbangan Tidak Bisa Dibuka : " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Takes the last complete line the indicator sent (digits and "kg", ended by CR LF) and
        /// shows its weight. Where the weights are read-only it also fills Timbang I on a first
        /// weighing and Timbang II on a second.
        /// </summary>
        private void bacaTimbangan(object sender, EventArgs e)
        {
            // ReadExisting returns whatever arrived since the last tick, possibly half a line, so
            // it is appended to the buffer rather than parsed alone.
            dataTimbangan += _serialPort.ReadExisting();
            int akhir = dataTimbangan.LastIndexOf('\n');
            // No newline yet: keep buffering until a line is complete.
            if (akhir < 0)
            {
                return;
            }
            // Only text before the last newline is split; the tail after it is an unfinished line
            // kept for the next tick. For example, the buffer "001250 kg\r\n001260 kg\r\n0012"
            // gives the lines "001250 kg\r" and "001260 kg\r" and keeps "0012".
            string[] baris = dataTimbangan.Substring(0, akhir).Split('\n');
            dataTimbangan = dataTimbangan.Substring(akhir + 1);
            string berat = "";
            // Only the newest complete line counts; older lines in the same batch are dropped.
            // Every non-digit, including "kg" and the CR, is skipped, so "001260 kg\r" yields
            // "001260".
            foreach (char c in baris[baris.Length - 1])
            {
                if (char.IsDigit(c))
                {
                    berat += c;
                }
            }
            // A line without digits leaves the last shown weight in place.
            if (berat == "")
            {
                return;
            }
            // Parsing and printing again drops leading zeros: "001260" becomes "1260" and "0000"
            // becomes "0".
            berat = long.Parse(berat).ToString();
            lb_berat.Text = berat;
            // Editable boxes belong to manual entry, so the scale never overwrites them.
            if (txt_timbang1.ReadOnly)
            {
                // Empty status fills the first weight and "1" the second; any other status updates
                // only the label.
                if (txt_status.Text == "")
                {
                    txt_timbang1.Text = berat;
                }
                else if (txt_status.Text == "1")
                {
                    txt_timbang2.Text = berat;
                }
            }
        }

        /// <summary>
        /// Enter in the plate box. A plate with an open first weighing is loaded for its second
        /// weighing. Otherwise an inbound plate is looked up in Symix, and a plate Symix does not
        /// know is a new vehicle entered through the supplier panel.
        /// </summary>
        private void enterPlat(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            // Marks the key as handled so the Enter key does not reach the text box.
            e.Handled = true;

            string sql = "SELECT id_timbang, jenis_transaksi, no_tiket, kode_vencust, nama_vencust, kode_barang, kode_transporter, nama_transporter, sopir, kode_asal, ket_tb, harga_dasar, kp_sopir, tambahan_kp, harga_tambahan, gross_price, net_price, rendemen, rafaksi, bonggol, busuk, kotor, muda, timbang1, kode_tipeangkut, kode_jenis_singkong, type_rafaksi, kode_lahan FROM tbl_timbang WHERE no_plat=@plat AND status_timbang=@status_timbang ORDER BY id_timbang";
            // Reads only the plate's open records (status_timbang "1", first weighing done),
            // oldest first.
            DataTable dt = bacaData(sql, "@plat", txt_plat.Text.Trim(), "@status_timbang", "1");

            if (dt.Rows.Count > 0)
            {
                // The last row is the newest open record when a plate has several.
                DataRow r = dt.Rows[dt.Rows.Count - 1];
                txt_mobilbaru.Text = "";
                txt_id_timbang.Text = r["id_timbang"].ToString();
                // Status "1" sends the scale timer's readings to txt_timbang2. The first weight
                // comes back from the record, and the second is cleared for the new reading.
                txt_status.Text = "1";
                txt_nonota.Text = r["no_tiket"].ToString();
                txt_timbang1.Text = r["timbang1"].ToString();
                txt_timbang2.Text = "";
                // jenis_transaksi "1" is inbound, "2" is outbound, and anything else is the other
                // type; each branch fills only its own panel.
                if (r["jenis_transaksi"].ToString() == "1")
                {
                    rb_inbound.Checked = true;
                    txt_kodevendor.Text = r["kode_vencust"].ToString();
                    txt_vendor.Text = r["nama_vencust"].ToString();
                    txt_idtransport.Text = r["kode_transporter"].ToString();
                    txt_transport.Text = r["nama_transporter"].ToString();
                    txt_supir.Text = r["sopir"].ToString();
                    // type_rafaksi "M" selects partnership and "V" selects internal; any other
                    // value, empty included, selects general.
                    rb_kemitraan.Checked = r["type_rafaksi"].ToString() == "M";
                    rb_internal.Checked = r["type_rafaksi"].ToString() == "V";
                    rb_umum.Checked = !rb_kemitraan.Checked && !rb_internal.Checked;
                    if (rb_kemitraan.Checked)
                    {
                        // A plot is restored only for a partnership record.
                        cb_lahan.SelectedValue = r["kode_lahan"].ToString();
                    }
                    cb_kebun.SelectedValue = r["kode_asal"].ToString();
                    cb_jenis_singkong.SelectedValue = r["kode_jenis_singkong"].ToString();
                    txt_keterangan.Text = r["ket_tb"].ToString();
                    txt_baseprice.Text = r["harga_dasar"].ToString();
                    txt_kpsopir.Text = r["kp_sopir"].ToString();
                    txt_tambahankp.Text = r["tambahan_kp"].ToString();
                    txt_addprice.Text = r["harga_tambahan"].ToString();
                    txt_grossprice.Text = r["gross_price"].ToString();
                    txt_netprice.Text = r["net_price"].ToString();
                    txt_rendemen.Text = r["rendemen"].ToString();
                    txt_rafaksi.Text = r["rafaksi"].ToString();
                    txt_bonggol.Text = r["bonggol"].ToString();
                    txt_busuk.Text = r["busuk"].ToString();
                    txt_kotor.Text = r["kotor"].ToString();
                    txt_muda.Text = r["muda"].ToString();

                    // The land area of the first weighing is the vendor's latest land-area row.
                    string sqlLahan = "SELECT luas_lahan, lahan_siap_panen FROM tbl_cfg_luaslahan WHERE kode_vencust=@kode_vencust ORDER BY id_luaslahan";
                    // With no land-area row, the two boxes keep whatever they showed before.
                    foreach (DataRow lahan in bacaData(sqlLahan, "@kode_vencust", txt_kodevendor.Text).Rows)
                    {
                        textLuasLahan.Text = lahan["luas_lahan"].ToString();
                        textSiapPanen.Text = lahan["lahan_siap_panen"].ToString();
                    }
                }
                else if (r["jenis_transaksi"].ToString() == "2")
                {
                    rb_outbound.Checked = true;
                    cb_material.SelectedValue = r["kode_barang"].ToString();
                    cb_customer.SelectedValue = r["kode_vencust"].ToString();
                    cb_tipeangkut.SelectedValue = r["kode_tipeangkut"].ToString();
                    cb_transport.SelectedValue = r["kode_transporter"].ToString();
                    txt_sopirout.Text = r["sopir"].ToString();
                    cb_asal.SelectedValue = r["kode_asal"].ToString();
                    txt_ketout.Text = r["ket_tb"].ToString();
                }
                else
                {
                    rb_lainnya.Checked = true;
                    cb_produk.SelectedValue = r["kode_barang"].ToString();
                    txt_vencust.Text = r["nama_vencust"].ToString();
                    cb_angkutan.SelectedValue = r["kode_transporter"].ToString();
                    txt_sopirlain.Text = r["sopir"].ToString();
                    txt_ketlain.Text = r["ket_tb"].ToString();
                }
                // Called directly so the visible panels match the loaded type. txt_mobilbaru was
                // cleared above, so an inbound record shows the vendor panel.
                rb_transaksi_CheckedChanged(this, EventArgs.Empty);
                return;
            }

            // No open record: only inbound plates are looked up, and outbound and other weighings
            // are entered by hand.
            if (!rb_inbound.Checked)
            {
                return;
            }
            // Cleared so that an empty code after getVendor means the plate was not found.
            txt_kodevendor.Text = "";
            getVendor();
            // An unknown plate sets "1", which shows the supplier panel in place of the vendor
            // panel.
            txt_mobilbaru.Text = txt_kodevendor.Text == "" ? "1" : "";
            rb_transaksi_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Reads rows of the plant database; the parameters come as name and value pairs.
        /// </summary>
        private DataTable bacaData(string sql, params string[] namaNilai)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = konn.GetConn())
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // Reads the array two at a time, name then value, so its length must be even;
                    // an odd count throws IndexOutOfRangeException on the missing value. Every
                    // value goes in as a string.
                    for (int i = 0; i < namaNilai.Length; i += 2)
                    {
                        cmd.Parameters.AddWithValue(namaNilai[i], namaNilai[i + 1]);
                    }
                    da.Fill(dt);
                }
            }
            return dt;
        }

        /// <summary>
        /// Returns the address name of a Symix vendor, or "" when the vendor is not found.
        /// </summary>
        public string namaVendor(string kodeVendor)
        {
            return namaSymix("SELECT name FROM PUB.vendaddr WHERE \"vend-num\" = ?", kodeVendor);
        }

        /// <summary>
        /// Returns the address name of a Symix customer, or "" when the customer is not found.
        /// </summary>
        public string getNamaVenCust(string kodeCust)
        {
            return namaSymix("SELECT name FROM PUB.custaddr WHERE \"cust-num\" = ?", kodeCust);
        }

        /// <summary>
        /// Runs a name query with one positional parameter. With several rows the last name read
        /// wins; with none the result stays "".
        /// </summary>
        private string namaSymix(string sql, string kode)
        {
            string nama = "";
            using (var conn = new OdbcConnection(connectionString))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    cmd.Parameters.AddWithValue("@kode", kode);
                    using (var rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            nama = rdr["name"].ToString();
                        }
                    }
                }
            }
            return nama;
        }

        /// <summary>
        /// Sends one finished weighing to the Symix receipt table. On success the record's
        /// status_interface becomes '1'; a Symix error is shown and leaves it as it was.
        /// </summary>
        public void interfaceSymix(string id_timbang)
        {
            DataTable dt = bacaData("SELECT no_tiket, no_plat, jenis_transaksi, kode_vencust, kode_barang, netto, tanggal2 FROM tbl_timbang WHERE id_timbang=@id_timbang", "@id_timbang", id_timbang);
            // An unknown id returns silently, with nothing sent.
            if (dt.Rows.Count == 0)
            {
                return;
            }
            DataRow r = dt.Rows[0];

            // The receipt is inserted before the status update, so a failed insert leaves
            // status_interface unchanged. Only OdbcException is caught. A null netto or tanggal2
            // makes Convert throw a different exception, which reaches the caller. So does an
            // error from the later SQL Server update, which comes after the receipt row was
            // already inserted.
            try
            {
                using (var conn = new OdbcConnection(connectionString))
                {
                    conn.Open();
                    string sql = "INSERT INTO PUB.\"ztbg-rcv\" (\"no-tiket\", \"no-mobil\", \"tipe-tbg\", \"vend-cust\", item, \"qty-net\", \"tgl-tbg\") VALUES(?, ?, ?, ?, ?, ?, ?)";
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        cmd.Parameters.AddWithValue("@notiket", r["no_tiket"].ToString());
                        cmd.Parameters.AddWithValue("@nomobil", r["no_plat"].ToString());
                        cmd.Parameters.AddWithValue("@tipe", Convert.ToInt32(r["jenis_transaksi"]));
                        cmd.Parameters.AddWithValue("@vendcust", r["kode_vencust"].ToString());
                        cmd.Parameters.AddWithValue("@item", r["kode_barang"].ToString());
                        cmd.Parameters.AddWithValue("@qtynet", Convert.ToInt32(r["netto"]));
                        cmd.Parameters.AddWithValue("@tgl", Convert.ToDateTime(r["tanggal2"]));
                        cmd.ExecuteNonQuery();
                    }
                }
                using (SqlConnection conn = konn.GetConn())
                {
                    conn.Open();
                    string sql = "UPDATE tbl_timbang SET status_interface=@status_interface WHERE id_timbang=@id_timbang";
                    using (SqlCommand cmd = new SqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("@status_interface", "1");
                        cmd.Parameters.AddWithValue("@id_timbang", id_timbang);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (OdbcException ex)
            {
                MessageBox.Show("Data Timbang Gagal Dikirim Ke Symix : \n\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the pick lists once the form is loaded. The plot list waits for a vendor.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Each loader opens its own connection. An exception from any of them is not caught
            // here and skips the loaders after it.
            getBarang();
            getKebun();
            getJenisSingkong();
            getItemSymix();
            getCustomer();
            getTypeAngkut();
            getTransporter();
            getAngkutan();
            getAsalMaterial();
            getSupplier();
        }

        private void tblExit_Click(object sender, EventArgs e)
        {
            // The constructor disables this button when no operator id was given.
            Close();
        }

        /// <summary>
        /// Shows the group boxes of the chosen transaction type, as the resets after a save do.
        /// </summary>
        private void rb_transaksi_CheckedChanged(object sender, EventArgs e)
        {
            // Inbound shows exactly one of the vendor and supplier panels, chosen by
            // txt_mobilbaru: a known vehicle gets the vendor panel and a new one ("1") the
            // supplier panel.
            gb_vendor.Visible = rb_inbound.Checked && txt_mobilbaru.Text != "1";
            gb_supplier.Visible = rb_inbound.Checked && txt_mobilbaru.Text == "1";
            // The acceptance status, price, yield and deduction groups belong to inbound only.
            gb_status_terima.Visible = rb_inbound.Checked;
            gb_harga.Visible = rb_inbound.Checked;
            gb_rendemen.Visible = rb_inbound.Checked;
            gb_potongan.Visible = rb_inbound.Checked;
            gb_customer.Visible = rb_outbound.Checked;
            gb_vencust.Visible = rb_lainnya.Checked;
        }

        /// <summary>
        /// A partnership vendor needs a plot: the plots of the vendor (the supplier panel's
        /// choice for a new vehicle) are listed and the plot box is enabled.
        /// </summary>
        private void rb_kemitraan_CheckedChanged(object sender, EventArgs e)
        {
            // getLahan reads txt_kodevendor, so the supplier panel's chosen vendor is copied there
            // first. A null SelectedValue leaves the box as it was.
            if (rb_kemitraan_supplier.Checked && cb_supplier.SelectedValue != null)
            {
                txt_kodevendor.Text = cb_supplier.SelectedValue.ToString();
            }
            // getLahan refills both plot boxes. When neither partnership button is checked, the
            // lists stay as they are and are only disabled.
            if (rb_kemitraan.Checked || rb_kemitraan_supplier.Checked)
            {
                getLahan();
            }
            cb_lahan.Enabled = rb_kemitraan.Checked;
            cb_lahan_supplier.Enabled = rb_kemitraan_supplier.Checked;
        }

        /// <summary>
        /// Shows the net weight, the difference of the two weights, once both are in.
        /// </summary>
        private void hitungNetto(object sender, EventArgs e)
        {
            int timb1, timb2;
            if (int.TryParse(txt_timbang1.Text, out timb1) && int.TryParse(txt_timbang2.Text, out timb2))
            {
                // Abs makes the order irrelevant, since either weighing can be the heavier one:
                // 12500 and 4300 give 8200, and so do 4300 and 12500.
                txt_netto.Text = Math.Abs(timb1 - timb2).ToString();
            }
            else
            {
                // A blank or non-integer weight, such as "12.5" or text still being typed, blanks
                // the net.
                txt_netto.Text = "";
            }
        }

        /// <summary>
        /// "Master Barang" lists the goods with the next code; "Check Kendaraan" lists the
        /// finished weighings for a reprint.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabPage2)
            {
                // The grid rows and the next goods code are refreshed on each visit to the tab.
                Barang barang = new Barang();
                tabel_barang.DataSource = barang.tampilBarang();
                txt_id_barang.Text = barang.noBarang();
            }
            else if (tabControl1.SelectedTab == tabPage6)
            {
                string sql = "SELECT id_timbang, no_tiket, no_plat, jenis_transaksi, nama_vencust, nama_barang, timbang1, timbang2, netto, tanggal2 FROM tbl_timbang WHERE status_timbang=@status_timbang ORDER BY id_timbang DESC";
                // Status "2" marks finished weighings, listed newest first.
                tabel_timbang_keluar.DataSource = bacaData(sql, "@status_timbang", "2");
            }
        }

        private void tabel_timbang_keluar_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give row index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Keeps the id of the clicked weighing in txt_id_timbang2 and enables reprinting.
            txt_id_timbang2.Text = tabel_timbang_keluar.Rows[e.RowIndex].Cells["id_timbang"].Value.ToString();
            panel_timbang_keluar.Show();
            tbl_notatbg.Enabled = true;
        }

        /// <summary>
        /// Prints again the note of the weighing picked in "Check Kendaraan", by its type.
        /// </summary>
        private void tbl_notatbg_Click(object sender, EventArgs e)
        {
            PrintDocument pdoc = new PrintDocument();
            // The note layout follows the transaction type of the current grid row: "1" inbound,
            // "2" outbound, anything else the other layout.
            string jenis = tabel_timbang_keluar.CurrentRow.Cells["jenis_transaksi"].Value.ToString();
            if (jenis == "1")
            {
                pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageIn);
            }
            else if (jenis == "2")
            {
                pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageOut);
            }
            else
            {
                pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageLainnya);
            }
            // PaperSize takes hundredths of an inch, so 840 by 640 is a page of 8.4 by 6.4 inches,
            // printed with no margins.
            pdoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 840, 640);
            pdoc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            // Prints to the default printer with no dialog; the chosen PrintPage handler draws the
            // page.
            pdoc.Print();
        }
    }
}
