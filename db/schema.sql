-- Plant database of TIMBANGAN (SQL Server): only the tables and columns that the program uses.

CREATE TABLE tbl_login (
    id_login INT IDENTITY(1,1) PRIMARY KEY,
    nama NVARCHAR(100) NOT NULL
);

CREATE TABLE tbl_satuan (
    id_satuan INT IDENTITY(1,1) PRIMARY KEY,
    keterangan_satuan NVARCHAR(50) NOT NULL
);

CREATE TABLE tbl_barang (
    id_barang INT IDENTITY(1,1) PRIMARY KEY,
    kd_material NVARCHAR(50) NOT NULL,
    nama_barang NVARCHAR(100) NOT NULL,
    id_satuan INT NOT NULL REFERENCES tbl_satuan (id_satuan)
);

CREATE TABLE tbl_jenis_singkong (
    id_jenis_singkong INT IDENTITY(1,1) PRIMARY KEY,
    nama_jenis_singkong NVARCHAR(100) NOT NULL
);

CREATE TABLE tbl_customer (
    id_customer INT IDENTITY(1,1) PRIMARY KEY,
    kd_customer NVARCHAR(20) NOT NULL,
    nama_customer NVARCHAR(100) NOT NULL,
    alamat NVARCHAR(200),
    kota NVARCHAR(50),
    telepon NVARCHAR(30),
    fac NVARCHAR(30),
    pic NVARCHAR(50)
);

CREATE TABLE tbl_timbang (
    id_timbang INT IDENTITY(1,1) PRIMARY KEY,
    jenis_transaksi INT NOT NULL,
    no_tiket NVARCHAR(30),
    no_plat NVARCHAR(20) NOT NULL,
    kode_vencust NVARCHAR(100),
    nama_vencust NVARCHAR(100),
    kode_barang NVARCHAR(50),
    nama_barang NVARCHAR(100),
    kode_transporter NVARCHAR(20),
    nama_transporter NVARCHAR(100),
    sopir NVARCHAR(100),
    kode_asal NVARCHAR(20),
    nama_asal NVARCHAR(100),
    desa NVARCHAR(100),
    ket_tb NVARCHAR(200),
    harga_dasar INT,
    kp_sopir INT,
    tambahan_kp INT,
    net_price INT,
    rendemen FLOAT,
    rafaksi FLOAT,
    bonggol FLOAT,
    busuk FLOAT,
    kotor FLOAT,
    muda FLOAT,
    total_rafaksi FLOAT,
    timbang1 INT,
    timbang2 INT,
    netto INT,
    tanggal1 DATETIME,
    tanggal2 DATETIME,
    tanggal DATETIME,
    status_timbang INT,
    status_terima INT,
    kode_tipeangkut NVARCHAR(5),
    nama_tipeangkut NVARCHAR(50),
    status_interface INT,
    id_login INT,
    login_rafaksi INT,
    kode_jenis_singkong NVARCHAR(20),
    nama_jenis_singkong NVARCHAR(100),
    type_rafaksi NVARCHAR(1),
    kode_lahan NVARCHAR(20),
    harga_tambahan INT,
    gross_price INT,
    unit_validated INT,
    vendor_category NVARCHAR(20)
);

CREATE TABLE tbl_cfg_luaslahan (
    id_luaslahan INT IDENTITY(1,1) PRIMARY KEY,
    kode_vencust NVARCHAR(100) NOT NULL,
    luas_lahan DECIMAL(18,2),
    lahan_siap_panen DECIMAL(18,2),
    tgl_mulai DATETIME,
    tgl_selesai DATETIME,
    status_aktif INT
);
