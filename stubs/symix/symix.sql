-- Stand-in for the Symix ERP: a PostgreSQL schema "pub" with only the tables and columns that
-- TIMBANGAN reads and writes through ODBC (DSN symixprd), and sample rows for trying.
DROP SCHEMA IF EXISTS pub CASCADE;
CREATE SCHEMA pub;
CREATE TABLE pub.vendor ("vend-num" varchar(10) PRIMARY KEY, category varchar(10));
CREATE TABLE pub.vendaddr ("vend-num" varchar(10), name varchar(60));
CREATE TABLE pub.custaddr ("cust-num" varchar(10), name varchar(60));
CREATE TABLE pub.item (item varchar(30) PRIMARY KEY, description varchar(60));
CREATE TABLE pub."zasal-mtl" ("kode-asal" varchar(10) PRIMARY KEY, "asal-desc" varchar(60));
CREATE TABLE pub."zctr-prc-wft" (prefix varchar(2), item varchar(30), "cust-num" varchar(10), "kode-asal" varchar(10));
CREATE TABLE pub.ztranporter ("kode-trs" varchar(10) PRIMARY KEY, "nama-trs" varchar(60));
CREATE TABLE pub."zmbl-vend" ("no-mobil" varchar(20), "vend-num" varchar(10), "ket-mobil" varchar(80), "kode-trs" varchar(10));
CREATE TABLE pub."zmitra-seksi" ("kode-seksi" varchar(20), "vend-num" varchar(10), "stat-lahan" varchar(1));
CREATE TABLE pub."zloc-kebun" (lok varchar(10) PRIMARY KEY, "lok-name" varchar(60));
-- Weighing receipts sent by interfaceSymix.
CREATE TABLE pub."ztbg-rcv" ("no-tiket" varchar(30), "no-mobil" varchar(20), "tipe-tbg" integer, "vend-cust" varchar(100),
    item varchar(50), "qty-net" integer, "tgl-tbg" timestamp);

INSERT INTO pub.vendor VALUES ('TGG0001', 'INT'), ('T000101', 'UMUM'), ('T000102', 'MITRA'), ('T000103', 'UMUM');
INSERT INTO pub.vendaddr VALUES ('TGG0001', 'KEBUN SENDIRI'), ('T000101', 'Tani Makmur'), ('T000102', 'Mitra Lestari'), ('T000103', 'Sari Bumi');
INSERT INTO pub.custaddr VALUES ('C0012', 'SUMBER JAYA'), ('C0013', 'PANGAN NUSA'), ('C0014', '');
INSERT INTO pub.item VALUES ('MAT-TPK-001', 'TAPIOKA'), ('MAT-AMPS-001', 'ONGGOK');
INSERT INTO pub."zasal-mtl" VALUES ('GDG1', 'GUDANG 1'), ('GDG2', 'GUDANG 2');
INSERT INTO pub."zctr-prc-wft" VALUES ('T', 'MAT-TPK-001', 'C0012', 'GDG1'), ('T', 'MAT-AMPS-001', 'C0013', 'GDG2'), ('T', 'MAT-TPK-001', 'C0014', 'GDG1'), ('K', 'MAT-TPK-001', 'C0013', 'GDG2');
INSERT INTO pub.ztranporter VALUES ('TRK', 'TRUK'), ('PKP', 'PICK UP'), ('CDD', 'COLT DIESEL');
INSERT INTO pub."zmbl-vend" VALUES ('BE1234AB', 'T000101', 'Mobil Tani Makmur', 'TRK'), ('BE5678CD', 'T000102', 'Mobil Mitra Lestari', 'CDD'), ('BE9999ZZ', 'TGG0001', 'Mobil KEBUN SENDIRI', 'TRK');
INSERT INTO pub."zmitra-seksi" VALUES ('SKS-01', 'T000102', 'A'), ('SKS-02', 'T000102', 'A'), ('SKS-09', 'T000102', 'N');
INSERT INTO pub."zloc-kebun" VALUES ('K01', 'WAY JEPARA'), ('K02', 'SEKAMPUNG');
