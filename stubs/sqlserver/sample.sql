-- Sample rows of the plant database for trying the program (stand-in data).
INSERT INTO tbl_login (nama) VALUES ('BUDI');
INSERT INTO tbl_satuan (keterangan_satuan) VALUES ('KG'), ('SAK');
INSERT INTO tbl_barang (kd_material, nama_barang, id_satuan) VALUES ('MAT-FRUT-001', 'SINGKONG', 1), ('MAT-AMPS-001', 'AMPAS', 1), ('MAT-TPK-001', 'TAPIOKA', 2);
INSERT INTO tbl_jenis_singkong (nama_jenis_singkong) VALUES ('KASESA'), ('MANGGU');
INSERT INTO tbl_customer (kd_customer, nama_customer, alamat, kota, telepon, fac, pic) VALUES ('0001', 'SUMBER JAYA', 'JL. RAYA 1', 'METRO', '0725-1', 'F1', 'ANI'), ('0002', 'MAJU MAKMUR', 'JL. PASAR 2', 'KOTABUMI', '0724-2', 'F2', 'EKO');
