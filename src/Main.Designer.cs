namespace TIMBANGAN
{
    partial class Main
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_plat = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_nonota = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rb_inbound = new System.Windows.Forms.RadioButton();
            this.rb_outbound = new System.Windows.Forms.RadioButton();
            this.rb_lainnya = new System.Windows.Forms.RadioButton();
            this.lb_berat = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.txt_timbang1 = new System.Windows.Forms.TextBox();
            this.lb_tgl1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_timbang2 = new System.Windows.Forms.TextBox();
            this.lb_tgl2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_netto = new System.Windows.Forms.TextBox();
            this.gb_vendor = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txt_kodevendor = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_vendor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_supir = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_idtransport = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_transport = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.rb_umum = new System.Windows.Forms.RadioButton();
            this.rb_kemitraan = new System.Windows.Forms.RadioButton();
            this.rb_internal = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_lahan = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cb_kebun = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cb_jenis_singkong = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_keterangan = new System.Windows.Forms.TextBox();
            this.gb_supplier = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cb_supplier = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cb_kendsupplier = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_sopirsupplier = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.rb_umum_supplier = new System.Windows.Forms.RadioButton();
            this.rb_kemitraan_supplier = new System.Windows.Forms.RadioButton();
            this.rb_internal_supplier = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.cb_lahan_supplier = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cb_kebunsupplier = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cb_jenis_singkongsupplier = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_ketsupplier = new System.Windows.Forms.TextBox();
            this.gb_customer = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cb_material = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cb_customer = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cb_tipeangkut = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.cb_transport = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_sopirout = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cb_asal = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txt_ketout = new System.Windows.Forms.TextBox();
            this.gb_vencust = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.cb_produk = new System.Windows.Forms.ComboBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txt_vencust = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cb_angkutan = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txt_sopirlain = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txt_ketlain = new System.Windows.Forms.TextBox();
            this.gb_harga = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txt_baseprice = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txt_kpsopir = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txt_tambahankp = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txt_grossprice = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txt_addprice = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txt_netprice = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textLuasLahan = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textSiapPanen = new System.Windows.Forms.TextBox();
            this.gb_rendemen = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.txt_rendemen = new System.Windows.Forms.TextBox();
            this.gb_potongan = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.txt_rafaksi = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txt_bonggol = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txt_busuk = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txt_kotor = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txt_muda = new System.Windows.Forms.TextBox();
            this.gb_status_terima = new System.Windows.Forms.GroupBox();
            this.rb_statusterima = new System.Windows.Forms.RadioButton();
            this.rb_statustolak = new System.Windows.Forms.RadioButton();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txt_petugas = new System.Windows.Forms.TextBox();
            this.tblSimpan = new System.Windows.Forms.Button();
            this.tblExit = new System.Windows.Forms.Button();
            this.txt_status = new System.Windows.Forms.TextBox();
            this.txt_id_timbang = new System.Windows.Forms.TextBox();
            this.txt_mobilbaru = new System.Windows.Forms.TextBox();
            this.txt_opr = new System.Windows.Forms.TextBox();
            this.txt_tipe_login = new System.Windows.Forms.TextBox();
            this.txt_idstatusterima = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txt_id_barang = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txt_id_material = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txt_nama_barang = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cb_satuan = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabel_barang = new System.Windows.Forms.DataGridView();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tabel_timbang_keluar = new System.Windows.Forms.DataGridView();
            this.tbl_tbgmasuk = new System.Windows.Forms.Button();
            this.panel_timbang_keluar = new System.Windows.Forms.Panel();
            this.label64 = new System.Windows.Forms.Label();
            this.txt_id_timbang2 = new System.Windows.Forms.TextBox();
            this.tbl_notatbg = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gb_vendor.SuspendLayout();
            this.gb_supplier.SuspendLayout();
            this.gb_customer.SuspendLayout();
            this.gb_vencust.SuspendLayout();
            this.gb_harga.SuspendLayout();
            this.gb_rendemen.SuspendLayout();
            this.gb_potongan.SuspendLayout();
            this.gb_status_terima.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabel_barang)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabel_timbang_keluar)).BeginInit();
            this.panel_timbang_keluar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1100, 640);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox19);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.gb_vendor);
            this.tabPage1.Controls.Add(this.gb_supplier);
            this.tabPage1.Controls.Add(this.gb_customer);
            this.tabPage1.Controls.Add(this.gb_vencust);
            this.tabPage1.Controls.Add(this.gb_harga);
            this.tabPage1.Controls.Add(this.gb_rendemen);
            this.tabPage1.Controls.Add(this.gb_potongan);
            this.tabPage1.Controls.Add(this.gb_status_terima);
            this.tabPage1.Controls.Add(this.groupBox20);
            this.tabPage1.Controls.Add(this.txt_status);
            this.tabPage1.Controls.Add(this.txt_id_timbang);
            this.tabPage1.Controls.Add(this.txt_mobilbaru);
            this.tabPage1.Controls.Add(this.txt_opr);
            this.tabPage1.Controls.Add(this.txt_tipe_login);
            this.tabPage1.Controls.Add(this.txt_idstatusterima);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1092, 614);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Penimbangan";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1092, 614);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Master Barang";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1092, 614);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Master Satuan";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1092, 614);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Master Jenis Singkong";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox16);
            this.tabPage6.Controls.Add(this.tbl_tbgmasuk);
            this.tabPage6.Controls.Add(this.panel_timbang_keluar);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1092, 614);
            this.tabPage6.TabIndex = 4;
            this.tabPage6.Text = "Check Kendaraan";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label26);
            this.groupBox19.Controls.Add(this.txt_plat);
            this.groupBox19.Controls.Add(this.label9);
            this.groupBox19.Controls.Add(this.txt_nonota);
            this.groupBox19.Controls.Add(this.groupBox11);
            this.groupBox19.Controls.Add(this.lb_berat);
            this.groupBox19.Location = new System.Drawing.Point(6, 6);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(1074, 80);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.Text = "";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "No Kendaraan";
            this.label26.AutoSize = true;
            // 
            // txt_plat
            // 
            this.txt_plat.Location = new System.Drawing.Point(130, 17);
            this.txt_plat.Name = "txt_plat";
            this.txt_plat.Size = new System.Drawing.Size(150, 22);
            this.txt_plat.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 17);
            this.label9.TabIndex = 2;
            this.label9.Text = "No Nota";
            this.label9.AutoSize = true;
            // 
            // txt_nonota
            // 
            this.txt_nonota.Location = new System.Drawing.Point(130, 47);
            this.txt_nonota.Name = "txt_nonota";
            this.txt_nonota.Size = new System.Drawing.Size(150, 22);
            this.txt_nonota.TabIndex = 3;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rb_inbound);
            this.groupBox11.Controls.Add(this.rb_outbound);
            this.groupBox11.Controls.Add(this.rb_lainnya);
            this.groupBox11.Location = new System.Drawing.Point(290, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(330, 60);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.Text = "Jenis Transaksi";
            // 
            // rb_inbound
            // 
            this.rb_inbound.Checked = true;
            this.rb_inbound.Location = new System.Drawing.Point(10, 25);
            this.rb_inbound.Name = "rb_inbound";
            this.rb_inbound.Size = new System.Drawing.Size(90, 22);
            this.rb_inbound.TabIndex = 0;
            this.rb_inbound.Text = "Inbound";
            this.rb_inbound.UseVisualStyleBackColor = true;
            this.rb_inbound.CheckedChanged += new System.EventHandler(this.rb_transaksi_CheckedChanged);
            // 
            // rb_outbound
            // 
            this.rb_outbound.Location = new System.Drawing.Point(110, 25);
            this.rb_outbound.Name = "rb_outbound";
            this.rb_outbound.Size = new System.Drawing.Size(90, 22);
            this.rb_outbound.TabIndex = 1;
            this.rb_outbound.Text = "Outbound";
            this.rb_outbound.UseVisualStyleBackColor = true;
            this.rb_outbound.CheckedChanged += new System.EventHandler(this.rb_transaksi_CheckedChanged);
            // 
            // rb_lainnya
            // 
            this.rb_lainnya.Location = new System.Drawing.Point(220, 25);
            this.rb_lainnya.Name = "rb_lainnya";
            this.rb_lainnya.Size = new System.Drawing.Size(90, 22);
            this.rb_lainnya.TabIndex = 2;
            this.rb_lainnya.Text = "Lainnya";
            this.rb_lainnya.UseVisualStyleBackColor = true;
            this.rb_lainnya.CheckedChanged += new System.EventHandler(this.rb_transaksi_CheckedChanged);
            // 
            // lb_berat
            // 
            this.lb_berat.Font = new System.Drawing.Font("Arial", 30F, System.Drawing.FontStyle.Bold);
            this.lb_berat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_berat.Location = new System.Drawing.Point(640, 12);
            this.lb_berat.Name = "lb_berat";
            this.lb_berat.Size = new System.Drawing.Size(420, 60);
            this.lb_berat.TabIndex = 5;
            this.lb_berat.Text = "0";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.txt_timbang1);
            this.panel2.Controls.Add(this.lb_tgl1);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(6, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(350, 75);
            this.panel2.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 11);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "Timbang I";
            this.label27.AutoSize = true;
            // 
            // txt_timbang1
            // 
            this.txt_timbang1.Location = new System.Drawing.Point(100, 8);
            this.txt_timbang1.Name = "txt_timbang1";
            this.txt_timbang1.Size = new System.Drawing.Size(150, 22);
            this.txt_timbang1.TabIndex = 1;
            this.txt_timbang1.TextChanged += new System.EventHandler(this.hitungNetto);
            // 
            // lb_tgl1
            // 
            this.lb_tgl1.Location = new System.Drawing.Point(100, 40);
            this.lb_tgl1.Name = "lb_tgl1";
            this.lb_tgl1.Size = new System.Drawing.Size(200, 17);
            this.lb_tgl1.TabIndex = 2;
            this.lb_tgl1.Text = "";
            this.lb_tgl1.AutoSize = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.txt_timbang2);
            this.panel3.Controls.Add(this.lb_tgl2);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Location = new System.Drawing.Point(364, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(350, 75);
            this.panel3.TabIndex = 2;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(85, 17);
            this.label28.TabIndex = 0;
            this.label28.Text = "Timbang II";
            this.label28.AutoSize = true;
            // 
            // txt_timbang2
            // 
            this.txt_timbang2.Location = new System.Drawing.Point(100, 8);
            this.txt_timbang2.Name = "txt_timbang2";
            this.txt_timbang2.Size = new System.Drawing.Size(150, 22);
            this.txt_timbang2.TabIndex = 1;
            this.txt_timbang2.TextChanged += new System.EventHandler(this.hitungNetto);
            // 
            // lb_tgl2
            // 
            this.lb_tgl2.Location = new System.Drawing.Point(100, 40);
            this.lb_tgl2.Name = "lb_tgl2";
            this.lb_tgl2.Size = new System.Drawing.Size(200, 17);
            this.lb_tgl2.TabIndex = 2;
            this.lb_tgl2.Text = "";
            this.lb_tgl2.AutoSize = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label33);
            this.panel4.Controls.Add(this.txt_netto);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(722, 92);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(350, 75);
            this.panel4.TabIndex = 3;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 11);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(85, 17);
            this.label33.TabIndex = 0;
            this.label33.Text = "Netto";
            this.label33.AutoSize = true;
            // 
            // txt_netto
            // 
            this.txt_netto.ReadOnly = true;
            this.txt_netto.Location = new System.Drawing.Point(100, 8);
            this.txt_netto.Name = "txt_netto";
            this.txt_netto.Size = new System.Drawing.Size(150, 22);
            this.txt_netto.TabIndex = 1;
            // 
            // gb_vendor
            // 
            this.gb_vendor.Controls.Add(this.label55);
            this.gb_vendor.Controls.Add(this.txt_kodevendor);
            this.gb_vendor.Controls.Add(this.label10);
            this.gb_vendor.Controls.Add(this.txt_vendor);
            this.gb_vendor.Controls.Add(this.label11);
            this.gb_vendor.Controls.Add(this.txt_supir);
            this.gb_vendor.Controls.Add(this.label12);
            this.gb_vendor.Controls.Add(this.txt_idtransport);
            this.gb_vendor.Controls.Add(this.label13);
            this.gb_vendor.Controls.Add(this.txt_transport);
            this.gb_vendor.Controls.Add(this.label14);
            this.gb_vendor.Controls.Add(this.rb_umum);
            this.gb_vendor.Controls.Add(this.rb_kemitraan);
            this.gb_vendor.Controls.Add(this.rb_internal);
            this.gb_vendor.Controls.Add(this.label15);
            this.gb_vendor.Controls.Add(this.cb_lahan);
            this.gb_vendor.Controls.Add(this.label16);
            this.gb_vendor.Controls.Add(this.cb_kebun);
            this.gb_vendor.Controls.Add(this.label17);
            this.gb_vendor.Controls.Add(this.cb_jenis_singkong);
            this.gb_vendor.Controls.Add(this.label18);
            this.gb_vendor.Controls.Add(this.txt_keterangan);
            this.gb_vendor.Location = new System.Drawing.Point(9, 175);
            this.gb_vendor.Name = "gb_vendor";
            this.gb_vendor.Size = new System.Drawing.Size(520, 310);
            this.gb_vendor.TabIndex = 4;
            this.gb_vendor.Text = "Vendor";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(10, 25);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(115, 17);
            this.label55.TabIndex = 0;
            this.label55.Text = "Kode Vendor";
            this.label55.AutoSize = true;
            // 
            // txt_kodevendor
            // 
            this.txt_kodevendor.Location = new System.Drawing.Point(130, 22);
            this.txt_kodevendor.Name = "txt_kodevendor";
            this.txt_kodevendor.Size = new System.Drawing.Size(220, 22);
            this.txt_kodevendor.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 52);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(115, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "Nama Vendor";
            this.label10.AutoSize = true;
            // 
            // txt_vendor
            // 
            this.txt_vendor.Location = new System.Drawing.Point(130, 49);
            this.txt_vendor.Name = "txt_vendor";
            this.txt_vendor.Size = new System.Drawing.Size(220, 22);
            this.txt_vendor.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 79);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(115, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "Sopir";
            this.label11.AutoSize = true;
            // 
            // txt_supir
            // 
            this.txt_supir.Location = new System.Drawing.Point(130, 76);
            this.txt_supir.Name = "txt_supir";
            this.txt_supir.Size = new System.Drawing.Size(220, 22);
            this.txt_supir.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 17);
            this.label12.TabIndex = 6;
            this.label12.Text = "Kode Transport";
            this.label12.AutoSize = true;
            // 
            // txt_idtransport
            // 
            this.txt_idtransport.Location = new System.Drawing.Point(130, 103);
            this.txt_idtransport.Name = "txt_idtransport";
            this.txt_idtransport.Size = new System.Drawing.Size(220, 22);
            this.txt_idtransport.TabIndex = 7;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(115, 17);
            this.label13.TabIndex = 8;
            this.label13.Text = "Jenis Kendaraan";
            this.label13.AutoSize = true;
            // 
            // txt_transport
            // 
            this.txt_transport.Location = new System.Drawing.Point(130, 130);
            this.txt_transport.Name = "txt_transport";
            this.txt_transport.Size = new System.Drawing.Size(220, 22);
            this.txt_transport.TabIndex = 9;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 160);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 17);
            this.label14.TabIndex = 10;
            this.label14.Text = "Group Vendor";
            this.label14.AutoSize = true;
            // 
            // rb_umum
            // 
            this.rb_umum.Checked = true;
            this.rb_umum.Location = new System.Drawing.Point(130, 157);
            this.rb_umum.Name = "rb_umum";
            this.rb_umum.Size = new System.Drawing.Size(90, 22);
            this.rb_umum.TabIndex = 11;
            this.rb_umum.Text = "Umum";
            this.rb_umum.UseVisualStyleBackColor = true;
            // 
            // rb_kemitraan
            // 
            this.rb_kemitraan.Location = new System.Drawing.Point(225, 157);
            this.rb_kemitraan.Name = "rb_kemitraan";
            this.rb_kemitraan.Size = new System.Drawing.Size(90, 22);
            this.rb_kemitraan.TabIndex = 12;
            this.rb_kemitraan.Text = "Kemitraan";
            this.rb_kemitraan.UseVisualStyleBackColor = true;
            this.rb_kemitraan.CheckedChanged += new System.EventHandler(this.rb_kemitraan_CheckedChanged);
            // 
            // rb_internal
            // 
            this.rb_internal.Location = new System.Drawing.Point(320, 157);
            this.rb_internal.Name = "rb_internal";
            this.rb_internal.Size = new System.Drawing.Size(90, 22);
            this.rb_internal.TabIndex = 13;
            this.rb_internal.Text = "Internal";
            this.rb_internal.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 187);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 17);
            this.label15.TabIndex = 14;
            this.label15.Text = "Kode Lahan";
            this.label15.AutoSize = true;
            // 
            // cb_lahan
            // 
            this.cb_lahan.Enabled = false;
            this.cb_lahan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lahan.Location = new System.Drawing.Point(130, 184);
            this.cb_lahan.Name = "cb_lahan";
            this.cb_lahan.Size = new System.Drawing.Size(220, 22);
            this.cb_lahan.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 214);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 17);
            this.label16.TabIndex = 16;
            this.label16.Text = "Lokasi Kebun";
            this.label16.AutoSize = true;
            // 
            // cb_kebun
            // 
            this.cb_kebun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kebun.Location = new System.Drawing.Point(130, 211);
            this.cb_kebun.Name = "cb_kebun";
            this.cb_kebun.Size = new System.Drawing.Size(220, 22);
            this.cb_kebun.TabIndex = 17;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 241);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(115, 17);
            this.label17.TabIndex = 18;
            this.label17.Text = "Jenis Singkong";
            this.label17.AutoSize = true;
            // 
            // cb_jenis_singkong
            // 
            this.cb_jenis_singkong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_jenis_singkong.Location = new System.Drawing.Point(130, 238);
            this.cb_jenis_singkong.Name = "cb_jenis_singkong";
            this.cb_jenis_singkong.Size = new System.Drawing.Size(220, 22);
            this.cb_jenis_singkong.TabIndex = 19;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 268);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(115, 17);
            this.label18.TabIndex = 20;
            this.label18.Text = "Keterangan";
            this.label18.AutoSize = true;
            // 
            // txt_keterangan
            // 
            this.txt_keterangan.Location = new System.Drawing.Point(130, 265);
            this.txt_keterangan.Name = "txt_keterangan";
            this.txt_keterangan.Size = new System.Drawing.Size(220, 22);
            this.txt_keterangan.TabIndex = 21;
            // 
            // gb_supplier
            // 
            this.gb_supplier.Controls.Add(this.label19);
            this.gb_supplier.Controls.Add(this.cb_supplier);
            this.gb_supplier.Controls.Add(this.label20);
            this.gb_supplier.Controls.Add(this.cb_kendsupplier);
            this.gb_supplier.Controls.Add(this.label21);
            this.gb_supplier.Controls.Add(this.txt_sopirsupplier);
            this.gb_supplier.Controls.Add(this.label22);
            this.gb_supplier.Controls.Add(this.rb_umum_supplier);
            this.gb_supplier.Controls.Add(this.rb_kemitraan_supplier);
            this.gb_supplier.Controls.Add(this.rb_internal_supplier);
            this.gb_supplier.Controls.Add(this.label23);
            this.gb_supplier.Controls.Add(this.cb_lahan_supplier);
            this.gb_supplier.Controls.Add(this.label24);
            this.gb_supplier.Controls.Add(this.cb_kebunsupplier);
            this.gb_supplier.Controls.Add(this.label25);
            this.gb_supplier.Controls.Add(this.cb_jenis_singkongsupplier);
            this.gb_supplier.Controls.Add(this.label29);
            this.gb_supplier.Controls.Add(this.txt_ketsupplier);
            this.gb_supplier.Visible = false;
            this.gb_supplier.Location = new System.Drawing.Point(9, 175);
            this.gb_supplier.Name = "gb_supplier";
            this.gb_supplier.Size = new System.Drawing.Size(520, 310);
            this.gb_supplier.TabIndex = 5;
            this.gb_supplier.Text = "Supplier (Kendaraan Baru)";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 17);
            this.label19.TabIndex = 0;
            this.label19.Text = "Vendor/Supplier";
            this.label19.AutoSize = true;
            // 
            // cb_supplier
            // 
            this.cb_supplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_supplier.Location = new System.Drawing.Point(130, 22);
            this.cb_supplier.Name = "cb_supplier";
            this.cb_supplier.Size = new System.Drawing.Size(220, 22);
            this.cb_supplier.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(10, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(115, 17);
            this.label20.TabIndex = 2;
            this.label20.Text = "Jenis Kendaraan";
            this.label20.AutoSize = true;
            // 
            // cb_kendsupplier
            // 
            this.cb_kendsupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kendsupplier.Location = new System.Drawing.Point(130, 49);
            this.cb_kendsupplier.Name = "cb_kendsupplier";
            this.cb_kendsupplier.Size = new System.Drawing.Size(220, 22);
            this.cb_kendsupplier.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 79);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(115, 17);
            this.label21.TabIndex = 4;
            this.label21.Text = "Sopir";
            this.label21.AutoSize = true;
            // 
            // txt_sopirsupplier
            // 
            this.txt_sopirsupplier.Location = new System.Drawing.Point(130, 76);
            this.txt_sopirsupplier.Name = "txt_sopirsupplier";
            this.txt_sopirsupplier.Size = new System.Drawing.Size(220, 22);
            this.txt_sopirsupplier.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(10, 106);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(115, 17);
            this.label22.TabIndex = 6;
            this.label22.Text = "Group Vendor";
            this.label22.AutoSize = true;
            // 
            // rb_umum_supplier
            // 
            this.rb_umum_supplier.Checked = true;
            this.rb_umum_supplier.Location = new System.Drawing.Point(130, 103);
            this.rb_umum_supplier.Name = "rb_umum_supplier";
            this.rb_umum_supplier.Size = new System.Drawing.Size(90, 22);
            this.rb_umum_supplier.TabIndex = 7;
            this.rb_umum_supplier.Text = "Umum";
            this.rb_umum_supplier.UseVisualStyleBackColor = true;
            // 
            // rb_kemitraan_supplier
            // 
            this.rb_kemitraan_supplier.Location = new System.Drawing.Point(225, 103);
            this.rb_kemitraan_supplier.Name = "rb_kemitraan_supplier";
            this.rb_kemitraan_supplier.Size = new System.Drawing.Size(90, 22);
            this.rb_kemitraan_supplier.TabIndex = 8;
            this.rb_kemitraan_supplier.Text = "Kemitraan";
            this.rb_kemitraan_supplier.UseVisualStyleBackColor = true;
            this.rb_kemitraan_supplier.CheckedChanged += new System.EventHandler(this.rb_kemitraan_CheckedChanged);
            // 
            // rb_internal_supplier
            // 
            this.rb_internal_supplier.Location = new System.Drawing.Point(320, 103);
            this.rb_internal_supplier.Name = "rb_internal_supplier";
            this.rb_internal_supplier.Size = new System.Drawing.Size(90, 22);
            this.rb_internal_supplier.TabIndex = 9;
            this.rb_internal_supplier.Text = "Internal";
            this.rb_internal_supplier.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 133);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(115, 17);
            this.label23.TabIndex = 10;
            this.label23.Text = "Kode Lahan";
            this.label23.AutoSize = true;
            // 
            // cb_lahan_supplier
            // 
            this.cb_lahan_supplier.Enabled = false;
            this.cb_lahan_supplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lahan_supplier.Location = new System.Drawing.Point(130, 130);
            this.cb_lahan_supplier.Name = "cb_lahan_supplier";
            this.cb_lahan_supplier.Size = new System.Drawing.Size(220, 22);
            this.cb_lahan_supplier.TabIndex = 11;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 160);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(115, 17);
            this.label24.TabIndex = 12;
            this.label24.Text = "Lokasi Kebun";
            this.label24.AutoSize = true;
            // 
            // cb_kebunsupplier
            // 
            this.cb_kebunsupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_kebunsupplier.Location = new System.Drawing.Point(130, 157);
            this.cb_kebunsupplier.Name = "cb_kebunsupplier";
            this.cb_kebunsupplier.Size = new System.Drawing.Size(220, 22);
            this.cb_kebunsupplier.TabIndex = 13;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(10, 187);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(115, 17);
            this.label25.TabIndex = 14;
            this.label25.Text = "Jenis Singkong";
            this.label25.AutoSize = true;
            // 
            // cb_jenis_singkongsupplier
            // 
            this.cb_jenis_singkongsupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_jenis_singkongsupplier.Location = new System.Drawing.Point(130, 184);
            this.cb_jenis_singkongsupplier.Name = "cb_jenis_singkongsupplier";
            this.cb_jenis_singkongsupplier.Size = new System.Drawing.Size(220, 22);
            this.cb_jenis_singkongsupplier.TabIndex = 15;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 214);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 17);
            this.label29.TabIndex = 16;
            this.label29.Text = "Keterangan";
            this.label29.AutoSize = true;
            // 
            // txt_ketsupplier
            // 
            this.txt_ketsupplier.Location = new System.Drawing.Point(130, 211);
            this.txt_ketsupplier.Name = "txt_ketsupplier";
            this.txt_ketsupplier.Size = new System.Drawing.Size(220, 22);
            this.txt_ketsupplier.TabIndex = 17;
            // 
            // gb_customer
            // 
            this.gb_customer.Controls.Add(this.label30);
            this.gb_customer.Controls.Add(this.cb_material);
            this.gb_customer.Controls.Add(this.label31);
            this.gb_customer.Controls.Add(this.cb_customer);
            this.gb_customer.Controls.Add(this.label32);
            this.gb_customer.Controls.Add(this.cb_tipeangkut);
            this.gb_customer.Controls.Add(this.label34);
            this.gb_customer.Controls.Add(this.cb_transport);
            this.gb_customer.Controls.Add(this.label36);
            this.gb_customer.Controls.Add(this.txt_sopirout);
            this.gb_customer.Controls.Add(this.label37);
            this.gb_customer.Controls.Add(this.cb_asal);
            this.gb_customer.Controls.Add(this.label38);
            this.gb_customer.Controls.Add(this.txt_ketout);
            this.gb_customer.Visible = false;
            this.gb_customer.Location = new System.Drawing.Point(9, 175);
            this.gb_customer.Name = "gb_customer";
            this.gb_customer.Size = new System.Drawing.Size(520, 310);
            this.gb_customer.TabIndex = 6;
            this.gb_customer.Text = "Customer";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(115, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "Material";
            this.label30.AutoSize = true;
            // 
            // cb_material
            // 
            this.cb_material.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_material.Location = new System.Drawing.Point(130, 22);
            this.cb_material.Name = "cb_material";
            this.cb_material.Size = new System.Drawing.Size(220, 22);
            this.cb_material.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 17);
            this.label31.TabIndex = 2;
            this.label31.Text = "Customer";
            this.label31.AutoSize = true;
            // 
            // cb_customer
            // 
            this.cb_customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_customer.Location = new System.Drawing.Point(130, 49);
            this.cb_customer.Name = "cb_customer";
            this.cb_customer.Size = new System.Drawing.Size(220, 22);
            this.cb_customer.TabIndex = 3;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(10, 79);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(115, 17);
            this.label32.TabIndex = 4;
            this.label32.Text = "Tipe Angkutan";
            this.label32.AutoSize = true;
            // 
            // cb_tipeangkut
            // 
            this.cb_tipeangkut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_tipeangkut.Location = new System.Drawing.Point(130, 76);
            this.cb_tipeangkut.Name = "cb_tipeangkut";
            this.cb_tipeangkut.Size = new System.Drawing.Size(220, 22);
            this.cb_tipeangkut.TabIndex = 5;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(10, 106);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(115, 17);
            this.label34.TabIndex = 6;
            this.label34.Text = "Jenis Kendaraan";
            this.label34.AutoSize = true;
            // 
            // cb_transport
            // 
            this.cb_transport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_transport.Location = new System.Drawing.Point(130, 103);
            this.cb_transport.Name = "cb_transport";
            this.cb_transport.Size = new System.Drawing.Size(220, 22);
            this.cb_transport.TabIndex = 7;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(10, 133);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(115, 17);
            this.label36.TabIndex = 8;
            this.label36.Text = "Sopir";
            this.label36.AutoSize = true;
            // 
            // txt_sopirout
            // 
            this.txt_sopirout.Location = new System.Drawing.Point(130, 130);
            this.txt_sopirout.Name = "txt_sopirout";
            this.txt_sopirout.Size = new System.Drawing.Size(220, 22);
            this.txt_sopirout.TabIndex = 9;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(10, 160);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(115, 17);
            this.label37.TabIndex = 10;
            this.label37.Text = "Asal Material";
            this.label37.AutoSize = true;
            // 
            // cb_asal
            // 
            this.cb_asal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_asal.Location = new System.Drawing.Point(130, 157);
            this.cb_asal.Name = "cb_asal";
            this.cb_asal.Size = new System.Drawing.Size(220, 22);
            this.cb_asal.TabIndex = 11;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(10, 187);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(115, 17);
            this.label38.TabIndex = 12;
            this.label38.Text = "Keterangan";
            this.label38.AutoSize = true;
            // 
            // txt_ketout
            // 
            this.txt_ketout.Location = new System.Drawing.Point(130, 184);
            this.txt_ketout.Name = "txt_ketout";
            this.txt_ketout.Size = new System.Drawing.Size(220, 22);
            this.txt_ketout.TabIndex = 13;
            // 
            // gb_vencust
            // 
            this.gb_vencust.Controls.Add(this.label39);
            this.gb_vencust.Controls.Add(this.cb_produk);
            this.gb_vencust.Controls.Add(this.label40);
            this.gb_vencust.Controls.Add(this.txt_vencust);
            this.gb_vencust.Controls.Add(this.label41);
            this.gb_vencust.Controls.Add(this.cb_angkutan);
            this.gb_vencust.Controls.Add(this.label42);
            this.gb_vencust.Controls.Add(this.txt_sopirlain);
            this.gb_vencust.Controls.Add(this.label43);
            this.gb_vencust.Controls.Add(this.txt_ketlain);
            this.gb_vencust.Visible = false;
            this.gb_vencust.Location = new System.Drawing.Point(9, 175);
            this.gb_vencust.Name = "gb_vencust";
            this.gb_vencust.Size = new System.Drawing.Size(520, 310);
            this.gb_vencust.TabIndex = 7;
            this.gb_vencust.Text = "Lain-lain";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(10, 25);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(115, 17);
            this.label39.TabIndex = 0;
            this.label39.Text = "Material";
            this.label39.AutoSize = true;
            // 
            // cb_produk
            // 
            this.cb_produk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_produk.Location = new System.Drawing.Point(130, 22);
            this.cb_produk.Name = "cb_produk";
            this.cb_produk.Size = new System.Drawing.Size(220, 22);
            this.cb_produk.TabIndex = 1;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(10, 52);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(115, 17);
            this.label40.TabIndex = 2;
            this.label40.Text = "Customer";
            this.label40.AutoSize = true;
            // 
            // txt_vencust
            // 
            this.txt_vencust.Location = new System.Drawing.Point(130, 49);
            this.txt_vencust.Name = "txt_vencust";
            this.txt_vencust.Size = new System.Drawing.Size(220, 22);
            this.txt_vencust.TabIndex = 3;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(10, 79);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(115, 17);
            this.label41.TabIndex = 4;
            this.label41.Text = "Jenis Kendaraan";
            this.label41.AutoSize = true;
            // 
            // cb_angkutan
            // 
            this.cb_angkutan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_angkutan.Location = new System.Drawing.Point(130, 76);
            this.cb_angkutan.Name = "cb_angkutan";
            this.cb_angkutan.Size = new System.Drawing.Size(220, 22);
            this.cb_angkutan.TabIndex = 5;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(10, 106);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(115, 17);
            this.label42.TabIndex = 6;
            this.label42.Text = "Sopir";
            this.label42.AutoSize = true;
            // 
            // txt_sopirlain
            // 
            this.txt_sopirlain.Location = new System.Drawing.Point(130, 103);
            this.txt_sopirlain.Name = "txt_sopirlain";
            this.txt_sopirlain.Size = new System.Drawing.Size(220, 22);
            this.txt_sopirlain.TabIndex = 7;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(10, 133);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(115, 17);
            this.label43.TabIndex = 8;
            this.label43.Text = "Keterangan";
            this.label43.AutoSize = true;
            // 
            // txt_ketlain
            // 
            this.txt_ketlain.Location = new System.Drawing.Point(130, 130);
            this.txt_ketlain.Name = "txt_ketlain";
            this.txt_ketlain.Size = new System.Drawing.Size(220, 22);
            this.txt_ketlain.TabIndex = 9;
            // 
            // gb_harga
            // 
            this.gb_harga.Controls.Add(this.label44);
            this.gb_harga.Controls.Add(this.txt_baseprice);
            this.gb_harga.Controls.Add(this.label45);
            this.gb_harga.Controls.Add(this.txt_kpsopir);
            this.gb_harga.Controls.Add(this.label46);
            this.gb_harga.Controls.Add(this.txt_tambahankp);
            this.gb_harga.Controls.Add(this.label47);
            this.gb_harga.Controls.Add(this.txt_grossprice);
            this.gb_harga.Controls.Add(this.label48);
            this.gb_harga.Controls.Add(this.txt_addprice);
            this.gb_harga.Controls.Add(this.label49);
            this.gb_harga.Controls.Add(this.txt_netprice);
            this.gb_harga.Controls.Add(this.label50);
            this.gb_harga.Controls.Add(this.textLuasLahan);
            this.gb_harga.Controls.Add(this.label51);
            this.gb_harga.Controls.Add(this.textSiapPanen);
            this.gb_harga.Location = new System.Drawing.Point(540, 175);
            this.gb_harga.Name = "gb_harga";
            this.gb_harga.Size = new System.Drawing.Size(270, 250);
            this.gb_harga.TabIndex = 8;
            this.gb_harga.Text = "Harga";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(10, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(115, 17);
            this.label44.TabIndex = 0;
            this.label44.Text = "Harga Dasar";
            this.label44.AutoSize = true;
            // 
            // txt_baseprice
            // 
            this.txt_baseprice.Location = new System.Drawing.Point(130, 22);
            this.txt_baseprice.Name = "txt_baseprice";
            this.txt_baseprice.Size = new System.Drawing.Size(120, 22);
            this.txt_baseprice.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(10, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(115, 17);
            this.label45.TabIndex = 2;
            this.label45.Text = "KP Sopir";
            this.label45.AutoSize = true;
            // 
            // txt_kpsopir
            // 
            this.txt_kpsopir.Location = new System.Drawing.Point(130, 49);
            this.txt_kpsopir.Name = "txt_kpsopir";
            this.txt_kpsopir.Size = new System.Drawing.Size(120, 22);
            this.txt_kpsopir.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(10, 79);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(115, 17);
            this.label46.TabIndex = 4;
            this.label46.Text = "Tambahan KP";
            this.label46.AutoSize = true;
            // 
            // txt_tambahankp
            // 
            this.txt_tambahankp.Location = new System.Drawing.Point(130, 76);
            this.txt_tambahankp.Name = "txt_tambahankp";
            this.txt_tambahankp.Size = new System.Drawing.Size(120, 22);
            this.txt_tambahankp.TabIndex = 5;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(10, 106);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(115, 17);
            this.label47.TabIndex = 6;
            this.label47.Text = "Gross Price";
            this.label47.AutoSize = true;
            // 
            // txt_grossprice
            // 
            this.txt_grossprice.Location = new System.Drawing.Point(130, 103);
            this.txt_grossprice.Name = "txt_grossprice";
            this.txt_grossprice.Size = new System.Drawing.Size(120, 22);
            this.txt_grossprice.TabIndex = 7;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(10, 133);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(115, 17);
            this.label48.TabIndex = 8;
            this.label48.Text = "Harga Tambahan";
            this.label48.AutoSize = true;
            // 
            // txt_addprice
            // 
            this.txt_addprice.Location = new System.Drawing.Point(130, 130);
            this.txt_addprice.Name = "txt_addprice";
            this.txt_addprice.Size = new System.Drawing.Size(120, 22);
            this.txt_addprice.TabIndex = 9;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(10, 160);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(115, 17);
            this.label49.TabIndex = 10;
            this.label49.Text = "Net Price";
            this.label49.AutoSize = true;
            // 
            // txt_netprice
            // 
            this.txt_netprice.Location = new System.Drawing.Point(130, 157);
            this.txt_netprice.Name = "txt_netprice";
            this.txt_netprice.Size = new System.Drawing.Size(120, 22);
            this.txt_netprice.TabIndex = 11;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(10, 187);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(115, 17);
            this.label50.TabIndex = 12;
            this.label50.Text = "Luas Lahan";
            this.label50.AutoSize = true;
            // 
            // textLuasLahan
            // 
            this.textLuasLahan.Location = new System.Drawing.Point(130, 184);
            this.textLuasLahan.Name = "textLuasLahan";
            this.textLuasLahan.Size = new System.Drawing.Size(120, 22);
            this.textLuasLahan.TabIndex = 13;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(10, 214);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(115, 17);
            this.label51.TabIndex = 14;
            this.label51.Text = "Siap Panen";
            this.label51.AutoSize = true;
            // 
            // textSiapPanen
            // 
            this.textSiapPanen.Location = new System.Drawing.Point(130, 211);
            this.textSiapPanen.Name = "textSiapPanen";
            this.textSiapPanen.Size = new System.Drawing.Size(120, 22);
            this.textSiapPanen.TabIndex = 15;
            // 
            // gb_rendemen
            // 
            this.gb_rendemen.Controls.Add(this.label52);
            this.gb_rendemen.Controls.Add(this.txt_rendemen);
            this.gb_rendemen.Location = new System.Drawing.Point(820, 175);
            this.gb_rendemen.Name = "gb_rendemen";
            this.gb_rendemen.Size = new System.Drawing.Size(260, 55);
            this.gb_rendemen.TabIndex = 9;
            this.gb_rendemen.Text = "Rendemen";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(10, 25);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(115, 17);
            this.label52.TabIndex = 0;
            this.label52.Text = "% Rendemen";
            this.label52.AutoSize = true;
            // 
            // txt_rendemen
            // 
            this.txt_rendemen.Location = new System.Drawing.Point(130, 22);
            this.txt_rendemen.Name = "txt_rendemen";
            this.txt_rendemen.Size = new System.Drawing.Size(110, 22);
            this.txt_rendemen.TabIndex = 1;
            // 
            // gb_potongan
            // 
            this.gb_potongan.Controls.Add(this.label53);
            this.gb_potongan.Controls.Add(this.txt_rafaksi);
            this.gb_potongan.Controls.Add(this.label54);
            this.gb_potongan.Controls.Add(this.txt_bonggol);
            this.gb_potongan.Controls.Add(this.label56);
            this.gb_potongan.Controls.Add(this.txt_busuk);
            this.gb_potongan.Controls.Add(this.label57);
            this.gb_potongan.Controls.Add(this.txt_kotor);
            this.gb_potongan.Controls.Add(this.label58);
            this.gb_potongan.Controls.Add(this.txt_muda);
            this.gb_potongan.Location = new System.Drawing.Point(820, 235);
            this.gb_potongan.Name = "gb_potongan";
            this.gb_potongan.Size = new System.Drawing.Size(260, 165);
            this.gb_potongan.TabIndex = 10;
            this.gb_potongan.Text = "Potongan (%)";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(10, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(115, 17);
            this.label53.TabIndex = 0;
            this.label53.Text = "Rafaksi";
            this.label53.AutoSize = true;
            // 
            // txt_rafaksi
            // 
            this.txt_rafaksi.Location = new System.Drawing.Point(130, 22);
            this.txt_rafaksi.Name = "txt_rafaksi";
            this.txt_rafaksi.Size = new System.Drawing.Size(110, 22);
            this.txt_rafaksi.TabIndex = 1;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(10, 52);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(115, 17);
            this.label54.TabIndex = 2;
            this.label54.Text = "Bonggol";
            this.label54.AutoSize = true;
            // 
            // txt_bonggol
            // 
            this.txt_bonggol.Location = new System.Drawing.Point(130, 49);
            this.txt_bonggol.Name = "txt_bonggol";
            this.txt_bonggol.Size = new System.Drawing.Size(110, 22);
            this.txt_bonggol.TabIndex = 3;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(10, 79);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(115, 17);
            this.label56.TabIndex = 4;
            this.label56.Text = "Busuk";
            this.label56.AutoSize = true;
            // 
            // txt_busuk
            // 
            this.txt_busuk.Location = new System.Drawing.Point(130, 76);
            this.txt_busuk.Name = "txt_busuk";
            this.txt_busuk.Size = new System.Drawing.Size(110, 22);
            this.txt_busuk.TabIndex = 5;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(10, 106);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(115, 17);
            this.label57.TabIndex = 6;
            this.label57.Text = "Kotor";
            this.label57.AutoSize = true;
            // 
            // txt_kotor
            // 
            this.txt_kotor.Location = new System.Drawing.Point(130, 103);
            this.txt_kotor.Name = "txt_kotor";
            this.txt_kotor.Size = new System.Drawing.Size(110, 22);
            this.txt_kotor.TabIndex = 7;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(10, 133);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(115, 17);
            this.label58.TabIndex = 8;
            this.label58.Text = "Muda";
            this.label58.AutoSize = true;
            // 
            // txt_muda
            // 
            this.txt_muda.Location = new System.Drawing.Point(130, 130);
            this.txt_muda.Name = "txt_muda";
            this.txt_muda.Size = new System.Drawing.Size(110, 22);
            this.txt_muda.TabIndex = 9;
            // 
            // gb_status_terima
            // 
            this.gb_status_terima.Controls.Add(this.rb_statusterima);
            this.gb_status_terima.Controls.Add(this.rb_statustolak);
            this.gb_status_terima.Location = new System.Drawing.Point(820, 405);
            this.gb_status_terima.Name = "gb_status_terima";
            this.gb_status_terima.Size = new System.Drawing.Size(260, 55);
            this.gb_status_terima.TabIndex = 11;
            this.gb_status_terima.Text = "Status Penerimaan";
            // 
            // rb_statusterima
            // 
            this.rb_statusterima.Location = new System.Drawing.Point(10, 22);
            this.rb_statusterima.Name = "rb_statusterima";
            this.rb_statusterima.Size = new System.Drawing.Size(100, 22);
            this.rb_statusterima.TabIndex = 0;
            this.rb_statusterima.Text = "Diterima";
            this.rb_statusterima.UseVisualStyleBackColor = true;
            // 
            // rb_statustolak
            // 
            this.rb_statustolak.Location = new System.Drawing.Point(130, 22);
            this.rb_statustolak.Name = "rb_statustolak";
            this.rb_statustolak.Size = new System.Drawing.Size(100, 22);
            this.rb_statustolak.TabIndex = 1;
            this.rb_statustolak.Text = "Ditolak";
            this.rb_statustolak.UseVisualStyleBackColor = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label59);
            this.groupBox20.Controls.Add(this.txt_petugas);
            this.groupBox20.Controls.Add(this.tblSimpan);
            this.groupBox20.Controls.Add(this.tblExit);
            this.groupBox20.Location = new System.Drawing.Point(9, 490);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(1071, 60);
            this.groupBox20.TabIndex = 12;
            this.groupBox20.Text = "";
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(10, 25);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(115, 17);
            this.label59.TabIndex = 0;
            this.label59.Text = "Petugas";
            this.label59.AutoSize = true;
            // 
            // txt_petugas
            // 
            this.txt_petugas.ReadOnly = true;
            this.txt_petugas.Location = new System.Drawing.Point(130, 22);
            this.txt_petugas.Name = "txt_petugas";
            this.txt_petugas.Size = new System.Drawing.Size(220, 22);
            this.txt_petugas.TabIndex = 1;
            // 
            // tblSimpan
            // 
            this.tblSimpan.Location = new System.Drawing.Point(860, 18);
            this.tblSimpan.Name = "tblSimpan";
            this.tblSimpan.Size = new System.Drawing.Size(95, 30);
            this.tblSimpan.TabIndex = 2;
            this.tblSimpan.Text = "Simpan";
            this.tblSimpan.Click += new System.EventHandler(this.tblSimpan_Click);
            // 
            // tblExit
            // 
            this.tblExit.Location = new System.Drawing.Point(965, 18);
            this.tblExit.Name = "tblExit";
            this.tblExit.Size = new System.Drawing.Size(95, 30);
            this.tblExit.TabIndex = 3;
            this.tblExit.Text = "Keluar";
            this.tblExit.Click += new System.EventHandler(this.tblExit_Click);
            // 
            // txt_status
            // 
            this.txt_status.Visible = false;
            this.txt_status.Location = new System.Drawing.Point(10, 560);
            this.txt_status.Name = "txt_status";
            this.txt_status.Size = new System.Drawing.Size(50, 22);
            this.txt_status.TabIndex = 13;
            // 
            // txt_id_timbang
            // 
            this.txt_id_timbang.Visible = false;
            this.txt_id_timbang.Location = new System.Drawing.Point(70, 560);
            this.txt_id_timbang.Name = "txt_id_timbang";
            this.txt_id_timbang.Size = new System.Drawing.Size(50, 22);
            this.txt_id_timbang.TabIndex = 14;
            // 
            // txt_mobilbaru
            // 
            this.txt_mobilbaru.Visible = false;
            this.txt_mobilbaru.Location = new System.Drawing.Point(130, 560);
            this.txt_mobilbaru.Name = "txt_mobilbaru";
            this.txt_mobilbaru.Size = new System.Drawing.Size(50, 22);
            this.txt_mobilbaru.TabIndex = 15;
            // 
            // txt_opr
            // 
            this.txt_opr.Visible = false;
            this.txt_opr.Location = new System.Drawing.Point(190, 560);
            this.txt_opr.Name = "txt_opr";
            this.txt_opr.Size = new System.Drawing.Size(50, 22);
            this.txt_opr.TabIndex = 16;
            // 
            // txt_tipe_login
            // 
            this.txt_tipe_login.Visible = false;
            this.txt_tipe_login.Location = new System.Drawing.Point(250, 560);
            this.txt_tipe_login.Name = "txt_tipe_login";
            this.txt_tipe_login.Size = new System.Drawing.Size(50, 22);
            this.txt_tipe_login.TabIndex = 17;
            // 
            // txt_idstatusterima
            // 
            this.txt_idstatusterima.Visible = false;
            this.txt_idstatusterima.Location = new System.Drawing.Point(310, 560);
            this.txt_idstatusterima.Name = "txt_idstatusterima";
            this.txt_idstatusterima.Size = new System.Drawing.Size(50, 22);
            this.txt_idstatusterima.TabIndex = 18;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.txt_id_barang);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Controls.Add(this.txt_id_material);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.txt_nama_barang);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.cb_satuan);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(400, 140);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.Text = "Barang";
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(10, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(115, 17);
            this.label60.TabIndex = 0;
            this.label60.Text = "ID Barang";
            this.label60.AutoSize = true;
            // 
            // txt_id_barang
            // 
            this.txt_id_barang.Location = new System.Drawing.Point(130, 22);
            this.txt_id_barang.Name = "txt_id_barang";
            this.txt_id_barang.Size = new System.Drawing.Size(220, 22);
            this.txt_id_barang.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(10, 52);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(115, 17);
            this.label61.TabIndex = 2;
            this.label61.Text = "Kode Material";
            this.label61.AutoSize = true;
            // 
            // txt_id_material
            // 
            this.txt_id_material.Location = new System.Drawing.Point(130, 49);
            this.txt_id_material.Name = "txt_id_material";
            this.txt_id_material.Size = new System.Drawing.Size(220, 22);
            this.txt_id_material.TabIndex = 3;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(10, 79);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(115, 17);
            this.label62.TabIndex = 4;
            this.label62.Text = "Nama Barang";
            this.label62.AutoSize = true;
            // 
            // txt_nama_barang
            // 
            this.txt_nama_barang.Location = new System.Drawing.Point(130, 76);
            this.txt_nama_barang.Name = "txt_nama_barang";
            this.txt_nama_barang.Size = new System.Drawing.Size(220, 22);
            this.txt_nama_barang.TabIndex = 5;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(10, 106);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(115, 17);
            this.label63.TabIndex = 6;
            this.label63.Text = "Satuan";
            this.label63.AutoSize = true;
            // 
            // cb_satuan
            // 
            this.cb_satuan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_satuan.Location = new System.Drawing.Point(130, 103);
            this.cb_satuan.Name = "cb_satuan";
            this.cb_satuan.Size = new System.Drawing.Size(220, 22);
            this.cb_satuan.TabIndex = 7;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tabel_barang);
            this.groupBox1.Location = new System.Drawing.Point(6, 150);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1074, 400);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.Text = "Daftar Barang";
            // 
            // tabel_barang
            // 
            this.tabel_barang.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabel_barang.ReadOnly = true;
            this.tabel_barang.AllowUserToAddRows = false;
            this.tabel_barang.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabel_barang.Location = new System.Drawing.Point(3, 16);
            this.tabel_barang.Name = "tabel_barang";
            this.tabel_barang.Size = new System.Drawing.Size(1068, 381);
            this.tabel_barang.TabIndex = 0;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tabel_timbang_keluar);
            this.groupBox16.Location = new System.Drawing.Point(6, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(1074, 400);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.Text = "Timbang Selesai";
            // 
            // tabel_timbang_keluar
            // 
            this.tabel_timbang_keluar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabel_timbang_keluar.ReadOnly = true;
            this.tabel_timbang_keluar.AllowUserToAddRows = false;
            this.tabel_timbang_keluar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabel_timbang_keluar.Location = new System.Drawing.Point(3, 16);
            this.tabel_timbang_keluar.Name = "tabel_timbang_keluar";
            this.tabel_timbang_keluar.Size = new System.Drawing.Size(1068, 381);
            this.tabel_timbang_keluar.TabIndex = 0;
            this.tabel_timbang_keluar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tabel_timbang_keluar_CellClick);
            // 
            // tbl_tbgmasuk
            // 
            this.tbl_tbgmasuk.Location = new System.Drawing.Point(6, 415);
            this.tbl_tbgmasuk.Name = "tbl_tbgmasuk";
            this.tbl_tbgmasuk.Size = new System.Drawing.Size(120, 30);
            this.tbl_tbgmasuk.TabIndex = 1;
            this.tbl_tbgmasuk.Text = "Timbang Masuk";
            // 
            // panel_timbang_keluar
            // 
            this.panel_timbang_keluar.Controls.Add(this.label64);
            this.panel_timbang_keluar.Controls.Add(this.txt_id_timbang2);
            this.panel_timbang_keluar.Controls.Add(this.tbl_notatbg);
            this.panel_timbang_keluar.Location = new System.Drawing.Point(140, 410);
            this.panel_timbang_keluar.Name = "panel_timbang_keluar";
            this.panel_timbang_keluar.Size = new System.Drawing.Size(500, 40);
            this.panel_timbang_keluar.TabIndex = 2;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(10, 11);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(115, 17);
            this.label64.TabIndex = 0;
            this.label64.Text = "ID Timbang";
            this.label64.AutoSize = true;
            // 
            // txt_id_timbang2
            // 
            this.txt_id_timbang2.ReadOnly = true;
            this.txt_id_timbang2.Location = new System.Drawing.Point(130, 8);
            this.txt_id_timbang2.Name = "txt_id_timbang2";
            this.txt_id_timbang2.Size = new System.Drawing.Size(100, 22);
            this.txt_id_timbang2.TabIndex = 1;
            // 
            // tbl_notatbg
            // 
            this.tbl_notatbg.Location = new System.Drawing.Point(240, 5);
            this.tbl_notatbg.Name = "tbl_notatbg";
            this.tbl_notatbg.Size = new System.Drawing.Size(120, 30);
            this.tbl_notatbg.TabIndex = 2;
            this.tbl_notatbg.Text = "Cetak Nota";
            this.tbl_notatbg.Click += new System.EventHandler(this.tbl_notatbg_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.tabControl1);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TIMBANGAN";
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabel_barang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabel_timbang_keluar)).EndInit();
            this.panel_timbang_keluar.ResumeLayout(false);
            this.panel_timbang_keluar.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.gb_status_terima.ResumeLayout(false);
            this.gb_status_terima.PerformLayout();
            this.gb_potongan.ResumeLayout(false);
            this.gb_potongan.PerformLayout();
            this.gb_rendemen.ResumeLayout(false);
            this.gb_rendemen.PerformLayout();
            this.gb_harga.ResumeLayout(false);
            this.gb_harga.PerformLayout();
            this.gb_vencust.ResumeLayout(false);
            this.gb_vencust.PerformLayout();
            this.gb_customer.ResumeLayout(false);
            this.gb_customer.PerformLayout();
            this.gb_supplier.ResumeLayout(false);
            this.gb_supplier.PerformLayout();
            this.gb_vendor.ResumeLayout(false);
            this.gb_vendor.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
