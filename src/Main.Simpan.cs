/*
 * Saves a weighing from the form: the save button checks the inputs for the chosen transaction
 * type, asks for confirmation, then writes to tbl_timbang. An empty txt_id_timbang means a first
 * weighing, which inserts a new row, and an inbound first weighing also inserts a
 * tbl_cfg_luaslahan row inside the same SQL transaction. A filled txt_id_timbang means a second
 * weighing, which updates that row, computes netto and can call interfaceSymix and print notes. A
 * vehicle flagged by txt_mobilbaru "1" is also written to an ODBC database after a first weighing
 * commits. After a successful save, resetTimbangIn, resetTimbangOut or resetTimbangOthers clear
 * the form through resetTimbang, so the next save starts as a first weighing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Drawing.Printing;
using System.Data.Odbc;

namespace TIMBANGAN
{
    public partial class Main : Form
    {
        /// <summary>
        /// Runs the checks in a fixed order, and each failure shows one message and returns, so
        /// only the first failing check is reported. The mode comes from rb_inbound, rb_outbound
        /// and rb_lainnya. txt_status ("" or "1") picks the weighing stage and txt_mobilbaru ("" or
        /// "1") picks which inbound controls are used.
        /// </summary>
        private void tblSimpan_Click(object sender, EventArgs e)
        {

            // The plate is the only field checked for blank text at this point; it is trimmed, so
            // a plate of only spaces also stops here.
            if (txt_plat.Text.Trim() == "")
            {
                MessageBox.Show("No Kendaraan Tidak Boleh Kosong", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The weight checks compare the trimmed text with "0" exactly, so they stop only that
            // literal value. Each of these three checks moves focus to txt_vendor.
            if (txt_timbang1.Text.Trim() == "0")
            {
                MessageBox.Show("Berat Timbang I Tidak Boleh 0", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_vendor.Focus();
                return;
            }
            if (txt_timbang2.Text.Trim() == "0")
            {
                MessageBox.Show("Berat Timbang II Tidak Boleh 0", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_vendor.Focus();
                return;
            }
            if (txt_netto.Text.Trim() == "0")
            {
                MessageBox.Show("Berat Netto Tidak Boleh 0", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_vendor.Focus();
                return;
            }
            // The inbound checks come in two groups keyed on txt_mobilbaru: "" uses the
            // vendor-side boxes and "1" uses the supplier-side combos. A txt_mobilbaru holding any
            // other text skips both groups.
            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && txt_transport.Text == "")
            {
                MessageBox.Show("Jenis Kendaraan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_transport.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && txt_supir.Text == "")
            {
                MessageBox.Show("Nama Sopir Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_supir.Focus();
                return;
            }

            // A land code is required only for rb_kemitraan. The combo checks here treat a
            // SelectedValue of "0" as no selection, and they rely on SelectedValue being set,
            // because ToString is called on it directly.
            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && rb_kemitraan.Checked && cb_lahan.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Kode Lahan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_lahan.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && cb_kebun.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Lokasi Kebun Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_kebun.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && cb_jenis_singkong.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Jenis Singkong Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_jenis_singkong.Focus();
                return;
            }

            if(rb_inbound.Checked && txt_mobilbaru.Text == "")
            {
                // The price is rejected if the base price box is empty or the gross price reads
                // "0"; the two boxes are tested differently.
                if (txt_baseprice.Text == "" || txt_grossprice.Text == "0")
                {
                    MessageBox.Show("Harga Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The net price must differ from "0" before an inbound save, whether this is the first
            // or the second weighing.
            if (rb_inbound.Checked && txt_mobilbaru.Text == "" && txt_netprice.Text=="0")
            {
                MessageBox.Show("Net Price Belum Ditentukan", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // The supplier path for a vehicle flagged as new repeats the vendor, vehicle, driver,
            // location, cassava type and price checks against its own controls.
            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && cb_supplier.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Nama Vendor/Supplier Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_supplier.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && cb_kendsupplier.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Jenis Kendaraan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_kendsupplier.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && txt_sopirsupplier.Text == "")
            {
                MessageBox.Show("Nama Sopir Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_sopirsupplier.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && cb_kebunsupplier.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Lokasi Kebun Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_kebunsupplier.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && cb_jenis_singkongsupplier.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Jenis Singkong Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_jenis_singkongsupplier.Focus();
                return;
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1")
            {
                if (txt_baseprice.Text == "" || txt_grossprice.Text == "0")
                {
                    MessageBox.Show("Harga Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (rb_inbound.Checked && txt_mobilbaru.Text == "1" && txt_netprice.Text == "0")
            {
                MessageBox.Show("Net Price Belum Ditentukan", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The yield percentage is required only on the second inbound weighing (txt_status
            // "1"), and an empty box and "0" are both refused.
            if (rb_inbound.Checked)
            {
                if (txt_rendemen.Text == "" || txt_rendemen.Text == "0")
                {
                    if (txt_status.Text == "1")
                    {
                        MessageBox.Show("% Rendemen Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txt_rendemen.Focus();
                        return;
                    }
                }
            }

            // The rafaksi box only has to be non-empty on the second inbound weighing; "0" is
            // accepted here.
            if (rb_inbound.Checked && txt_rafaksi.Text == "" && txt_status.Text == "1")
            {
                MessageBox.Show("% Rafaksi Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_rafaksi.Focus();
                return;
            }

            // The outbound checks cover material, customer, transport type, vehicle, driver and
            // origin, in that order.
            if (rb_outbound.Checked && cb_material.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Nama Material Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_material.Focus();
                return;
            }

            if (rb_outbound.Checked && cb_customer.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Nama Customer Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_customer.Focus();
                return;
            }

            if (rb_outbound.Checked && cb_tipeangkut.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Tipe Angkutan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_tipeangkut.Focus();
                return;
            }

            if (rb_outbound.Checked && cb_transport.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Jenis Kendaraan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_transport.Focus();
                return;
            }

            if (rb_outbound.Checked && txt_sopirout.Text == "")
            {
                MessageBox.Show("Nama Sopir Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_sopirout.Focus();
                return;
            }

            if (rb_outbound.Checked && cb_asal.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Asal Material Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_asal.Focus();
                return;
            }

            // The rb_lainnya checks need a product, a customer name typed in free text, a vehicle
            // and a driver.
            if (rb_lainnya.Checked && cb_produk.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Nama Material Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_produk.Focus();
                return;
            }

            if (rb_lainnya.Checked && txt_vencust.Text.Trim() == "")
            {
                MessageBox.Show("Nama Customer Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_vencust.Focus();
                return;
            }

            if (rb_lainnya.Checked && cb_angkutan.SelectedValue.ToString() == "0")
            {
                MessageBox.Show("Jenis Kendaraan Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cb_angkutan.Focus();
                return;
            }

            if (rb_lainnya.Checked && txt_sopirlain.Text == "")
            {
                MessageBox.Show("Nama Sopir Harus Disi", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txt_sopirlain.Focus();
                return;
            }

            // A second inbound weighing cannot be saved until rb_statusterima or rb_statustolak is
            // chosen; that choice later becomes statusTerima.
            if (txt_status.Text == "1" && (!rb_statusterima.Checked && !rb_statustolak.Checked) && rb_inbound.Checked)
            {
                MessageBox.Show("Timbang II tidak bisa diproses karena belum ada status penerimaan singkong", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;

            }

            // Only Yes saves; No leaves the form as it is, with nothing written.
            if (MessageBox.Show("Simpan Data Timbang ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                string status_timbang = string.Empty;
                string jam = string.Empty;
                string nowdate = string.Empty;

                string tanggal = DateTime.Now.ToString("yyyy-MM-dd");
                // hrgnet and hrgtambahan are not assigned again, so the insert stores 0 for
                // net_price and harga_tambahan.
                int timb1 = 0, timb2 = 0, netto = 0, totalharga = 0, hrgtambahan = 0, hrgnet = 0;
                string kdbarang = "", nmbarang = "", kdvend = "", nmvend = "", kdtrans = "", nmtrans = "", sopir = "", kdasal = "", nmasal = "", kdjenis = "", nmjenis = "", desa = "", ket = "";
                int type_timbang = 0, vmoney = 0;
                decimal luas_lahan = 0, siap_panen = 0;
                // The price and quality values are kept as text defaulting to "0", so the int and
                // float parses further down succeed when a branch leaves them unset.
                string basprice = "0", grossprice = "0", hargatambahan = "0", netprice = "0", kpsopir = "0", tmbhnkp = "0", rendemen = "0", rafaksi = "0", bonggol = "0", busuk = "0", kotor = "0", muda = "0";
                float jumlahrafaksi = 0f;
                // vcat "S" and its name are the transport type for inbound and other saves; only
                // the outbound branch replaces them from cb_tipeangkut.
                string vcat = "S", nmtipeangkut = "Mobil Sendiri", statusTerima = "0", statusinterface = "0", vendcat = "", type_rafaksi = "", kdlahan = "";
                string noNota = "", plat = "", idLogin = "", loginRafaksi = "";

                noNota = txt_nonota.Text.Trim();
                plat = txt_plat.Text.Trim();
                idLogin = txt_opr.Text.Trim();
                // The rafaksi login is always the operator saving this weighing, trimmed.
                loginRafaksi = idLogin;


                // txt_status "" gives status_timbang "1" with timb1 and both time stamps, while
                // timb2 and netto stay 0. If txt_status holds anything other than "" or "1",
                // status_timbang stays empty.
                if (txt_status.Text == "")
                {
                    status_timbang = "1";
                    // int.Parse throws on text that is not a whole number, and these parses run
                    // before the try block.
                    timb1 = int.Parse(txt_timbang1.Text);
                    jam = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    nowdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                }
                else if (txt_status.Text == "1")
                {
                    // On a second weighing jam stays empty, so tanggal1 is not sent; the update
                    // statements do not touch that column.
                    status_timbang = "2";
                    timb2 = int.Parse(txt_timbang2.Text);
                    nowdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
                    // Netto is the absolute difference whichever weighing is heavier. For example,
                    // 12000 then 4500 gives 7500, and 4500 then 12000 also gives 7500.
                    if (int.Parse(txt_timbang1.Text) > int.Parse(txt_timbang2.Text))
                    {
                        netto = (int.Parse(txt_timbang1.Text) - int.Parse(txt_timbang2.Text));
                    }
                    else
                    {
                        netto = (int.Parse(txt_timbang2.Text) - int.Parse(txt_timbang1.Text));
                    }

                    // statusTerima is "1" only when rb_statusterima is checked and "2" otherwise.
                    // On outbound and other second weighings, where no choice is enforced, it is
                    // "2" unless that button happens to be checked.
                    if (rb_statusterima.Checked)
                    {
                        statusTerima = "1";
                    }
                    else
                    {
                        statusTerima = "2";
                    }
                }

                // Inbound fills everything from the vendor-side boxes, with a fixed material code
                // and name. vmoney 1 is stored as unit_validated on insert.
                if (rb_inbound.Checked)
                {
                    type_timbang = 1;
                    vmoney = 1;
                    kdvend = txt_kodevendor.Text.Trim();
                    nmvend = txt_vendor.Text.Trim();
                    kdtrans = txt_idtransport.Text.Trim();
                    nmtrans = txt_transport.Text.Trim();
                    sopir = txt_supir.Text.Trim();
                    kdasal = cb_kebun.SelectedValue.ToString();
                    nmasal = cb_kebun.Text;
                    kdjenis = cb_jenis_singkong.SelectedValue.ToString();
                    nmjenis = cb_jenis_singkong.Text;
                    desa = nmasal;
                    ket = txt_keterangan.Text.Trim();
                    // The material is fixed for every inbound weighing and is not read from any
                    // control.
                    kdbarang = "MAT-FRUT-001";
                    nmbarang = "SINGKONG";
                    basprice = txt_baseprice.Text;
                    kpsopir = txt_kpsopir.Text.Trim();
                    tmbhnkp = txt_tambahankp.Text.Trim();
                    grossprice = txt_grossprice.Text.Trim();
                    hargatambahan = txt_addprice.Text.Trim();
                    netprice = txt_netprice.Text.Trim();

                    // type_rafaksi is "M" for rb_kemitraan, "V" for rb_internal and "G" when
                    // neither is checked. Only "M" carries a land code; the others send an empty
                    // one.
                    if (rb_kemitraan.Checked)
                    {
                        type_rafaksi = "M";
                        kdlahan = cb_lahan.SelectedValue.ToString();
                    }
                    else if (rb_internal.Checked)
                    {
                        type_rafaksi = "V";
                        kdlahan = "";
                    }
                    else
                    {
                        type_rafaksi = "G";
                        kdlahan = "";
                    }

                    // The quality percentages are read only when a row already exists, so a first
                    // inbound weighing stores "0" for each of them.
                    if (txt_id_timbang.Text != "")
                    {
                        rendemen = txt_rendemen.Text.Trim();
                        rafaksi = txt_rafaksi.Text.Trim();
                        bonggol = txt_bonggol.Text.Trim();
                        busuk = txt_busuk.Text.Trim();
                        kotor = txt_kotor.Text.Trim();
                        muda = txt_muda.Text.Trim();
                    }

                    // For a vehicle flagged as new, the supplier-side controls replace every
                    // vendor-side value read above. The vendor name comes from namaVendor, and the
                    // land type comes from the supplier radio buttons.
                    if (txt_mobilbaru.Text == "1")
                    {
                        kdvend = cb_supplier.SelectedValue.ToString();
                        nmvend = namaVendor(kdvend);
                        kdtrans = cb_kendsupplier.SelectedValue.ToString();
                        nmtrans = cb_kendsupplier.Text.Trim();
                        sopir = txt_sopirsupplier.Text.Trim();
                        kdasal = cb_kebunsupplier.SelectedValue.ToString();
                        nmasal = cb_kebunsupplier.Text;
                        kdjenis = cb_jenis_singkongsupplier.SelectedValue.ToString();
                        nmjenis = cb_jenis_singkongsupplier.Text;
                        desa = nmasal;
                        ket = txt_ketsupplier.Text.Trim();
                        if (rb_kemitraan_supplier.Checked)
                        {
                            type_rafaksi = "M";
                            kdlahan = cb_lahan_supplier.SelectedValue.ToString();
                        }
                        else if (rb_internal_supplier.Checked)
                        {
                            type_rafaksi = "V";
                            kdlahan = "";
                        }
                        else
                        {
                            type_rafaksi = "G";
                            kdlahan = "";
                        }
                    }

                    // Example: base 1000, kp 50 and extra 25 give totalharga 1075, which the
                    // insert stores as gross_price. Each of the three must be whole-number text,
                    // so an empty box throws here.
                    totalharga = int.Parse(basprice) + int.Parse(kpsopir) + int.Parse(tmbhnkp);
                    // Example: 2 + 1.5 + 0.5 + 1 + 0 gives 5. float.Parse uses the current
                    // culture's decimal separator, and an empty quality box throws here.
                    jumlahrafaksi = float.Parse(rafaksi) + float.Parse(bonggol) + float.Parse(busuk) + float.Parse(kotor) + float.Parse(muda);
                }
                else if (rb_outbound.Checked)
                {
                    // Outbound takes its customer, transport type, vehicle and origin from combos.
                    // The customer name is looked up through getNamaVenCust, not taken from the
                    // combo text.
                    type_timbang = 2;
                    vmoney = 0;
                    kdbarang = cb_material.SelectedValue.ToString();
                    nmbarang = cb_material.Text;
                    vcat = cb_tipeangkut.SelectedValue.ToString();
                    nmtipeangkut = cb_tipeangkut.Text;
                    kdvend = cb_customer.SelectedValue.ToString();
                    nmvend = getNamaVenCust(kdvend);
                    kdtrans = cb_transport.SelectedValue.ToString();
                    nmtrans = cb_transport.Text.Trim();
                    sopir = txt_sopirout.Text.Trim();
                    kdasal = cb_asal.SelectedValue.ToString();
                    nmasal = cb_asal.Text.Trim();
                    ket = txt_ketout.Text.Trim();
                }
                else
                {
                    // The final branch covers any save that is neither inbound nor outbound. Its
                    // customer code and name are the same typed text, and its origin and desa stay
                    // empty.
                    type_timbang = 3;
                    vmoney = 0;
                    kdbarang = cb_produk.SelectedValue.ToString();
                    nmbarang = cb_produk.Text;
                    kdvend = txt_vencust.Text;
                    nmvend = txt_vencust.Text;
                    kdtrans = cb_angkutan.SelectedValue.ToString();
                    nmtrans = cb_angkutan.Text.Trim();
                    sopir = txt_sopirlain.Text.Trim();
                    ket = txt_ketlain.Text.Trim();
                }


                try
                {
                    // Whether to insert or update is decided by txt_id_timbang, while
                    // status_timbang was set from txt_status above.
                    if (txt_id_timbang.Text == "")
                    {
                        try
                        {
                            if (type_timbang == 1)
                            {
                                // On an inbound insert the sopir column receives the vendor name,
                                // replacing the driver name read from the form.
                                sopir = nmvend;
                            }

                            // Both inserts share this connection and the transaction below, so the
                            // land row and the weighing row commit or roll back together.
                            using (SqlConnection cons = konn.GetConn())
                            {
                                cons.Open();
                                // Some parameters feed differently named columns: @jam fills
                                // tanggal1, @nowdate tanggal2, @hrgnet net_price, @totalharga
                                // gross_price and @vmoney unit_validated. Numbers are passed as
                                // text, so SQL Server converts them to the column types.
                                string sqlplus = "INSERT INTO tbl_timbang (jenis_transaksi, no_tiket, no_plat, kode_vencust, nama_vencust, kode_barang, nama_barang, kode_transporter, nama_transporter, sopir, kode_asal, nama_asal, desa, ket_tb, harga_dasar, kp_sopir, tambahan_kp, net_price, rendemen, rafaksi, bonggol, busuk, kotor, muda, total_rafaksi, timbang1, timbang2, netto, tanggal1, tanggal2, tanggal, status_timbang, status_terima, kode_tipeangkut, nama_tipeangkut, status_interface, id_login, kode_jenis_singkong, nama_jenis_singkong, type_rafaksi, kode_lahan, harga_tambahan, gross_price,unit_validated)" +
                                                "VALUES(@type_timbang,@noNota,@plat,@kdvend,@nmvend,@kdbarang,@nmbarang,@kdtrans,@nmtrans,@sopir,@kdasal,@nmasal,@desa,@ket,@basprice,@kpsopir,@tmbhnkp,@hrgnet,@rendemen,@rafaksi,@bonggol,@busuk,@kotor,@muda,@jumlahrafaksi,@timb1,@timb2,@netto,@jam,@nowdate,@tanggal,@status_timbang,@statusTerima,@vcat,@nmtipeangkut,@statusinterface,@idLogin,@kdjenis,@nmjenis,@type_rafaksi,@kdlahan,@hrgtambahan,@totalharga,@vmoney)";

                                using (SqlTransaction trans = cons.BeginTransaction())
                                {
                                    try
                                    {
                                        using (SqlCommand oCmd = new SqlCommand(sqlplus, cons, trans))
                                        {
                                            oCmd.Parameters.AddWithValue("@type_timbang", type_timbang.ToString());
                                            oCmd.Parameters.AddWithValue("@noNota", noNota);
                                            oCmd.Parameters.AddWithValue("@plat", plat);
                                            oCmd.Parameters.AddWithValue("@kdvend", kdvend);
                                            oCmd.Parameters.AddWithValue("@nmvend", nmvend);
                                            oCmd.Parameters.AddWithValue("@kdbarang", kdbarang);
                                            oCmd.Parameters.AddWithValue("@nmbarang", nmbarang);
                                            oCmd.Parameters.AddWithValue("@kdtrans", kdtrans);
                                            oCmd.Parameters.AddWithValue("@nmtrans", nmtrans);
                                            oCmd.Parameters.AddWithValue("@sopir", sopir);
                                            oCmd.Parameters.AddWithValue("@kdasal", kdasal);
                                            oCmd.Parameters.AddWithValue("@nmasal", nmasal);
                                            oCmd.Parameters.AddWithValue("@desa", desa);
                                            oCmd.Parameters.AddWithValue("@ket", ket);
                                            oCmd.Parameters.AddWithValue("@basprice", basprice);
                                            oCmd.Parameters.AddWithValue("@kpsopir", kpsopir);
                                            oCmd.Parameters.AddWithValue("@tmbhnkp", tmbhnkp);
                                            oCmd.Parameters.AddWithValue("@hrgnet", hrgnet.ToString());
                                            oCmd.Parameters.AddWithValue("@rendemen", rendemen);
                                            oCmd.Parameters.AddWithValue("@rafaksi", rafaksi);
                                            oCmd.Parameters.AddWithValue("@bonggol", bonggol);
                                            oCmd.Parameters.AddWithValue("@busuk", busuk);
                                            oCmd.Parameters.AddWithValue("@kotor", kotor);
                                            oCmd.Parameters.AddWithValue("@muda", muda);
                                            oCmd.Parameters.AddWithValue("@jumlahrafaksi", jumlahrafaksi.ToString());
                                            oCmd.Parameters.AddWithValue("@timb1", timb1.ToString());
                                            oCmd.Parameters.AddWithValue("@timb2", timb2.ToString());
                                            oCmd.Parameters.AddWithValue("@netto", netto.ToString());
                                            oCmd.Parameters.AddWithValue("@jam", jam);
                                            oCmd.Parameters.AddWithValue("@nowdate", nowdate);
                                            oCmd.Parameters.AddWithValue("@tanggal", tanggal);
                                            oCmd.Parameters.AddWithValue("@status_timbang", status_timbang);
                                            oCmd.Parameters.AddWithValue("@statusTerima", statusTerima);
                                            oCmd.Parameters.AddWithValue("@vcat", vcat);
                                            oCmd.Parameters.AddWithValue("@nmtipeangkut", nmtipeangkut);
                                            oCmd.Parameters.AddWithValue("@statusinterface", statusinterface);
                                            oCmd.Parameters.AddWithValue("@idLogin", idLogin);
                                            oCmd.Parameters.AddWithValue("@kdjenis", kdjenis);
                                            oCmd.Parameters.AddWithValue("@nmjenis", nmjenis);
                                            oCmd.Parameters.AddWithValue("@type_rafaksi", type_rafaksi);
                                            oCmd.Parameters.AddWithValue("@kdlahan", kdlahan);
                                            oCmd.Parameters.AddWithValue("@hrgtambahan", hrgtambahan.ToString());
                                            oCmd.Parameters.AddWithValue("@totalharga", totalharga.ToString());
                                            oCmd.Parameters.AddWithValue("@vmoney", vmoney.ToString());

                                            oCmd.ExecuteNonQuery();
                                        }

                                        if (type_timbang == 1)
                                        {
                                            // The land area is needed only here, so an empty box
                                            // fails this save alone, through the catch below.
                                            luas_lahan = Decimal.Parse(textLuasLahan.Text);
                                            siap_panen = Decimal.Parse(textSiapPanen.Text);
                                            DateTime timenow = DateTime.Now;
                                            // The land entry is active from now until the same
                                            // moment 30 days later, with status_aktif "1".
                                            DateTime futureDate = timenow.AddDays(30);
                                            string sqlLahan = "INSERT INTO tbl_cfg_luaslahan(kode_vencust,luas_lahan,lahan_siap_panen,tgl_mulai,tgl_selesai,status_aktif)\r\n" +
                                                "                        VALUES(@kode_vencust,@luas_lahan,@lahan_siap_panen,@tgl_mulai,@tgl_selesai,@status_aktif)";
                                            using (SqlCommand oCmds = new SqlCommand(sqlLahan, cons, trans))
                                            {

                                                oCmds.Parameters.AddWithValue("@kode_vencust", kdvend);
                                                oCmds.Parameters.AddWithValue("@luas_lahan", luas_lahan);
                                                oCmds.Parameters.AddWithValue("@lahan_siap_panen", siap_panen);
                                                oCmds.Parameters.AddWithValue("@tgl_mulai", timenow);
                                                oCmds.Parameters.AddWithValue("@tgl_selesai", futureDate);
                                                oCmds.Parameters.AddWithValue("@status_aktif", "1");
                                                oCmds.ExecuteNonQuery();
                                            }
                                        }

                                        // The commit runs only after both inserts succeed. The
                                        // land boxes are cleared only after a commit.
                                        trans.Commit();
                                        MessageBox.Show("Timbang I Berhasil");
                                        textLuasLahan.Clear();
                                        textSiapPanen.Clear();

                                    }
                                    catch (Exception exs)
                                    {
                                        // A failure in either insert is reported, and the
                                        // vehicle registration and the form reset are skipped.
                                        trans.Rollback();
                                        MessageBox.Show("Timbang I Gagal Disimpan : " + exs.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }

                                //INSERT MBLVEND IF NEW
                                if (txt_mobilbaru.Text == "1")
                                {
                                    // The new vehicle is written to the ERP through ODBC outside
                                    // the SQL transaction, after the weighing is committed. A
                                    // failure here is only shown and does not undo the weighing.
                                    string ket_mobil = "Mobil " + nmvend;
                                    using (IDbConnection conn1 = new OdbcConnection(connectionString))
                                    {
                                        try
                                        {
                                            conn1.Open();
                                            // The ODBC placeholders are positional, so the order
                                            // of the array below must match the column list:
                                            // plate, vendor, description, transporter.
                                            string sqlplus2 = "INSERT INTO PUB.\"zmbl-vend\" (\"no-mobil\", \"vend-num\", \"ket-mobil\", \"kode-trs\") VALUES(?, ?, ?, ?)";
                                            using (IDbCommand cmdku = conn1.CreateCommand())
                                            {
                                                cmdku.CommandText = sqlplus2;
                                                foreach (string nilai in new[] { plat, kdvend, ket_mobil, kdtrans })
                                                {
                                                    IDbDataParameter param = cmdku.CreateParameter();
                                                    param.Value = nilai;
                                                    cmdku.Parameters.Add(param);
                                                }
                                                cmdku.ExecuteNonQuery();
                                            }
                                        }
                                        catch (OdbcException exl)
                                        {
                                            MessageBox.Show("Data Kendaraan Gagal Ditambahkan Di Symix : \n\n" + exl.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // This catches SqlException from opening the connection or starting
                            // the transaction; failures inside the transaction are handled by its
                            // own catch.
                            MessageBox.Show(ex.ToString());
                            return;
                        }
                    }
                    else
                    {
                        //########## UPDATE TIMBANG II ##########
                        try
                        {

                            string sqlupdate = "";


                            // The inbound update first reads the vendor category over ODBC. If
                            // several rows match, the last one read wins, and if none match
                            // vendcat stays empty.
                            if (type_timbang == 1)//INBOUND
                            {
                                using (IDbConnection connection = new OdbcConnection(connectionString))
                                {
                                    connection.Open();
                                    string sqlplus = "SELECT category FROM PUB.vendor WHERE \"vend-num\" = ?";
                                    using (IDbCommand cmd = connection.CreateCommand())
                                    {
                                        cmd.CommandText = sqlplus;
                                        IDbDataParameter param = cmd.CreateParameter();
                                        param.Value = kdvend;
                                        cmd.Parameters.Add(param);
                                        using (IDataReader rd = cmd.ExecuteReader())
                                        {
                                            while (rd.Read())
                                            {
                                                vendcat = rd["category"].ToString();
                                            }
                                        }
                                    }
                                }
                                //  UPDATE TIMBANG IN
                                sqlupdate = "UPDATE tbl_timbang SET status_timbang=@status_timbang, tanggal2=@nowdate, timbang2=@timb2, netto=@netto, kode_asal=@kdasal, nama_asal=@nmasal, desa=@desa, ket_tb=@ket, kode_barang=@kdbarang, nama_barang=@nmbarang, kp_sopir=@kpsopir, tambahan_kp=@tmbhnkp, net_price=@netprice, rendemen=@rendemen, rafaksi=@rafaksi, bonggol=@bonggol, busuk=@busuk, kotor=@kotor, muda=@muda, total_rafaksi=@jumlahrafaksi, id_login=@idLogin, login_rafaksi=@loginRafaksi, status_terima=@statusTerima, vendor_category=@vendcat, harga_tambahan=@hargatambahan, gross_price=@grossprice WHERE id_timbang=@id_timbang";
                            }
                            else if (type_timbang == 2) // OUTBOUND
                            {
                                // The outbound and other updates use @opr, read straight from the
                                // box without trimming, while the inbound update uses the trimmed
                                // @idLogin.
                                sqlupdate = "UPDATE tbl_timbang SET status_timbang=@status_timbang, tanggal2=@nowdate, timbang2=@timb2, netto=@netto, kode_barang=@kdbarang, nama_barang=@nmbarang, kode_vencust=@kdvend, nama_vencust=@nmvend, kode_tipeangkut=@vcat, nama_tipeangkut=@nmtipeangkut, kode_transporter=@kdtrans, nama_transporter=@nmtrans, sopir=@sopir, kode_asal=@kdasal, nama_asal=@nmasal, ket_tb=@ket, id_login=@opr WHERE id_timbang=@id_timbang";
                            }
                            else
                            {
                                // The update for other weighings sets only the customer name, not
                                // kode_vencust, and leaves the origin columns untouched.
                                sqlupdate = "UPDATE tbl_timbang SET status_timbang=@status_timbang, tanggal2=@nowdate, timbang2=@timb2, netto=@netto, kode_barang=@kdbarang, nama_barang=@nmbarang, nama_vencust=@nmvend, kode_transporter=@kdtrans, nama_transporter=@nmtrans, sopir=@sopir, ket_tb=@ket, id_login=@opr WHERE id_timbang=@id_timbang";
                            }

                            // The update runs without a transaction and always on the row named by
                            // txt_id_timbang.
                            using (SqlConnection cons = konn.GetConn())
                            {
                                cons.Open();
                                using (SqlCommand oCmd = new SqlCommand(sqlupdate, cons))
                                {
                                    // The parameters for all three statements go on one command,
                                    // and each statement uses only the ones it names.
                                    oCmd.Parameters.AddWithValue("@status_timbang", status_timbang);
                                    oCmd.Parameters.AddWithValue("@nowdate", nowdate);
                                    oCmd.Parameters.AddWithValue("@timb2", timb2.ToString());
                                    oCmd.Parameters.AddWithValue("@netto", netto.ToString());
                                    oCmd.Parameters.AddWithValue("@kdasal", kdasal);
                                    oCmd.Parameters.AddWithValue("@nmasal", nmasal);
                                    oCmd.Parameters.AddWithValue("@desa", desa);
                                    oCmd.Parameters.AddWithValue("@ket", ket);
                                    oCmd.Parameters.AddWithValue("@kdbarang", kdbarang);
                                    oCmd.Parameters.AddWithValue("@nmbarang", nmbarang);
                                    oCmd.Parameters.AddWithValue("@kpsopir", kpsopir);
                                    oCmd.Parameters.AddWithValue("@tmbhnkp", tmbhnkp);
                                    // The update writes the net and gross prices from the boxes,
                                    // replacing the 0 and the computed totalharga stored by the
                                    // insert.
                                    oCmd.Parameters.AddWithValue("@netprice", netprice);
                                    oCmd.Parameters.AddWithValue("@rendemen", rendemen);
                                    oCmd.Parameters.AddWithValue("@rafaksi", rafaksi);
                                    oCmd.Parameters.AddWithValue("@bonggol", bonggol);
                                    oCmd.Parameters.AddWithValue("@busuk", busuk);
                                    oCmd.Parameters.AddWithValue("@kotor", kotor);
                                    oCmd.Parameters.AddWithValue("@muda", muda);
                                    oCmd.Parameters.AddWithValue("@jumlahrafaksi", jumlahrafaksi.ToString());
                                    oCmd.Parameters.AddWithValue("@idLogin", idLogin);
                                    oCmd.Parameters.AddWithValue("@loginRafaksi", loginRafaksi);
                                    oCmd.Parameters.AddWithValue("@statusTerima", statusTerima);
                                    oCmd.Parameters.AddWithValue("@vendcat", vendcat);
                                    oCmd.Parameters.AddWithValue("@hargatambahan", hargatambahan);
                                    oCmd.Parameters.AddWithValue("@grossprice", grossprice);
                                    oCmd.Parameters.AddWithValue("@kdvend", kdvend);
                                    oCmd.Parameters.AddWithValue("@nmvend", nmvend);
                                    oCmd.Parameters.AddWithValue("@vcat", vcat);
                                    oCmd.Parameters.AddWithValue("@nmtipeangkut", nmtipeangkut);
                                    oCmd.Parameters.AddWithValue("@kdtrans", kdtrans);
                                    oCmd.Parameters.AddWithValue("@nmtrans", nmtrans);
                                    oCmd.Parameters.AddWithValue("@sopir", sopir);
                                    oCmd.Parameters.AddWithValue("@opr", txt_opr.Text);
                                    oCmd.Parameters.AddWithValue("@id_timbang", txt_id_timbang.Text);
                                    oCmd.ExecuteNonQuery();
                                }
                            }

                            // Yes calls interfaceSymix for accepted inbound weighings and for
                            // every outbound one, but never for other weighings, then prints the
                            // matching note. No skips both the call and printing.
                            if (MessageBox.Show("Timbang II Berhasi, Cetak Nota Timbang ?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                //CETAK TIMBANG
                                PrintDocument pdoc = new PrintDocument();
                                if (type_timbang == 1)
                                {

                                    if(statusTerima=="1")
                                    {
                                        interfaceSymix(txt_id_timbang.Text);
                                    }


                                    pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageIn);
                                }
                                else if (type_timbang == 2)
                                {
                                    interfaceSymix(txt_id_timbang.Text);
                                    pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageOut);
                                }
                                else
                                {
                                    pdoc.PrintPage += new PrintPageEventHandler(pd_PrintPageLainnya);
                                }


                                // PaperSize takes hundredths of an inch, so the note is 8.4 by 6.4
                                // inches with no margins.
                                pdoc.DefaultPageSettings.PaperSize = new PaperSize("Custom", 840, 640);
                                pdoc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                                pdoc.Print();

                                // The KP note is offered only for inbound weighings, and only
                                // after the weighing note has been printed.
                                if (type_timbang == 1)
                                {
                                    //CETAK NOTA KP SINGKONG
                                    if (MessageBox.Show("Cetak Nota KP Singkong?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        PrintDocument pd = new PrintDocument();
                                        pd.PrintPage += new PrintPageEventHandler(pd_PrintPageKp);
                                        pd.DefaultPageSettings.PaperSize = new PaperSize("Custom", 840, 640);
                                        pd.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
                                        pd.Print();
                                    }
                                }
                            }
                            else
                            {
                                // When printing is declined, an inbound row gets status_interface
                                // '2'; outbound and other rows are left unchanged.
                                if (type_timbang == 1)
                                {
                                    using (SqlConnection cons = konn.GetConn())
                                    {
                                        cons.Open();
                                        string sqlCom = "UPDATE tbl_timbang SET status_interface='2' WHERE id_timbang=@id_timbang";
                                        using (SqlCommand oCmd = new SqlCommand(sqlCom, cons))
                                        {
                                            oCmd.Parameters.AddWithValue("@id_timbang", txt_id_timbang.Text);
                                            oCmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                        catch (SqlException ex)
                        {
                            // Both the general message and the full exception text are shown, and
                            // the form keeps its input.
                            MessageBox.Show("Inputan Salah, Silahkan Periksa Kembali");
                            MessageBox.Show(ex.ToString());
                            return;
                        }
                    }
                    // The form is reset for the same transaction type after a successful save. A
                    // reported failure returns above and keeps the input for a retry. Each branch
                    // shows only the group boxes for that type and moves the active panel to a
                    // fixed position.
                    if (type_timbang == 1)
                    {
                        // RESET DASHBOARD IN
                        resetTimbangIn();
                        // The inbound reset shows the vendor, status, price, yield and deduction
                        // group boxes and hides the supplier, customer and customer-name boxes.
                        gb_vendor.Visible = true;
                        gb_status_terima.Visible = true;
                        gb_harga.Visible = true;
                        gb_rendemen.Visible = true;
                        gb_potongan.Visible = true;
                        gb_supplier.Visible = false;
                        gb_customer.Visible = false;
                        gb_vencust.Visible = false;
                    }
                    else if (type_timbang == 2)
                    {
                        // RESET DASHBOARD OUT
                        resetTimbangOut();
                        gb_vendor.Visible = false;
                        gb_status_terima.Visible = false;
                        gb_harga.Visible = false;
                        gb_rendemen.Visible = false;
                        gb_potongan.Visible = false;
                        gb_customer.Visible = true;
                        // The customer box is moved to a fixed position, so it sits in the same
                        // place after every outbound reset.
                        gb_customer.Top = 175;
                        gb_customer.Left = 9;
                    }
                    else
                    {
                        // RESET DASHBOARD OTHER
                        resetTimbangOthers();
                        gb_vendor.Visible = false;
                        gb_status_terima.Visible = false;
                        gb_harga.Visible = false;
                        gb_rendemen.Visible = false;
                        gb_potongan.Visible = false;
                        gb_customer.Visible = false;
                        gb_vencust.Visible = true;
                        gb_vencust.Top = 175;
                        gb_vencust.Left = 9;
                    }
                    txt_plat.Focus();
                }
                catch (SqlException ex)
                {
                    // This catches any SqlException not already handled by the inner catches and
                    // only shows it; the form is not reset.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Clears what every transaction type shares, so the next truck starts as a first
        /// weighing of a known vehicle.
        /// </summary>
        private void resetTimbang(TextBox[] isian, ComboBox[] pilihan)
        {
            // Clearing txt_id_timbang and txt_status makes the next save insert a first weighing,
            // and clearing txt_mobilbaru returns the inbound checks to the vendor-side path.
            foreach (TextBox txt in new[] { txt_plat, txt_nonota, txt_timbang1, txt_timbang2, txt_netto, txt_id_timbang, txt_status, txt_mobilbaru })
            {
                txt.Clear();
            }
            foreach (TextBox txt in isian)
            {
                txt.Clear();
            }
            foreach (ComboBox cb in pilihan)
            {
                // Combos with no items are skipped, because setting SelectedIndex 0 on an empty
                // list throws.
                if (cb.Items.Count > 0)
                {
                    cb.SelectedIndex = 0;
                }
            }
        }

        private void resetTimbangIn()
        {
            // The inbound reset also clears the supplier-side and land boxes, so a vehicle flagged
            // as new leaves no values behind.
            resetTimbang(new[] { txt_kodevendor, txt_vendor, txt_supir, txt_idtransport, txt_transport, txt_keterangan, txt_baseprice, txt_kpsopir, txt_tambahankp, txt_grossprice, txt_addprice, txt_netprice, textLuasLahan, textSiapPanen, txt_rendemen, txt_rafaksi, txt_bonggol, txt_busuk, txt_kotor, txt_muda, txt_sopirsupplier, txt_ketsupplier },
                new[] { cb_lahan, cb_kebun, cb_jenis_singkong, cb_supplier, cb_kendsupplier, cb_lahan_supplier, cb_kebunsupplier, cb_jenis_singkongsupplier });
            // Both land-type groups go back to rb_umum, which saves as type_rafaksi "G".
            rb_umum.Checked = true;
            rb_umum_supplier.Checked = true;
            // Unchecking both status buttons makes the next second inbound weighing ask for a
            // status again.
            rb_statusterima.Checked = false;
            rb_statustolak.Checked = false;
        }

        private void resetTimbangOut()
        {
            // The outbound reset clears only the outbound driver and note boxes and its five
            // combos, besides the shared fields.
            resetTimbang(new[] { txt_sopirout, txt_ketout }, new[] { cb_material, cb_customer, cb_tipeangkut, cb_transport, cb_asal });
        }

        private void resetTimbangOthers()
        {
            // The reset for other weighings clears the typed customer, driver and note and its two
            // combos, besides the shared fields.
            resetTimbang(new[] { txt_vencust, txt_sopirlain, txt_ketlain }, new[] { cb_produk, cb_angkutan });
        }
    }

}
